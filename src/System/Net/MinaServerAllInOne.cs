namespace System.Net
{
    public class NioSocketAcceptor
    {
        /// <summary>
        /// The value is only stored; nothing updates it on its own.
        /// </summary>
        private int managedSessionCount;

        public int ManagedSessionCount
        {
            get
            {

                return managedSessionCount;

            }
            // Callers set the count directly.
            set { managedSessionCount = value; }
        }
    }


    /**
     * 閮ㄧ讲鍣?
     */
    public class FilterChain
    {
    }
}
