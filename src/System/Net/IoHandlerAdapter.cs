/*
 * InetSocketAddress holds only a port, which NioSocketAcceptor.bind listens on for all IPv4
 * addresses. IoHandlerAdapter is the base handler whose empty virtual methods the acceptor's
 * per-session reading thread calls, so a subclass overrides just the events it needs.
 */
namespace System.Net
{
    public  class InetSocketAddress
    {
        private int port;

        public   InetSocketAddress(int port)
        {
            this.port = port;
        }

        public int getPort()
        {
            return port;
        }
    }

    /// <summary>
    /// The acceptor's handler: each event does nothing until a subclass overrides it.
    /// </summary>
    public class IoHandlerAdapter
    {
        public virtual void sessionCreated(IoSession session)
        {
        }

        public virtual void sessionOpened(IoSession session)
        {
        }

        public virtual void sessionClosed(IoSession session)
        {
        }

        public virtual void messageReceived(IoSession session, object message)
        {
        }

        public virtual void messageSent(IoSession session, object message)
        {
        }

        public virtual void sessionIdle(IoSession session, IdleStatus status)
        {
        }

        /// <summary>
        /// The acceptor calls this only when the session was not already closing when the error
        /// came.
        /// </summary>
        public virtual void exceptionCaught(IoSession session, System.Exception cause)
        {
        }
    }
}
