namespace com.jalneza.selnero.msg
{

    /// <summary>
    /// Asks for the hands of one VIP room record (roomID).
    /// </summary>
    public class VipGameRecordMsg : com.jalneza.base_Renamed.networkbase.NetMsgBase
    {
        public string roomID = "";

        public VipGameRecordMsg()
        {
            msgCMD = 12779621;
        }

        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);
            roomID = ar.sString(roomID);
        }
    }
}
