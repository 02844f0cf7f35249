/*
 * Drives the module against a raw loopback socket, to check the bytes it sends on connect and how
 * it copes with awkward replies. Serve opens the listener, pushes INIT, accepts the module's
 * connection and waits for CONNECTED_FB before handing the harness and socket to each test.
 * ReadUntil collects what the module sends until a marker appears.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Xunit;

[Collection("music server port")]
public class FullControlConnectTests
{
    static string ReadUntil(Socket socket, string end)
    {
        var text = new StringBuilder();
        var buffer = new byte[4096];
        // Without a timeout, a module that sends nothing would block Receive forever; with it,
        // Receive throws after 5 s and the test fails.
        socket.ReceiveTimeout = 5000;
        while (!text.ToString().Contains(end))
        {
            int n = socket.Receive(buffer);
            if (n == 0)
                break;
            // Latin-1 maps each byte to one char, so the ASCII marker is still found even when
            // other bytes are split across reads.
            text.Append(Encoding.Latin1.GetString(buffer, 0, n));
        }
        return text.ToString();
    }

    /// <summary>
    /// Connects the module by INIT to a plain socket that plays the music server. What it sends is
    /// read once the module's start-up requests are out, about 5 s after connecting.
    /// </summary>
    static void Serve(Action<Harness, Socket> session)
    {
        // The listener has to be up before INIT is pushed, or the module's connect attempt has
        // nothing to reach.
        var listener = new TcpListener(IPAddress.Loopback, 32000);
        listener.Start();
        try
        {
            var h = FullControlSession.Configured();
            h.Host.Push("INIT");
            using Socket server = listener.AcceptSocket();
            h.Expect("CONNECTED_FB", "1");
            session(h, server);
        }
        finally
        {
            listener.Stop();
        }
    }

    [Fact]
    public void InitConnectsAndRegistersThePlayerAndDeInitDisconnects()
    {
        Serve((h, server) =>
        {
            string sent = ReadUntil(server, "</regForEvents>");
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"UTF-8\"?><sireq><cid>CR1</cid><fn><regForEvents><id>P1</id></regForEvents></fn></sireq>", sent);

            h.Push("DE_INIT");
            h.Expect("CONNECTED_FB", "0");
            server.ReceiveTimeout = 5000;
            var rest = new byte[4096];
            // Drains until Receive returns 0, which means the module closed its side; if it stays
            // open, the 5 s timeout throws and fails the test.
            while (server.Receive(rest) > 0)
            {
            }
        });
    }

    [Fact]
    public void ReplyAfterAnUnfinishedOneLongerThanTheBufferIsStillRead()
    {
        Serve((h, server) =>
        {
            server.Send(Encoding.Latin1.GetBytes("<siresp>" + new string('a', 70000)));
            server.Send(Encoding.Latin1.GetBytes("<siresp><fn><getVersion><mj>5</mj><mi>1</mi><inc>0</inc></getVersion></fn></siresp>"));
            h.Expect("VERSION$", "5.1.0", 10000);
        });
    }

    [Fact]
    public void ThreeByteCharacterOfANameShowsAsOneQuestionMark()
    {
        Serve((h, server) =>
        {
            server.Send(Encoding.UTF8.GetBytes("<siresp><fn><getArtists><ar><arid>ar1</arid><arnm>Don\u2019t Stop</arnm></ar></getArtists></fn></siresp>"));
            h.Expect("LIST$[1]", "Don?t Stop", 10000);
        });
    }
}
