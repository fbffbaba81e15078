// Stand-in for the AsyncSocket library: a small TCP client raising connect, close, send, receive and error events.
using System;
using System.Net;
using System.Net.Sockets;

namespace AsyncSocket
{
    public delegate void AsyncSocketConnectEventHandler(object sender, AsyncSocketConnectionEventArgs e);
    public delegate void AsyncSocketCloseEventHandler(object sender, AsyncSocketConnectionEventArgs e);
    public delegate void AsyncSocketSendEventHandler(object sender, AsyncSocketSendEventArgs e);
    public delegate void AsyncSocketReceiveEventHandler(object sender, AsyncSocketReceiveEventArgs e);
    public delegate void AsyncSocketErrorEventHandler(object sender, AsyncSocketErrorEventArgs e);

    // Connect, receive, send-done and their errors are raised on pool threads (the program
    // marshals to its UI itself); Close() raises OnClose on the caller's thread.
    public class AsyncSocketClient
    {
        private readonly int id;
        private readonly object sync = new object();
        private int generation;     // bumped whenever the current connection ends
        private Socket socket;
        private bool connected;

        public AsyncSocketClient(int id)
        {
            this.id = id;
        }

        public event AsyncSocketConnectEventHandler OnConnet;
        public event AsyncSocketCloseEventHandler OnClose;
        public event AsyncSocketSendEventHandler OnSend;
        public event AsyncSocketReceiveEventHandler OnReceive;
        public event AsyncSocketErrorEventHandler OnError;

        // Returns at once; OnConnet follows, or OnError if the host can't be reached. An open
        // connection is closed first.
        public void Connect(string host, int port)
        {
            if (string.IsNullOrEmpty(host))
                throw new ArgumentException("No host given.", "host");
            if (port < IPEndPoint.MinPort || port > IPEndPoint.MaxPort)
                throw new ArgumentOutOfRangeException("port", port, "Not a TCP port.");
            Close();
            int gen;
            lock (sync)
                gen = generation;
            Dns.BeginGetHostAddresses(host, delegate (IAsyncResult ar) { Resolved(ar, gen, port); }, null);
        }

        // The bytes go out asynchronously; OnSend tells how many were sent.
        public void Send(byte[] data)
        {
            if (data == null)
                throw new ArgumentNullException("data");
            Socket s;
            int gen;
            lock (sync)
            {
                s = connected ? socket : null;
                gen = generation;
            }
            if (s == null)
            {
                RaiseError(new SocketException((int)SocketError.NotConnected));
                return;
            }
            try
            {
                s.BeginSend(data, 0, data.Length, SocketFlags.None, delegate (IAsyncResult ar) { Sent(ar, gen, s); }, null);
            }
            catch (Exception ex)
            {
                Fail(gen, ex);
            }
        }

        // Ends the connection (or a connect under way); OnClose if one was open.
        public void Close()
        {
            Socket s;
            bool wasConnected;
            lock (sync)
            {
                generation++;
                s = socket;
                socket = null;
                wasConnected = connected;
                connected = false;
            }
            if (s != null)
            {
                try
                {
                    s.Shutdown(SocketShutdown.Both);
                }
                catch (SocketException)
                {
                }
                s.Close();
            }
            if (wasConnected && OnClose != null)
                OnClose(this, new AsyncSocketConnectionEventArgs(id));
        }

        private void Resolved(IAsyncResult ar, int gen, int port)
        {
            try
            {
                IPAddress[] addresses = Dns.EndGetHostAddresses(ar);
                if (addresses.Length == 0)
                    throw new SocketException((int)SocketError.HostNotFound);
                IPAddress address = Array.Find(addresses, a => a.AddressFamily == AddressFamily.InterNetwork) ?? addresses[0];
                Socket s = new Socket(address.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                lock (sync)
                {
                    if (gen != generation)
                    {
                        s.Close();
                        return;
                    }
                    socket = s;
                }
                s.BeginConnect(address, port, delegate (IAsyncResult r) { Connected(r, gen, s); }, null);
            }
            catch (Exception ex)
            {
                Fail(gen, ex);
            }
        }

        private void Connected(IAsyncResult ar, int gen, Socket s)
        {
            try
            {
                s.EndConnect(ar);
            }
            catch (Exception ex)
            {
                Fail(gen, ex);
                return;
            }
            lock (sync)
            {
                if (gen != generation)
                    return;
                connected = true;
            }
            if (OnConnet != null)
                OnConnet(this, new AsyncSocketConnectionEventArgs(id));
            Receive(gen, s, new byte[8192]);
        }

        private void Receive(int gen, Socket s, byte[] buffer)
        {
            try
            {
                s.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, delegate (IAsyncResult ar) { Received(ar, gen, s, buffer); }, null);
            }
            catch (Exception ex)
            {
                Fail(gen, ex);
            }
        }

        // Each read is raised as it comes, with exactly the bytes read; 0 bytes means the host
        // closed the connection.
        private void Received(IAsyncResult ar, int gen, Socket s, byte[] buffer)
        {
            int count;
            try
            {
                count = s.EndReceive(ar);
            }
            catch (Exception ex)
            {
                Fail(gen, ex);
                return;
            }
            if (count == 0)
            {
                if (Drop(gen) && OnClose != null)
                    OnClose(this, new AsyncSocketConnectionEventArgs(id));
                return;
            }
            lock (sync)
            {
                if (gen != generation)
                    return;
            }
            byte[] data = new byte[count];
            Buffer.BlockCopy(buffer, 0, data, 0, count);
            if (OnReceive != null)
                OnReceive(this, new AsyncSocketReceiveEventArgs(data));
            Receive(gen, s, buffer);
        }

        private void Sent(IAsyncResult ar, int gen, Socket s)
        {
            int count;
            try
            {
                count = s.EndSend(ar);
            }
            catch (Exception ex)
            {
                Fail(gen, ex);
                return;
            }
            if (OnSend != null)
                OnSend(this, new AsyncSocketSendEventArgs(id, count));
        }

        // An error on the current connection ends it and raises OnError; errors from a
        // connection already closed are dropped.
        private void Fail(int gen, Exception ex)
        {
            if (Drop(gen))
                RaiseError(ex);
        }

        private bool Drop(int gen)
        {
            Socket s;
            lock (sync)
            {
                if (gen != generation)
                    return false;
                generation++;
                s = socket;
                socket = null;
                connected = false;
            }
            if (s != null)
                s.Close();
            return true;
        }

        private void RaiseError(Exception ex)
        {
            if (OnError != null)
                OnError(this, new AsyncSocketErrorEventArgs(id, ex));
        }
    }

    public class AsyncSocketConnectionEventArgs : EventArgs
    {
        public AsyncSocketConnectionEventArgs(int id)
        {
            ID = id;
        }

        public int ID { get; private set; }
    }

    public class AsyncSocketSendEventArgs : EventArgs
    {
        public AsyncSocketSendEventArgs(int id, int sendBytes)
        {
            ID = id;
            SendBytes = sendBytes;
        }

        public int ID { get; private set; }
        public int SendBytes { get; private set; }
    }

    public class AsyncSocketReceiveEventArgs : EventArgs
    {
        public AsyncSocketReceiveEventArgs(byte[] receiveData)
        {
            ReceiveData = receiveData;
        }

        // The bytes as read, undecoded (the program decodes them itself).
        public byte[] ReceiveData { get; private set; }
    }

    public class AsyncSocketErrorEventArgs : EventArgs
    {
        public AsyncSocketErrorEventArgs(int id, Exception exception)
        {
            ID = id;
            AsyncSocketException = exception;
        }

        public int ID { get; private set; }
        public Exception AsyncSocketException { get; private set; }
    }
}
