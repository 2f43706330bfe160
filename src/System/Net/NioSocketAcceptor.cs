/*
 * Runs a TCP server on threads. bind opens an IPv4 listener and starts a background accept thread,
 * which registers each client as an IoSession in a concurrent map keyed by id and starts a
 * background reader thread for it. Each reader feeds the received bytes through FilterChain, whose
 * filters turn them into messages for the handler; when the reader leaves, it removes the session
 * and reports it closed. Set the handler and filters before bind: the threads read both fields
 * without locks, and a client accepted earlier meets the empty default handler.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using mjProtocolclient.@base.server;

namespace System.Net
{
    /// <summary>
    /// MINA's NioSocketAcceptor over a TCP listener: each accepted client gets an IoSession and a
    /// reading thread that runs the filter chain and calls the handler.
    /// </summary>
    public class NioSocketAcceptor
    {
        private IoHandlerAdapter handler = new IoHandlerAdapter();
        private FilterChain filterChain = new FilterChain();
        private Socket listener;
        private volatile bool active = false;
        /// <summary>
        /// Holds the sessions open now, by id; each reader thread removes its own entry, so
        /// ManagedSessionCount drops as clients leave.
        /// </summary>
        private ConcurrentDictionary<long, IoSession> sessions = new ConcurrentDictionary<long, IoSession>();

        public int ManagedSessionCount
        {
            get
            {

                return sessions.Count;

            }
        }

        public void setHandler(IoHandlerAdapter handler)
        {
            this.handler = handler;
        }

        public FilterChain getFilterChain()
        {
            return filterChain;
        }

        /// <summary>
        /// Listens on the port on every address; a port that cannot be bound throws IOException.
        /// </summary>
        public void bind(InetSocketAddress address)
        {
            try
            {
                listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                listener.Bind(new IPEndPoint(IPAddress.Any, address.getPort()));
                // Allows a backlog of 100 connections not yet accepted.
                listener.Listen(100);
            }
            catch (SocketException e)
            {
                listener.Close();
                throw new IOException(e.Message, e);
            }
            // Set only after a successful bind, so acceptLoop never starts on a listener that
            // failed.
            active = true;
            Threading.Thread acceptThread = new Threading.Thread(acceptLoop);
            acceptThread.IsBackground = true;
            acceptThread.Start();
        }

        public void unbind()
        {
            // Cleared before closing the listener: the blocked Accept then throws, acceptLoop's
            // catch continues, sees active is false and ends.
            active = false;
            if (listener != null)
            {
                listener.Close();
            }
        }

        public void dispose()
        {
            unbind();
            // Closing each session ends its reader loop, which then removes it from sessions; the
            // concurrent map allows that removal during this enumeration.
            foreach (IoSession session in sessions.Values)
            {
                session.close();
            }
        }

        public bool isActive()
        {
            return active;
        }

        /// <summary>
        /// The open sessions by id, as a copy taken now.
        /// </summary>
        public HashMap<long, IoSession> getManagedSessions()
        {
            HashMap<long, IoSession> snapshot = new HashMap<long, IoSession>();
            foreach (KeyValuePair<long, IoSession> entry in sessions)
            {
                snapshot[entry.Key] = entry.Value;
            }
            return snapshot;
        }

        private void acceptLoop()
        {
            while (active)
            {
                Socket client;
                try
                {
                    // Blocks until a client connects; any failure, including the one unbind
                    // causes, just goes back to the active check.
                    client = listener.Accept();
                }
                catch (Exception)
                {
                    continue;
                }
                IoSession session = new IoSession(client, this);
                // Registered before its thread starts, so the session is already counted by the
                // time sessionCreated runs.
                sessions[session.getId()] = session;
                Threading.Thread reader = new Threading.Thread(() => serve(session));
                reader.IsBackground = true;
                reader.Start();
            }
        }

        private void serve(IoSession session)
        {
            try
            {
                handler.sessionCreated(session);
                if (!session.isClosing())
                {
                    handler.sessionOpened(session);
                }
                // One buffer per session, reused on every read; FilterChain copies the bytes it
                // needs before the next receive overwrites them.
                byte[] data = new byte[8192];
                while (!session.isClosing())
                {
                    int count = session.receive(data);
                    // Zero means the peer closed the connection; the loop also stops once anything
                    // closes the session.
                    if (count <= 0)
                    {
                        break;
                    }
                    foreach (object message in filterChain.messageReceived(session, data, count))
                    {
                        handler.messageReceived(session, message);
                    }
                }
            }
            catch (Exception e)
            {
                // An error raised because the session was closed elsewhere, such as by dispose or
                // by a handler calling close, is not reported.
                if (!session.isClosing())
                {
                    handler.exceptionCaught(session, e);
                }
            }
            // Runs on every exit, in the order close, removal, then sessionClosed, so the handler
            // never sees the session still counted.
            session.close();
            IoSession removed;
            sessions.TryRemove(session.getId(), out removed);
            handler.sessionClosed(session);
        }
    }


    /**
     * 閮ㄧ讲鍣?
     */
    public class FilterChain
    {
        /// <summary>
        /// Filters in the order addLast was called; the name passed there is not kept.
        /// </summary>
        private List<ProtocolCodecFilter> filters = new List<ProtocolCodecFilter>();

        public void addLast(string name, ProtocolCodecFilter filter)
        {
            filters.Add(filter);
        }

        /// <summary>
        /// The messages the received bytes complete, after every filter in order.
        /// </summary>
        internal List<object> messageReceived(IoSession session, byte[] data, int count)
        {
            // The copy lets serve reuse its receive buffer.
            byte[] copy = new byte[count];
            Array.Copy(data, copy, count);
            List<object> messages = new List<object>();
            messages.Add(IoBuffer.wrap(copy));
            // Each filter turns every message from the previous one into zero or more messages.
            // Every filter but the last must therefore produce IoBuffers for the cast; a filter
            // may give two messages for one read, or none.
            foreach (ProtocolCodecFilter filter in filters)
            {
                List<object> decoded = new List<object>();
                foreach (object message in messages)
                {
                    decoded.AddRange(filter.messageReceived(session, (IoBuffer)message));
                }
                messages = decoded;
            }
            return messages;
        }

        /// <summary>
        /// What a write puts on the wire, after every filter from the last to the first.
        /// </summary>
        internal IoBuffer filterWrite(IoSession session, object message)
        {
            // Runs from the last-added filter to the first; a filter that returns null stops the
            // chain, and the write then gives null.
            for (int i = filters.Count - 1; i >= 0 && message != null; i--)
            {
                message = filters[i].filterWrite(session, message);
            }
            return (IoBuffer)message;
        }
    }
}
