/*
 * Sends an invited player the VIP room details: room and VIP table numbers as ints, then table ID,
 * player ID and password as strings.
 */
using System;
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.friend
{
	/**
	 * 我被邀请进入房间的消息
	 */
	public class BeInvitedEnterVipRoomMsg : NetMsgBase
	{
		public int roomID = 0;
		
		public int vipTableID = 0;
		
		public String tableID = "";
		
		public String playerID = "";

	    public String password = "";//密码

		public BeInvitedEnterVipRoomMsg()
		{
			msgCMD = 12780036;
		}
		
		override public void  serialize(ObjectSerializer ar)
		{
			base.serialize(ar);
			
			// The five fields are serialized in declaration order after the header. tableID is a
			// string, while the two numbers before it are ints.
			roomID = ar.sInt(roomID);
            vipTableID = ar.sInt(vipTableID);
            tableID = ar.sString(tableID);
            playerID = ar.sString(playerID);
            password = ar.sString(password);//密码
		}
	}
}
