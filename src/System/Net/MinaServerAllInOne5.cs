namespace System.Net
{
    public  class InetSocketAddress
    {
        private int port;

        /// <summary>
        /// The port is stored, but there is no accessor to read it.
        /// </summary>
        public   InetSocketAddress(int port)
        {
            this.port = port;
        }
    }

    public class IoHandlerAdapter
    {

    }
}
