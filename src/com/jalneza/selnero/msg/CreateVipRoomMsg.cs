/*
 * Network message for creating a VIP room. It carries the round count, password, room ID and a
 * play-way count, in that order after the base fields.
 */
namespace com.jalneza.selnero.msg
{
	
	/// <summary> 创建房间协议</summary>
	public class CreateVipRoomMsg:com.jalneza.base_Renamed.networkbase.NetMsgBase
	{
		public int quanNum;
		public string psw = "";
		public int roomID = 0;
		public int selectWayNum = 0; // != 0 没有选择玩法数量
		
		public CreateVipRoomMsg()
		{
			msgCMD = 12779776;
		}
		
        public override void  serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
		{
			base.serialize(ar);

			// quanNum has no initializer, so it holds 0 until it is set or read from the stream.
			quanNum = ar.sInt(quanNum);
			psw = ar.sString(psw);
			roomID = ar.sInt(roomID);
			selectWayNum = ar.sInt(selectWayNum);
		}
	}
}
