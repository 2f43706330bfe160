/*
 * Wraps one accepted socket as a client session. The constructor gives it an id from a counter
 * shared by all sessions and records its creation time and Java-style addresses. Attributes live
 * in a concurrent dictionary. write runs each message through the acceptor's filter chain and
 * sends the result under a lock. A failed send closes the session, and only the first close acts,
 * through the closing flag.
 */
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;

namespace System
{
    public enum IdleStatus { READER_IDLE, WRITER_IDLE, BOTH_IDLE }

    /// <summary>
    /// One client connection (MINA's IoSession) over a socket the acceptor accepted. Addresses
    /// read as Java's "/ip:port"; the creation time is in the same local-time epoch milliseconds
    /// GameSocketServer compares it with.
    /// </summary>
    public class IoSession
    {
        /// <summary>
        /// Shared by every session; Interlocked.Increment makes ids start at 1 and stay distinct
        /// even when sessions are made on several threads.
        /// </summary>
        private static long lastId = 0;

        private long id;
        private Socket socket;
        private NioSocketAcceptor acceptor;
        private ConcurrentDictionary<object, object> attributes = new ConcurrentDictionary<object, object>();
        /// <summary>
        /// Held around each Send, so that frames written from different threads are not interleaved
        /// on the socket.
        /// </summary>
        private object sendLock = new object();
        /// <summary>
        /// Volatile so that a close on one thread is seen by writers and isConnected callers on
        /// other threads.
        /// </summary>
        private volatile bool closing = false;
        private long creationTime;
        private string remoteAddress;
        private string localAddress;
        private SocketSessionConfig config;

        internal IoSession(Socket socket, NioSocketAcceptor acceptor)
        {
            this.id = Threading.Interlocked.Increment(ref lastId);
            this.socket = socket;
            this.acceptor = acceptor;
            // Local ticks minus Unix-epoch ticks, divided by 10,000 ticks per millisecond; a local
            // time one second past the epoch gives 10,000,000 / 10,000 = 1000.
            this.creationTime = (DateTime.Now.Ticks - DateTime.UnixEpoch.Ticks) / TimeSpan.TicksPerMillisecond;
            this.remoteAddress = javaAddress(socket.RemoteEndPoint);
            this.localAddress = javaAddress(socket.LocalEndPoint);
            this.config = new SocketSessionConfig(socket);
        }

        private static string javaAddress(EndPoint endPoint)
        {
            // A socket endpoint that is not an IPEndPoint would throw InvalidCastException here.
            IPEndPoint ip = (IPEndPoint)endPoint;
            // A dual-mode socket reports IPv4 clients as ::ffff:a.b.c.d, so mapping back gives
            // "/a.b.c.d:port", the same as a plain IPv4 socket.
            IPAddress address = ip.Address.IsIPv4MappedToIPv6 ? ip.Address.MapToIPv4() : ip.Address;
            return "/" + address + ":" + ip.Port;
        }

        public long getId()
        {
            return id;
        }

        public object getRemoteAddress()
        {
            return remoteAddress;
        }

        public object getLocalAddress()
        {
            return localAddress;
        }

        public SocketSessionConfig getConfig()
        {
            return config;
        }

        public void setAttribute(object key, object value)
        {
            attributes[key] = value;
        }

        /// <summary>
        /// The attribute's value, or null when it was never set.
        /// </summary>
        public object getAttribute(object key)
        {
            object value;
            return attributes.TryGetValue(key, out value) ? value : null;
        }

        /// <summary>
        /// Sends a message through the acceptor's filter chain (an IoBuffer goes out from its
        /// position to its limit). Writes from several threads go out one after the other.
        /// </summary>
        public void write(object message)
        {
            IoBuffer output = acceptor.getFilterChain().filterWrite(this, message);
            // A null from the filter chain means there is nothing to send; once closing is set,
            // messages are dropped without error.
            if (output == null || closing)
            {
                return;
            }
            try
            {
                lock (sendLock)
                {
                    socket.Send(output.array(), output.position(), output.remaining(), SocketFlags.None);
                }
            }
            catch (Exception)
            {
                // Any send error ends the session instead of reaching the caller.
                close();
            }
        }

        internal int receive(byte[] buffer)
        {
            return socket.Receive(buffer);
        }

        public void close()
        {
            if (closing)
            {
                return;
            }
            // The flag is set before shutdown, so later writes return early and later close calls
            // return at once.
            closing = true;
            try
            {
                // Shutdown can throw on a socket that is already disconnected; that error is
                // ignored so that Close still runs.
                socket.Shutdown(SocketShutdown.Both);
            }
            catch (Exception)
            {
            }
            socket.Close();
        }

        public void close(bool immediately)
        {
            // The flag is ignored, so both overloads close the socket at once.
            close();
        }

        public bool isClosing()
        {
            return closing;
        }

        public bool isConnected()
        {
            return !closing && socket.Connected;
        }

        public long getCreationTime()
        {
            return creationTime;
        }
    }
}
