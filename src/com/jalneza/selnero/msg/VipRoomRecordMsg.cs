namespace com.jalneza.selnero.msg
{

    /// <summary>
    /// Asks for the VIP room records of the player logged in on the session.
    /// </summary>
    public class VipRoomRecordMsg : com.jalneza.base_Renamed.networkbase.NetMsgBase
    {
        public VipRoomRecordMsg()
        {
            msgCMD = 12779619;
        }
    }
}
