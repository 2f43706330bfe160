/*
 * A plain record of a player name, an item id and a time.
 */
using System;

namespace com.jalneza.base_Renamed.domain
{
	public class AttackInfo
	{
		public String playerName = "";
		public int item_base_id = 0;
		public long time = 0;
	}
}
