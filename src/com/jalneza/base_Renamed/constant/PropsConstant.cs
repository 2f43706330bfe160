namespace com.jalneza.base_Renamed.constant
{
	/// <summary>
	/// 道具常量
	/// </summary>
	public class PropsConstant
	{
		/// <summary>
		/// 道具获得 </summary>
		public const int PROPS_OPRATION_GAIN = 0;
		/// <summary>
		/// 道具的使用操作 </summary>
		public const int PROPS_OPRATION_USE = 1;
	}
}
