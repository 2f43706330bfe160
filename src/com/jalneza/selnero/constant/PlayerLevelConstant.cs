/*
 * Five player levels, 0 to 4, each constant equal to its own number.
 */
namespace com.jalneza.selnero.constant
{
	public class PlayerLevelConstant
	{
		public const int LEVEL_4 = 4;
		public const int LEVEL_3 = 3;
		public const int LEVEL_2 = 2;
		public const int LEVEL_1 = 1;
		public const int LEVEL_0 = 0;
	}
}
