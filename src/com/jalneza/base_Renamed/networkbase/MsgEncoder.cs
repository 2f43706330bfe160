using System;
using com.jalneza.base_Renamed.constant;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.networkbase
{
	/// <summary>
	/// Writes a message as one frame: int32 body length, int32 flags (0), then the body that
	/// NetMsgBase.serialize writes, little-endian.
	/// </summary>
	public class MsgEncoder
	{
		private static Logger logger = Logger.getLogger(typeof(MsgEncoder));

		/// <summary>
		/// The frame, ready to write, or null when the body is over NetConstant.MAX_MSG_SIZE.
		/// </summary>
		public static IoBuffer encode(NetMsgBase msg)
		{
			IoBuffer buf = IoBuffer.allocate(256);
			buf.order(GameConstant.GAME_ENCODER_ENDIAN);
			buf.putInt(0);
			buf.putInt(0);
			msg.serialize(new ObjectSerializer(false, buf));
			int len = buf.position() - NetConstant.MSG_HEADER_SIZE;
			if (len > NetConstant.MAX_MSG_SIZE)
			{
				logger.error("msg too long, cmd=" + msg.msgCMD + ",len=" + len);
				return null;
			}
			buf.position(0);
			buf.putInt(len);
			buf.position(len + NetConstant.MSG_HEADER_SIZE);
			buf.flip();
			return buf;
		}
	}
}
