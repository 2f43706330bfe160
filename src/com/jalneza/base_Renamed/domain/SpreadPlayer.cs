/*
 * Extends Player with one int counter, NextCounts, which starts at 0 and is stored as given.
 */
namespace com.jalneza.base_Renamed.domain
{
	/// <summary>
	/// 推广员
	/// </summary>
	public class SpreadPlayer:Player
	{
		virtual public int NextCounts
		{
			get
			{
				return nextCounts;
			}
			
			set
			{
				nextCounts = value;
			}
			
		}
		private int nextCounts = 0;
	}
}
