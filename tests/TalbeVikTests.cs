/*
 * These tests exercise the Seltatra client and server wrappers against real loopback sockets and
 * check the text their events report. The Events helper turns each event into a string in a queue,
 * and Expect reads that queue in order. When checking a direction of traffic, a test asserts
 * either on the raw bytes read from the peer socket or on an event string. Ports come from binding
 * a listener to port 0, which makes the operating system pick a free one. The last test checks the
 * MD5 helper's output format.
 */
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using TalbeVik;
using Xunit;

public class TalbeVikTests
{
    /// <summary>Records what a wrapper's events carry, and waits for it.</summary>
    sealed class Events
    {
        /// <summary>
        /// SendRX in NewClient adds entries in the same "rx " form as Data, so one Expect string
        /// matches either path.
        /// </summary>
        public readonly BlockingCollection<string> Seen = new BlockingCollection<string>();

        public void Message(object sender, SeltatraSocketArgs e) => Seen.Add("message " + e.Data);
        public void Connection(object sender, SeltatraSocketArgs e) => Seen.Add("connected " + e.Connected + " running " + e.Running);
        public void Data(object sender, SeltatraSocketArgs e) => Seen.Add("rx " + e.Data);
        public void Running(object sender, SeltatraSocketArgs e) => Seen.Add("running " + e.Running);

        /// <summary>
        /// Entries that don't match are taken off the queue and dropped. Expectations must
        /// therefore be written in the order the events fire, and an event that fires earlier is
        /// lost to any later Expect. The test fails once three seconds pass with no new entry.
        /// </summary>
        public void Expect(string wanted)
        {
            string got;
            while (Seen.TryTake(out got, 3000))
                if (got == wanted)
                    return;
            Assert.Fail("never saw: " + wanted);
        }
    }

    /// <summary>
    /// Receive can return fewer bytes than asked for, so the loop keeps reading until length bytes
    /// arrive. If no data comes for 3000 ms, the receive timeout makes the socket throw. Latin-1
    /// decoding maps each byte to one character.
    /// </summary>
    static string Read(Socket socket, int length)
    {
        var buffer = new byte[length];
        int got = 0;
        socket.ReceiveTimeout = 3000;
        while (got < length)
            got += socket.Receive(buffer, got, length - got, SocketFlags.None);
        return Encoding.Latin1.GetString(buffer);
    }

    static (SeltatraClient, Events) NewClient()
    {
        var events = new Events();
        var client = new SeltatraClient();
        client.MessageEvent += events.Message;
        client.ConnectionEvent += events.Connection;
        client.SendRX = data => events.Seen.Add("rx " + data);
        return (client, events);
    }

    [Fact]
    public void ClientConnectsSendsReceivesAndSeesThePeerLeave()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var (client, events) = NewClient();
        // The listener is already started, so the connect completes and waits in its backlog until
        // AcceptSocket takes it.
        client.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, 1024);
        events.Expect("message Client Connected OK");
        events.Expect("connected 1 running 0");
        using Socket peer = listener.AcceptSocket();

        client.SendData("<sireq>\u00e9</sireq>");
        // The string is 16 characters: 7 for the opening tag, 1 for é, and 8 for the closing tag.
        // Reading 16 bytes only succeeds if é is sent as a single byte.
        Assert.Equal("<sireq>\u00e9</sireq>", Read(peer, 16));
        peer.Send(Encoding.Latin1.GetBytes("<siresp>ok</siresp>"));
        events.Expect("rx <siresp>ok</siresp>");

        // The peer closes its side, so the client's next read ends and it reports the break as
        // remote.
        peer.Shutdown(SocketShutdown.Both);
        peer.Close();
        events.Expect("message Client Connection Broken Remotely");
        events.Expect("connected 0 running 0");
        listener.Stop();
    }

    [Fact]
    public void ClientDisconnectReportsBrokenLocallyAndCanConnectAgain()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var (client, events) = NewClient();
        client.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, 1024);
        events.Expect("connected 1 running 0");
        client.Disconnect();
        events.Expect("message Client Connection Broken Locally");
        events.Expect("connected 0 running 0");
        // After Disconnect, the same client object is expected to report Connected OK again.
        client.Connect("127.0.0.1", 1, 1);
        events.Expect("message Client Connected OK");
        listener.Stop();
    }

    [Fact]
    public void ClientToAPortNobodyListensOnIsNotConnected()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        // The listener is stopped at once, so nothing accepts on the port and the connect is
        // refused.
        listener.Stop();
        var (client, events) = NewClient();
        client.Connect("127.0.0.1", port, 1024);
        events.Expect("message Client Connection Failed");
        events.Expect("message Client Not Connected");
        events.Expect("connected 0 running 0");
    }

    [Fact]
    public void ServerServesOneClientThenWaitsForTheNextUntilStopped()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var events = new Events();
        var server = new SeltatraServer();
        server.MessageEvent += events.Message;
        server.ConnectionEvent += events.Connection;
        server.RXEvent += events.Data;
        server.RunningEvent += events.Running;
        server.Start("127.0.0.1", port, 1024);
        events.Expect("running 1");

        var first = new TcpClient("127.0.0.1", port);
        // Both flags are 1 because the server keeps running while it has a client.
        events.Expect("connected 1 running 1");
        first.Client.Send(Encoding.Latin1.GetBytes("hello"));
        events.Expect("rx hello");
        server.SendData("back");
        Assert.Equal("back", Read(first.Client, 4));
        first.Close();
        events.Expect("message Client Connection Broken Remotely");

        // The server is expected to accept a second client after the first leaves.
        var second = new TcpClient("127.0.0.1", port);
        events.Expect("connected 1 running 1");
        second.Client.Send(Encoding.Latin1.GetBytes("again"));
        events.Expect("rx again");

        server.Stop();
        events.Expect("running 0");
        second.Client.ReceiveTimeout = 3000;
        // A receive that returns zero bytes means the server closed the connection in an orderly
        // way when stopped.
        Assert.Equal(0, second.Client.Receive(new byte[1]));
        // With the server stopped, nothing listens on the port, so the connect throws.
        Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", port));
    }

    [Fact]
    public void HashIsLowerCaseHexMd5()
    {
        // Only lowercase hex digits, with no separators, match the expected string.
        Assert.Equal("5f933566e6a228758725650790720349", new TybaMD5.MD5Hash().getHash("password"));
    }
}
