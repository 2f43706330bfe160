using System;

namespace com.jalneza.selnero.constant
{
	/// <summary>
	/// String error codes the server sends in place of a numeric error; the client compares them as
	/// exact text.
	/// </summary>
	public class GameExceptionConstant
	{
		
		/// <summary>
		/// 超过当前服务器最大在线人数
		/// </summary>
		public const System.String CODE_ONLINE_MAX_NUM = "code_onlineMaxNum";
		/// <summary>
		/// Matched as plain text, so any change has to be made on both sides.
		/// </summary>
		public const System.String CODE_SYSTEM_STOP = "code_systemStop";
	}
}
