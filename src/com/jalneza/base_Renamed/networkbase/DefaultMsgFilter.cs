using com.jalneza.base_Renamed.networkbase;

namespace com.jalneza.base_Renamed.networkbase
{
    public class DefaultMsgFilter:IMsgFilter
    {
        /// <summary>
        /// Every message passes this filter.
        /// </summary>
        public virtual bool isMsgPassed(NetMsgBase msg)
        {
            return true;
        }
    }
}
