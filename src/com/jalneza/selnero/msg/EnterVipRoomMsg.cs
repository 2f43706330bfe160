/*
 * Network message for joining a VIP room, identified by a table ID string, a password and a room
 * ID.
 */
namespace com.jalneza.selnero.msg
{

    public class EnterVipRoomMsg : com.jalneza.base_Renamed.networkbase.NetMsgBase
    {
        // 协议 码 验证
        public string tableID = "";
        public string psw = "";
        public int roomID = 0;

        public EnterVipRoomMsg()
        {
            msgCMD = 12779778;
        }

        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);
            // tableID travels as a string and roomID as an int, in this order after the base
            // fields.
            tableID = ar.sString(tableID);
            psw = ar.sString(psw);
            roomID = ar.sInt(roomID);
        }
    }
}
