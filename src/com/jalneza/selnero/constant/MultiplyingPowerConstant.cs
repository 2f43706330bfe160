/*
 * Four float multipliers rising by 0.5 from 1 to 2.5, with no logic attached.
 */
namespace com.jalneza.selnero.constant
{
	public class MultiplyingPowerConstant
	{
		public const float MULTIPLYING_POWER1 = 1;
		public const float MULTIPLYING_POWER2 = 1.5f;
		public const float MULTIPLYING_POWER3 = 2;
		public const float MULTIPLYING_POWER4 = 2.5f;
	}
}
