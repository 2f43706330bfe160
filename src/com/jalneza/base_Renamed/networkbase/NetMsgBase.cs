/*
 * Base of every message here. serialize handles the common header: command, session ID, the md5Key
 * string and six int fields named unused_0 to unused_5. Each subclass calls it before its own
 * fields, so the header always leads the body. It does not call BaseObject.serialize.
 */
using System;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.networkbase
{
	public class NetMsgBase:com.jalneza.base_Renamed.object_Renamed.BaseObject
	{
		public int msgCMD = 0; // 消息命令字
		public long sessionID = 0;
        public String md5Key = "";
        /// <summary>
        /// Not serialized, so it stays local to the instance that sets it.
        /// </summary>
        public bool neverCompressedMe = false; // 是否不进行压缩，
		public int unused_0 = 0;
		public int unused_1 = 0; // 万一以后有变化可以考虑用而已留下4个整数
		public int unused_2 = 0; // 即使以后改成二进制格式，也可以考虑用于减少网络流量
		public int unused_3 = 0;
		public int unused_4 = 0;
		public int unused_5 = 0;
		
		public override void  serialize(ObjectSerializer ar)
		{
			// Like every other field, msgCMD is reassigned from the serializer's return, so it can
			// replace the value set by the subclass constructor.
			msgCMD = ar.sInt(msgCMD);
			sessionID = ar.sLong(sessionID);
            md5Key = ar.sString(md5Key);
			unused_0 = ar.sInt(unused_0);
			unused_1 = ar.sInt(unused_1);
			unused_2 = ar.sInt(unused_2);
			unused_3 = ar.sInt(unused_3);
			unused_4 = ar.sInt(unused_4);
			unused_5 = ar.sInt(unused_5);
		}
	}
}
