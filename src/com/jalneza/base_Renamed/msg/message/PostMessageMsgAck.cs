/*
 * Reply to a chat post carrying the post's type, operation ID and voice length, then the sender's
 * player ID, account and nickname, an index int, the voice bytes and the text, in declaration
 * order after the header.
 */
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.message
{
	public class PostMessageMsgAck : NetMsgBase
	{
		public int infoType =0; // 0: 文本 1: 语音 2： 客户端动画
		public int opertaionID = 0; // 操作ID
		public int iTimeLenght = 0; // 如果是语音操作ID,这个是语音时间长度
		public string playerID =""; // 发送者玩家ID
		public string account =""; // 发送者玩家账号
        public string nickname = ""; //玩家昵称
		public int playerindex = 0; // 如果是客户端动画，这个是动画对应的索引
        public byte[] infoSound = new byte[0]; //语音
		public string infoText =""; // 聊天文本
		
		
		public PostMessageMsgAck()
		{
			msgCMD = 12779624;
		}
		
		override public void  serialize(ObjectSerializer ar)
		{
			base.serialize(ar);
			
			infoType = ar.sInt(infoType);
			opertaionID = ar.sInt(opertaionID);
			iTimeLenght = ar.sInt(iTimeLenght);
			playerID = ar.sString(playerID);
			account = ar.sString(account);
            nickname = ar.sString(nickname);
			// Unlike PostMessageMsg, this has no receiveID or txt; playerindex sits between the
			// sender fields and the voice bytes.
			playerindex = ar.sInt(playerindex);
            infoSound = ar.sBytes(infoSound);
            infoText = ar.sString(infoText);
		}
	}
}
