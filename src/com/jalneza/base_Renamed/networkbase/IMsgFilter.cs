/*
 * Decides for each NetMsgBase whether it passes; true means passed.
 */
namespace com.jalneza.base_Renamed.networkbase
{
	/// <summary> <p>用于对消息进行过滤</p>
	/// </summary>
	public interface IMsgFilter{
		bool isMsgPassed(NetMsgBase msg);
	}
}
