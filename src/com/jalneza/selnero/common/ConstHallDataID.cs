namespace com.jalneza.selnero.common
{
	/// <summary>
	/// Config para ids of the hand settings sent at login.
	/// </summary>
	public class ConstHallDataID
	{
		public const int SET_HANDS_7001 = 7001;
		public const int SET_HANDS_7002 = 7002;
		public const int SET_HANDS_7003 = 7003;
		public const int SET_HANDS_7004 = 7004;
	}
}
