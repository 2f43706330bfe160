/*
 * Invites another player into a VIP room, giving the room number, the VIP table number and the
 * invited player's ID after the header.
 */
using System;
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.friend
{
	/**
	 * 邀请朋友进房间的消息
	 */
	public class InviteFriendEnterVipRoomMsg : NetMsgBase
	{
		
		public int roomID = 0;
		
		public int vipTableID = 0;
		
		public String playerID = "";//对方的ID
		
		public InviteFriendEnterVipRoomMsg()
		{
			msgCMD = 12780035;
		}
		
		override public void  serialize(ObjectSerializer ar)
		{
			base.serialize(ar);
			
            // These match the first two ints of BeInvitedEnterVipRoomMsg, which also puts tableID
            // before the player ID and password after it.
            roomID = ar.sInt(roomID);
            vipTableID = ar.sInt(vipTableID);
            playerID = ar.sString(playerID);
		}
	}
}
