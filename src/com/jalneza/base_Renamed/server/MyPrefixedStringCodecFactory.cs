using System;

namespace com.jalneza.base_Renamed.server
{
	/// <summary>
	/// The codec of the game socket: a MyPrefixedStringDecoder for each session, and strings
	/// written as their bytes in the charset.
	/// </summary>
	public class MyPrefixedStringCodecFactory : ProtocolCodecFactory
	{
		private System.Charset charset;

		public MyPrefixedStringCodecFactory(System.Charset charset)
		{
			this.charset = charset;
		}

		public virtual CumulativeProtocolDecoder getDecoder(IoSession session)
		{
			return new MyPrefixedStringDecoder(charset);
		}

		public virtual IoBuffer encode(IoSession session, object message)
		{
			return IoBuffer.wrap(charset.GetBytes(message.ToString()));
		}
	}
}
