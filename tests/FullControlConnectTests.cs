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
        socket.ReceiveTimeout = 5000;
        while (!text.ToString().Contains(end))
        {
            int n = socket.Receive(buffer);
            if (n == 0)
                break;
            text.Append(Encoding.Latin1.GetString(buffer, 0, n));
        }
        return text.ToString();
    }

    [Fact]
    public void InitConnectsAndRegistersThePlayerAndDeInitDisconnects()
    {
        var listener = new TcpListener(IPAddress.Loopback, 32000);
        listener.Start();
        try
        {
            var h = FullControlSession.Configured();
            h.Host.Push("INIT");
            using Socket server = listener.AcceptSocket();
            h.Expect("CONNECTED_FB", "1");
            string sent = ReadUntil(server, "</regForEvents>");
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"UTF-8\"?><sireq><cid>CR1</cid><fn><regForEvents><id>P1</id></regForEvents></fn></sireq>", sent);

            h.Push("DE_INIT");
            h.Expect("CONNECTED_FB", "0");
            server.ReceiveTimeout = 5000;
            var rest = new byte[4096];
            while (server.Receive(rest) > 0)
            {
            }
        }
        finally
        {
            listener.Stop();
        }
    }
}
