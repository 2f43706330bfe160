using com.jalneza.base_Renamed.server;

namespace mjProtocolclient.@base.server
{

    class ProtocolCodecFilter
    {
        private MyPrefixedStringCodecFactory myPrefixedStringCodecFactory;

        /// <summary>
        /// The factory is only stored; this class exposes no member that uses it.
        /// </summary>
        public ProtocolCodecFilter(MyPrefixedStringCodecFactory myPrefixedStringCodecFactory)
        {
            this.myPrefixedStringCodecFactory = myPrefixedStringCodecFactory;
        }
    }
}
