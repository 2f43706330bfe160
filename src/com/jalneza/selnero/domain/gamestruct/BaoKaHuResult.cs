/*
 * Holds two int results, result and fanResult, both starting at 0.
 */
namespace com.jalneza.selnero.domain.gamestruct
{
	public class BaoKaHuResult
	{
		public int result = 0;
		public int fanResult = 0;
	}
}
