/*
 * Chat post request holding the info type, operation ID, voice length, receiver ID, voice bytes,
 * text and an expression string. All are serialized in declaration order after the header.
 */
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.message
{
	public class PostMessageMsg : NetMsgBase
	{
		public int infoType=0; //  0: 文本 1: 语音 2： 动画
		public int opertaionID = 0; //  操作ID
		public int iTimeLenght = 0; //  如果是语音操作ID,这个是语音时间长度
		public string receiveID =""; // 如果是私人消息，村玩家ID
		public byte[] infoSound = new byte[0]; // 如果是语音的话
		public string infoText =""; // 聊天文本
        public string txt = "";//如果是小表情的话，这个是发送表情的表达字符

		
		public PostMessageMsg()
		{
			msgCMD = 12779623;
		}

		override public void  serialize(ObjectSerializer ar)
		{
			base.serialize(ar);
			
			infoType = ar.sInt(infoType);
			opertaionID = ar.sInt(opertaionID);
			iTimeLenght = ar.sInt(iTimeLenght);
			receiveID = ar.sString(receiveID);
            // infoSound is serialized for every post type, including text ones; it defaults to an
            // empty array, not null.
            infoSound = ar.sBytes(infoSound);
            infoText = ar.sString(infoText);
            txt = ar.sString(txt);
		}
	}
}
