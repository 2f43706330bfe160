namespace com.jalneza.base_Renamed.constant
{
	/**
	 * 系统消息分组定义
	 */
	public class MsgGroupConstant
	{
	}
}
