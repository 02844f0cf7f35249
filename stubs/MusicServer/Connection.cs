// Stand-in for the music server (not the real device), written from the full-control module's
// requests: one client connection, read on a thread of its own.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MusicServer
{
    internal sealed class Connection
    {
        private const string End = "</sireq>";
        private readonly Server server;
        private readonly TcpClient client;
        private readonly NetworkStream stream;
        private readonly object sending = new object();

        public Connection(Server server, TcpClient client)
        {
            this.server = server;
            this.client = client;
            stream = client.GetStream();
        }

        /// <summary>The player IDs this client registered for with regForEvents.</summary>
        public HashSet<string> Players { get; } = new HashSet<string>();

        public void Start()
        {
            new Thread(Read) { IsBackground = true, Name = "MusicServer client" }.Start();
        }

        /// <summary>
        /// Reads the byte stream as ISO-8859-1 and cuts it after each &lt;/sireq&gt;. Whatever
        /// stands before &lt;sireq&gt; (the XML declaration, spaces, an empty send) is dropped.
        /// </summary>
        private void Read()
        {
            var buffer = new byte[4096];
            string pending = "";
            try
            {
                int count;
                while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    pending += Encoding.Latin1.GetString(buffer, 0, count);
                    int end;
                    while ((end = pending.IndexOf(End, StringComparison.Ordinal)) >= 0)
                    {
                        string chunk = pending.Substring(0, end);
                        pending = pending.Substring(end + End.Length);
                        int start = chunk.IndexOf("<sireq>", StringComparison.Ordinal);
                        if (start >= 0)
                            server.Handle(this, chunk.Substring(start + "<sireq>".Length));
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                Close();
                server.Remove(this);
            }
        }

        /// <summary>Sends one whole message in one write (UTF-8; the text holds nothing past U+07FF).</summary>
        public void Send(string message)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(message);
            lock (sending)
            {
                try
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
                catch (IOException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }

        public void Close() => client.Close();
    }
}
