/*
 * Callback handed the NioSocketConnector once its link check has completed.
 */
using com.jalneza.base_Renamed.networkbase;

namespace com.jalneza.base_Renamed.msg.system
{
    public interface LinkCheckEvent
    {
        void linkCheckComplete(mjProtocolclient.@base.networkbase.NioSocketConnector conn);
    }
}
