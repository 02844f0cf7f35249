// Stand-in for the control processor's SDK: TCP client and server sockets. Not the real SDK;
// written from the TCP wrappers' call sites, over System.Net.Sockets. Connecting blocks until it
// ends; a receive is one-shot and calls back with the byte count, the bytes in IncomingDataBuffer;
// a close, a peer's close or a failed connect raises SocketStatusChange.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Crestron.SimplSharp.CrestronSockets
{
    public enum SocketStatus
    {
        SOCKET_STATUS_NO_CONNECT,
        SOCKET_STATUS_WAITING,
        SOCKET_STATUS_CONNECTED,
        SOCKET_STATUS_CONNECT_FAILED,
        SOCKET_STATUS_BROKEN_REMOTELY,
        SOCKET_STATUS_BROKEN_LOCALLY,
        SOCKET_STATUS_DNS_LOOKUP,
        SOCKET_STATUS_DNS_FAILED,
        SOCKET_STATUS_DNS_RESOLVED,
        SOCKET_STATUS_LINK_LOST,
        SOCKET_STATUS_SOCKET_NOT_EXIST
    }

    public delegate void TCPClientSocketStatusChangeEventHandler(TCPClient client, SocketStatus status);
    public delegate void TCPClientReceiveCallback(TCPClient client, int numberOfBytesReceived);
    public delegate void TCPServerSocketStatusChangeEventHandler(TCPServer server, uint clientIndex, SocketStatus status);
    public delegate void TCPServerClientConnectCallback(TCPServer server, uint clientIndex);
    public delegate void TCPServerReceiveCallback(TCPServer server, uint clientIndex, int numberOfBytesReceived);

    public class TCPClient
    {
        private readonly string address;
        private readonly int port;
        private readonly object gate = new object();
        private Socket socket;

        public TCPClient(string address, int port, int bufferSize)
        {
            this.address = address;
            this.port = port;
            IncomingDataBuffer = new byte[bufferSize];
        }

        public event TCPClientSocketStatusChangeEventHandler SocketStatusChange;

        public SocketStatus ClientStatus { get; private set; } = SocketStatus.SOCKET_STATUS_NO_CONNECT;
        public byte[] IncomingDataBuffer { get; }

        /// <summary>Connects and returns when the attempt has ended; ClientStatus tells how.</summary>
        public void ConnectToServer()
        {
            Socket attempt = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                attempt.Connect(address, port);
            }
            catch (SocketException)
            {
                attempt.Dispose();
                Change(null, SocketStatus.SOCKET_STATUS_CONNECT_FAILED);
                return;
            }
            Change(attempt, SocketStatus.SOCKET_STATUS_CONNECTED);
        }

        public void DisconnectFromServer()
        {
            Close(socket, SocketStatus.SOCKET_STATUS_BROKEN_LOCALLY);
        }

        public void SendData(byte[] data, int length)
        {
            Socket current = socket;
            try
            {
                current?.Send(data, 0, length, SocketFlags.None);
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
                Close(current, SocketStatus.SOCKET_STATUS_BROKEN_REMOTELY);
            }
        }

        /// <summary>Reads once; the callback gets the byte count. A peer's close ends the connection instead.</summary>
        public void ReceiveDataAsync(TCPClientReceiveCallback callback)
        {
            Socket current = socket;
            if (current == null)
                return;
            Task.Run(async () =>
            {
                int count = await ReceiveOnce(current, IncomingDataBuffer);
                if (count > 0)
                    callback(this, count);
                else
                    Close(current, SocketStatus.SOCKET_STATUS_BROKEN_REMOTELY);
            });
        }

        /// <summary>Closes the socket if it is still the current one, and reports the new status.</summary>
        private void Close(Socket closing, SocketStatus status)
        {
            lock (gate)
            {
                if (closing == null || closing != socket)
                    return;
                socket = null;
            }
            Shut(closing);
            Change(null, status);
        }

        /// <summary>Reads what has come, up to the buffer's size; 0 when the connection has ended.</summary>
        internal static async Task<int> ReceiveOnce(Socket socket, byte[] buffer)
        {
            try
            {
                return await socket.ReceiveAsync(buffer, SocketFlags.None);
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
                return 0;
            }
        }

        /// <summary>Ends the connection in order, so the peer reads its end, then frees the socket.</summary>
        internal static void Shut(Socket closing)
        {
            try
            {
                closing.Shutdown(SocketShutdown.Both);
            }
            catch (SocketException)
            {
            }
            closing.Dispose();
        }

        private void Change(Socket current, SocketStatus status)
        {
            lock (gate)
            {
                socket = current;
                ClientStatus = status;
            }
            SocketStatusChange?.Invoke(this, status);
        }
    }

    /// <summary>Listens on one address and serves one client at a time.</summary>
    public class TCPServer
    {
        private readonly IPEndPoint endPoint;
        private readonly object gate = new object();
        private Socket listener;
        private Socket client;
        private uint clientIndex;

        public TCPServer(string address, int port, int bufferSize)
        {
            endPoint = new IPEndPoint(IPAddress.Parse(address), port);
            IncomingDataBuffer = new byte[bufferSize];
        }

        public event TCPServerSocketStatusChangeEventHandler SocketStatusChange;

        public byte[] IncomingDataBuffer { get; }
        public int NumberOfClientsConnected => client == null ? 0 : 1;

        public SocketStatus ServerSocketStatus
        {
            get
            {
                lock (gate)
                    return client != null ? SocketStatus.SOCKET_STATUS_CONNECTED
                        : listener != null ? SocketStatus.SOCKET_STATUS_WAITING : SocketStatus.SOCKET_STATUS_NO_CONNECT;
            }
        }

        /// <summary>Listens, if not yet listening, and accepts the next client; the callback gets its index.</summary>
        public void WaitForConnectionAsync(TCPServerClientConnectCallback callback)
        {
            Socket current;
            lock (gate)
            {
                if (listener == null)
                {
                    listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    listener.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    listener.Bind(endPoint);
                    listener.Listen(1);
                }
                current = listener;
            }
            Task.Run(async () =>
            {
                Socket accepted;
                try
                {
                    accepted = await current.AcceptAsync();
                }
                catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
                {
                    return;
                }
                uint index;
                lock (gate)
                {
                    client = accepted;
                    index = ++clientIndex;
                }
                callback(this, index);
            });
        }

        /// <summary>Reads once from the client; a client's close raises SocketStatusChange instead.</summary>
        public void ReceiveDataAsync(TCPServerReceiveCallback callback)
        {
            Socket current;
            uint index;
            lock (gate)
            {
                current = client;
                index = clientIndex;
            }
            if (current == null)
                return;
            Task.Run(async () =>
            {
                int count = await TCPClient.ReceiveOnce(current, IncomingDataBuffer);
                if (count > 0)
                    callback(this, index, count);
                else
                    Drop(current, index, SocketStatus.SOCKET_STATUS_BROKEN_REMOTELY);
            });
        }

        public void SendData(byte[] data, int length)
        {
            Socket current = client;
            try
            {
                current?.Send(data, 0, length, SocketFlags.None);
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
                Drop(current, clientIndex, SocketStatus.SOCKET_STATUS_BROKEN_REMOTELY);
            }
        }

        public void Disconnect(uint index)
        {
            if (index == clientIndex)
                Drop(client, index, SocketStatus.SOCKET_STATUS_BROKEN_LOCALLY);
        }

        public void DisconnectAll()
        {
            Drop(client, clientIndex, SocketStatus.SOCKET_STATUS_BROKEN_LOCALLY);
        }

        /// <summary>Stops listening; a connected client stays until it is disconnected.</summary>
        public void Stop()
        {
            Socket closing;
            lock (gate)
            {
                closing = listener;
                listener = null;
            }
            closing?.Dispose();
        }

        /// <summary>Closes the client if it is still the current one, and reports the new status.</summary>
        private void Drop(Socket closing, uint index, SocketStatus status)
        {
            lock (gate)
            {
                if (closing == null || closing != client)
                    return;
                client = null;
            }
            TCPClient.Shut(closing);
            SocketStatusChange?.Invoke(this, index, status);
        }
    }
}
