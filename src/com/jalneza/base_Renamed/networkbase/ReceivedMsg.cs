using System;

namespace com.jalneza.base_Renamed.networkbase
{
	/// <summary>
	/// A decoded message and the session it came from, queued for the processor's loop.
	/// </summary>
	public class ReceivedMsg
	{
		public NetMsgBase msg = null;
		public IoSession session = null;

		public ReceivedMsg(NetMsgBase msg, IoSession session)
		{
			this.msg = msg;
			this.session = session;
		}
	}
}
