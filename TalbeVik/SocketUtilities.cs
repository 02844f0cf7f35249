/*
 * Wraps Crestron TCP client and server sockets in small classes that report activity through
 * events carrying SeltatraSocketArgs. SeltatraClient connects out to one address, passes each
 * received chunk to the SendRX delegate and turns socket status changes into a connected flag.
 * SeltatraServer listens, remembers the latest client ID and raises RXEvent for incoming data.
 * Both convert between strings and bytes one character per byte, and both re-arm their
 * asynchronous receive after every chunk, so data keeps flowing only while each callback
 * completes. Status changes from the library become a debug message plus a ConnectionEvent, and
 * the server also raises RunningEvent when it starts or stops.
 */
using System;
using System.Linq;
using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronSockets;

namespace TalbeVik
{
    /// <summary>
    /// Callback type for passing received text on; SeltatraClient.HandleReceive calls it with each
    /// decoded chunk.
    /// </summary>
    public delegate void StringDelegate(SimplSharpString data);

    public delegate void SeltatraSocketEvent(object aSender, SeltatraSocketArgs e);

    /// <summary>
    /// Event payload shared by both classes: either a text message for debug and receive events, or
    /// a pair of connection and running flags for state events. Fields the chosen constructor does
    /// not set keep their defaults, so a data-only instance reports 0 for both flags and a
    /// flag-only instance has a null Data.
    /// </summary>
    public class SeltatraSocketArgs : EventArgs
    {
        private string mData;
        private bool mConnected;
        private bool mRunning;

        public SeltatraSocketArgs() { }
        
        public SeltatraSocketArgs(string aData)
        {
            mData = aData;
        }

        public SeltatraSocketArgs(bool aConnected, bool aRunning)
        {
            mConnected = aConnected;
            mRunning = aRunning;
        }

        public string Data
        {
            get { return mData; }
        }

        /// <summary>
        /// Exposed as 1 or 0 rather than bool, since Convert.ToInt32 maps true to 1 and false to 0.
        /// </summary>
        public int Connected
        {
            get { return Convert.ToInt32(mConnected); }
        }
        public int Running
        {
            get { return Convert.ToInt32(mRunning); }
        }
    }

    /// <summary>
    /// Outbound TCP connection. Connect must run first, because SendData, Disconnect and the
    /// receive handlers all use the TCPClient it creates.
    /// </summary>
    public class SeltatraClient
    {
        // constructors
        public SeltatraClient()
        {

        }
        /// <summary>
        /// Created on the first Connect and kept for the life of the object; later connects reuse
        /// it.
        /// </summary>
        protected TCPClient mClient;

        // connection variables
        protected string mReceivedData = "<empty>";
        protected string mIPAddress;
        protected int mPort;
        protected int mBufferLen;
        /// <summary>
        /// Set for the length of a Connect attempt, so a second call made during that attempt
        /// returns early with a message.
        /// </summary>
        protected bool mConnecting;
        // seltatra events
        public event SeltatraSocketEvent MessageEvent; // handles debug messages
        public event SeltatraSocketEvent ConnectionEvent; // handles connection state

        /// <summary>
        /// Receives every decoded chunk from HandleReceive. It must be assigned before data
        /// arrives, because HandleReceive calls it directly.
        /// </summary>
        public StringDelegate SendRX { get; set; }

        // Muse messaging variables
        public string mPID { get; set; }
        public string mNID { get; set; }
        public string mUID { get; set; }


        public int mProcessingEvent { get; set; }

        // initiates a connection

        public void Connect(string aIPAddress, int aPort, int aBufferLen)
        {
            // Address, port and buffer size are applied only when no client exists yet. On later
            // calls these arguments are ignored and the first endpoint is reused.
            if (mClient == null)
            {
                mIPAddress = aIPAddress;
                mPort = aPort;
                mBufferLen = aBufferLen;

                mClient = new TCPClient(mIPAddress, mPort, mBufferLen);

                if (mClient == null)
                {
                    MessageEvent(this, new SeltatraSocketArgs("Error creating TCP Client"));
                    return;
                }
                // Subscribing here, once per created client, keeps HandleSocketStatus from being
                // attached more than once across repeated connects.
                mClient.SocketStatusChange += new TCPClientSocketStatusChangeEventHandler(HandleSocketStatus);
                
            }
            if (mConnecting)
            {
                MessageEvent(this, new SeltatraSocketArgs("Connection already in progress"));
                return;
            }
            if (mClient != null)
            {
                if (mClient.ClientStatus == SocketStatus.SOCKET_STATUS_CONNECTED)
                {
                    MessageEvent(this, new SeltatraSocketArgs("Client already connected"));
                    return;
                }
            }

            try
            {
                MessageEvent(this, new SeltatraSocketArgs("Client Connecting..."));
                mConnecting = true;
                // The status is checked right after ConnectToServer returns. Receiving starts only
                // if the client is already connected at that moment; otherwise a disconnected
                // state is reported.
                mClient.ConnectToServer();
                
                if (mClient.ClientStatus == SocketStatus.SOCKET_STATUS_CONNECTED)
                {
                    MessageEvent(this, new SeltatraSocketArgs("Client Connected OK"));
                    ConnectionEvent(this, new SeltatraSocketArgs(true, false));

                    // Starts the receive loop, which HandleReceive keeps alive by re-arming itself
                    // after each chunk.
                    mClient.ReceiveDataAsync(HandleReceive);
                }
                else
                {
                    MessageEvent(this, new SeltatraSocketArgs("Client Not Connected"));
                    ConnectionEvent(this, new SeltatraSocketArgs(false, false));
                }
            }
            catch (Exception e)
            {
                MessageEvent(this, new SeltatraSocketArgs("Exception caught in _IW_TCP_CLIENT Connect: " + e.Message));
                ErrorLog.Warn("Exception caught in _IW_TCP_CLIENT Connect: {0}", e.Message);
                // mConnecting is cleared on both the exception path and the normal path below, so
                // a failed attempt never blocks the next Connect.
                mConnecting = false;
            }
            mConnecting = false;
        }
        

        public void Disconnect()
        {
            mClient.DisconnectFromServer();
        }

        // sends data
        public void SendData(string aData)
        {
            // Each character becomes one byte, so "AB" gives {65, 66}. A character above 255 makes
            // Convert.ToByte throw an OverflowException, which reaches the caller because this
            // method has no try block.
            byte[] lBytes = new byte[aData.Length];

            for(int i = 0; i < aData.Length; i++)
            {
                lBytes[i] = Convert.ToByte(aData[i]);
            }

            MessageEvent(this, new SeltatraSocketArgs("Sending Data: " + aData));

            // The byte count equals the string length because the mapping is one byte per
            // character.
            mClient.SendData(lBytes, aData.Length);
        }

        // handles a new connection
        public void HandleConnection(TCPClient aClient)
        {
            // Reports the given client's current status and then starts receiving on it whether or
            // not it is connected. It works on the client passed in rather than on mClient.
            SocketStatus lStatus = aClient.ClientStatus;
            if (lStatus == SocketStatus.SOCKET_STATUS_CONNECTED)
            {
                MessageEvent(this, new SeltatraSocketArgs("Client Connected OK"));
                ConnectionEvent(this, new SeltatraSocketArgs(true, false));
            }
            else
            {
                MessageEvent(this, new SeltatraSocketArgs("Client Not Connected"));
                ConnectionEvent(this, new SeltatraSocketArgs(false, false));
            }
            aClient.ReceiveDataAsync(HandleReceive);
        }

        // handle a received messages 
        public void HandleReceive(TCPClient aClient, int aNumBytes)
        {
            try
            {
                // Only the first aNumBytes bytes of the buffer belong to this chunk. Each byte
                // maps to the char with the same code, so bytes 72 and 105 give "Hi", which
                // reverses SendData's encoding.
                string lData = new string(aClient.IncomingDataBuffer.Take(aNumBytes).Select(b => (char)b).ToArray());

                MessageEvent(this, new SeltatraSocketArgs("REC: " + lData));
                
                SendRX(lData);
                // The receive is re-armed only after SendRX returns. If SendRX or a message
                // handler throws, the catch below logs the error and no further receive is
                // started.
                aClient.ReceiveDataAsync(HandleReceive);
            }
            catch (Exception e)
            {
                ErrorLog.Error("Muse Full Streaming Module: Exception Caught: " + e.Message);
            }
        }

        // handles a connection state change
        public void HandleSocketStatus(TCPClient aClient, SocketStatus aSocketStatus)
        {
            // Every listed status reports connected 0 and running 0, including transitional ones
            // such as DNS lookup and waiting. SOCKET_STATUS_CONNECTED has no case here, so the
            // connected report comes only from Connect or HandleConnection.
            switch (aSocketStatus)
            {
                case SocketStatus.SOCKET_STATUS_BROKEN_LOCALLY:
                    MessageEvent(this, new SeltatraSocketArgs("Client Connection Broken Locally"));
                    ConnectionEvent(this, new SeltatraSocketArgs(false, false));
                    break;
                case SocketStatus.SOCKET_STATUS_BROKEN_REMOTELY:
                    MessageEvent(this, new SeltatraSocketArgs("Client Connection Broken Remotely"));
                    ConnectionEvent(this, new SeltatraSocketArgs(false, false));
                    break;
                case SocketStatus.SOCKET_STATUS_CONNECT_FAILED:
                    MessageEvent(this, new SeltatraSocketArgs("Client Connection Failed"));
                    ConnectionEvent(this, new SeltatraSocketArgs(false, false));
                    break;
                case SocketStatus.SOCKET_STATUS_DNS_FAILED:
                    MessageEvent(this, new SeltatraSocketArgs("Client Connection DNS Failed"));
                    ConnectionEvent(this, new SeltatraSocketArgs(false, false));
                    break;
                case SocketStatus.SOCKET_STATUS_DNS_LOOKUP:
                    MessageEvent(this, new SeltatraSocketArgs("Client Connection Performing DNS Lookup"));
                    ConnectionEvent(this, new SeltatraSocketArgs(false, false));
                    break;
                case SocketStatus.SOCKET_STATUS_DNS_RESOLVED:
                    MessageEvent(this, new SeltatraSocketArgs("Client Connection DNS Resolved"));
                    ConnectionEvent(this, new SeltatraSocketArgs(false, false));
                    break;
                case SocketStatus.SOCKET_STATUS_LINK_LOST:
                    MessageEvent(this, new SeltatraSocketArgs("Client Connection Link Lost"));
                    ConnectionEvent(this, new SeltatraSocketArgs(false, false));
                    break;
                case SocketStatus.SOCKET_STATUS_NO_CONNECT:
                    MessageEvent(this, new SeltatraSocketArgs("Client Connection Not Connected"));
                    ConnectionEvent(this, new SeltatraSocketArgs(false, false));
                    break;
                case SocketStatus.SOCKET_STATUS_SOCKET_NOT_EXIST:
                    MessageEvent(this, new SeltatraSocketArgs("Client Connection Invalid Socket"));
                    ConnectionEvent(this, new SeltatraSocketArgs(false, false));
                    break;
                case SocketStatus.SOCKET_STATUS_WAITING:
                    MessageEvent(this, new SeltatraSocketArgs("Client Connection Waiting"));
                    ConnectionEvent(this, new SeltatraSocketArgs(false, false));
                    break;
            }
        }
    }

    /// <summary>
    /// Listening TCP server that tracks only the most recent client ID. Start must be called before
    /// Stop, SendData or the handlers, because they use the TCPServer it creates.
    /// </summary>
    public class SeltatraServer
    {
        // private variables
        private string mIPAddress;
        private int mPort;
        private int mBufferLen;
        /// <summary>
        /// Overwritten by each accepted connection, so Stop disconnects only the latest client.
        /// </summary>
        private uint mClientID;
        private bool mRunning; // if true then the server is waiting to accept a new connection

        private TCPServer mServer;

        // seltatra events
        public event SeltatraSocketEvent MessageEvent; // handles debug messages
        public event SeltatraSocketEvent RXEvent; // handles received data
        public event SeltatraSocketEvent ConnectionEvent; // handles connection state
        public event SeltatraSocketEvent RunningEvent; // handlers the running state

        // constructors
        public SeltatraServer()
        {

        }

        // starts the server
        public void Start(string aIPAddress, int aPort, int aBufferLen)
        {
            // RunningEvent fires before the server is created, so listeners see running 1 even if
            // a later step in Start fails.
            mRunning = true;
            RunningEvent(this, new SeltatraSocketArgs(false, mRunning));

            mIPAddress = aIPAddress;
            mPort = aPort;
            mBufferLen = aBufferLen;

            // Each Start builds a new TCPServer and subscribes HandleSocketStatus on it, replacing
            // the reference to any earlier server.
            mServer = new TCPServer(mIPAddress, mPort, mBufferLen);
            if (mServer == null)
            {
                MessageEvent(this, new SeltatraSocketArgs("Error creating TCP Server"));
                return;
            }
            
            // setup clients SocketStatus Change callback
            mServer.SocketStatusChange += new TCPServerSocketStatusChangeEventHandler(HandleSocketStatus);

            // waits for socket connect callback
            mServer.WaitForConnectionAsync(HandleConnection);
        }

        public void Stop()
        {
            mRunning = false;
            // The connected flag shows whether any client is still attached when Stop begins,
            // before the disconnect below.
            RunningEvent(this, new SeltatraSocketArgs(mServer.NumberOfClientsConnected > 0, mRunning));
            // mRunning is already false at this point, so if HandleSocketStatus runs for this
            // disconnect it does not start waiting for a new connection.
            mServer.Disconnect(mClientID);
            mServer.Stop();
        }

        // sends data to client
        public void SendData(string aData)
        {
            // Uses the same one-byte-per-character encoding as the client. Here any exception,
            // including an OverflowException for a character above 255, is caught and discarded,
            // so a failed send raises no event.
            byte[] lBytes = new byte[aData.Length];

            try
            {
                for (int i = 0; i < aData.Length; i++)
                {
                    lBytes[i] = Convert.ToByte(aData[i]);
                }
                mServer.SendData(lBytes, aData.Length);
            }
            catch
            {
 
            }
        }

        // handles a client connection
        public void HandleConnection(TCPServer aServer, uint aClientID)
        {
            // aClientID is unsigned, so this skips only ID 0.
            if (aClientID < 1)
                return;

            mClientID = aClientID;
            // The status read here is the server's socket status, not a per-client one.
            SocketStatus state = aServer.ServerSocketStatus;
            if (state == SocketStatus.SOCKET_STATUS_CONNECTED)
            {
                MessageEvent(this, new SeltatraSocketArgs("Client Connected OK"));
                ConnectionEvent(this, new SeltatraSocketArgs(true, mRunning));
            }
            else
            {
                MessageEvent(this, new SeltatraSocketArgs("Client Not Connected"));
                ConnectionEvent(this, new SeltatraSocketArgs(false, mRunning));
            }
           
            // Starts the receive loop, which HandleReceive re-arms after each chunk.
            mServer.ReceiveDataAsync(HandleReceive);
        }

        // handles messages recieved from client
        public void HandleReceive(TCPServer aServer, uint aClientID, int aNumBytes)
        {
            if (aClientID < 1)
                return;
	
	        // Decodes the first aNumBytes bytes one char per byte, so bytes 79 and 75 give "OK".
	        // The text goes to RXEvent rather than to a delegate.
	        string lData = new string(aServer.IncomingDataBuffer.Take(aNumBytes).Select(b => (char)b).ToArray());
            RXEvent(this, new SeltatraSocketArgs(lData));
            
            mServer.ReceiveDataAsync(HandleReceive);
        }

        // handles client connection state changes
        public void HandleSocketStatus(TCPServer aServer, uint aClientID, SocketStatus aSocketStatus)
        {
            if (aClientID < 1)
                return;

            // Any status other than connected, for a client ID of 1 or more, drops every client
            // and stops the server.
            if (aSocketStatus != SocketStatus.SOCKET_STATUS_CONNECTED)
            {
                mServer.DisconnectAll();
                mServer.Stop();
                // Waiting again after Stop lets a new client connect without calling Start again,
                // unless the server itself was stopped.
                if (mRunning)
                    mServer.WaitForConnectionAsync(HandleConnection);
            }


            // Each listed status reports connected 0 together with the current running flag. As in
            // the client, SOCKET_STATUS_CONNECTED has no case, so a connection is reported only
            // from HandleConnection.
            switch (aSocketStatus)
            {
                case SocketStatus.SOCKET_STATUS_BROKEN_LOCALLY:
                    MessageEvent(this, new SeltatraSocketArgs("Client Connection Broken Locally"));
                    ConnectionEvent(this, new SeltatraSocketArgs(false, mRunning));
                    break;
                case SocketStatus.SOCKET_STATUS_BROKEN_REMOTELY:
                    MessageEvent(this, new SeltatraSocketArgs("Client Connection Broken Remotely"));
                    ConnectionEvent(this, new SeltatraSocketArgs(false, mRunning));
                    break;
                case SocketStatus.SOCKET_STATUS_CONNECT_FAILED:
                    MessageEvent(this, new SeltatraSocketArgs("Client Connection Failed"));
                    ConnectionEvent(this, new SeltatraSocketArgs(false, mRunning));
                    break;
                case SocketStatus.SOCKET_STATUS_DNS_FAILED:
                    MessageEvent(this, new SeltatraSocketArgs("Client Connection DNS Failed"));
                    ConnectionEvent(this, new SeltatraSocketArgs(false, mRunning));
                    break;
                case SocketStatus.SOCKET_STATUS_DNS_LOOKUP:
                    MessageEvent(this, new SeltatraSocketArgs("Client Connection Performing DNS Lookup"));
                    ConnectionEvent(this, new SeltatraSocketArgs(false, mRunning));
                    break;
                case SocketStatus.SOCKET_STATUS_DNS_RESOLVED:
                    MessageEvent(this, new SeltatraSocketArgs("Client Connection DNS Resolved"));
                    ConnectionEvent(this, new SeltatraSocketArgs(false, mRunning));
                    break;
                case SocketStatus.SOCKET_STATUS_LINK_LOST:
                    MessageEvent(this, new SeltatraSocketArgs("Client Connection Link Lost"));
                    ConnectionEvent(this, new SeltatraSocketArgs(false, mRunning));
                    break;
                case SocketStatus.SOCKET_STATUS_NO_CONNECT:
                    MessageEvent(this, new SeltatraSocketArgs("Client Not Connected"));
                    ConnectionEvent(this, new SeltatraSocketArgs(false, mRunning));
                    break;
                case SocketStatus.SOCKET_STATUS_SOCKET_NOT_EXIST:
                    MessageEvent(this, new SeltatraSocketArgs("Client Connection Invalid Socket"));
                    ConnectionEvent(this, new SeltatraSocketArgs(false, mRunning));
                    break;
                case SocketStatus.SOCKET_STATUS_WAITING:
                    MessageEvent(this, new SeltatraSocketArgs("Client Connection Waiting"));
                    ConnectionEvent(this, new SeltatraSocketArgs(false, mRunning));
                    break;
            }
        }
    }
}
