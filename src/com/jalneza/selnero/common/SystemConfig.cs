using com.jalneza.base_Renamed.server;
using mjProtocolclient.selnero.common;

namespace com.jalneza.selnero.common
{
	/// <summary>
	/// The running server's parts, set by the start and read by the handlers and the robots.
	/// </summary>
	public class SystemConfig
	{
		public static GameSocketServer gameSocketServer;
		public static IgameLogic gameLogic;
	}
}
