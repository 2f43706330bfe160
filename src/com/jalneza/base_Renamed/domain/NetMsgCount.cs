/*
 * Two public mutable fields with no properties, both starting at zero.
 */
namespace com.jalneza.base_Renamed.domain
{
	public class NetMsgCount
	{
		public long firstMsgTime = 0L;
		public int msgNum = 0;
	}
}
