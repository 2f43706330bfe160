using System;
using System.Collections.Generic;
using com.jalneza.base_Renamed.constant;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.networkbase
{
	/// <summary>
	/// Reads one frame (as MsgEncoder writes it) into the message class of its command number.
	/// The classes are every NetMsgBase subclass of the program, found once. Where two classes
	/// share a number, the one this server receives wins: UpdatePlayerMsg for 12779554 and
	/// GobalConfig for 13893633.
	/// </summary>
	public class MsgDecoder
	{
		private static Logger logger = Logger.getLogger(typeof(MsgDecoder));

		private static Dictionary<int, Type> msgTypes = findMsgTypes();

		private static Dictionary<int, Type> findMsgTypes()
		{
			Dictionary<int, Type> types = new Dictionary<int, Type>();
			foreach (Type t in typeof(NetMsgBase).Assembly.GetTypes())
			{
				if (t.IsAbstract || !t.IsSubclassOf(typeof(NetMsgBase)) || t.GetConstructor(Type.EmptyTypes) == null)
				{
					continue;
				}
				int cmd = ((NetMsgBase)Activator.CreateInstance(t)).msgCMD;
				if (!types.ContainsKey(cmd))
				{
					types[cmd] = t;
				}
			}
			types[12779554] = typeof(com.jalneza.base_Renamed.msg.playeropration.UpdatePlayerMsg);
			types[13893633] = typeof(com.jalneza.base_Renamed.msg.system.GobalConfig);
			return types;
		}

		/// <summary>
		/// The message in the frame at the buffer's position, or null for an unknown number.
		/// </summary>
		public static NetMsgBase decode(IoBuffer buf)
		{
			int start = buf.position();
			buf.position(start + NetConstant.MSG_HEADER_SIZE);
			int cmd = buf.getInt();
			Type t;
			if (!msgTypes.TryGetValue(cmd, out t))
			{
				logger.error("unknown msg cmd:" + cmd);
				return null;
			}
			NetMsgBase msg = (NetMsgBase)Activator.CreateInstance(t);
			buf.position(start + NetConstant.MSG_HEADER_SIZE);
			msg.serialize(new ObjectSerializer(true, buf));
			return msg;
		}
	}
}
