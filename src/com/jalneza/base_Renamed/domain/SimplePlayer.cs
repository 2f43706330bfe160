/*
 * Carries a player's table-side details as public fields and passes them through an
 * ObjectSerializer in a fixed order; ToString gives a one-line debug summary of seven of them.
 */
using System;
using System.Text;
using com.jalneza.base_Renamed.object_Renamed;

namespace com.jalneza.base_Renamed.domain
{
	[Serializable]
	public class SimplePlayer:BaseObject
	{
		public String playerID = "";
		public String playerName = "";
		public int headImg = 0;
		public String headImgUrl = "";
		public int gold = 0;
		public int tablePos = 0;
		public int sex = 0;
		public int palyerIndex = 0;
		public String desc = "";
		public int fan = 0;
		public int gameResult = 0;
		public int canFriend = 0;
        public int inTable = 0;
        public int zhuangCount = 0;
        public int winCount = 0;
        public int dianpaoCount = 0;
        public int hitHorseCount = 0;//杀马个数
        public int gangCount = 0;
        public String ip = "";
        public int gameState = 0;
		public SimplePlayer()
		{
		}
		/// <summary>
		/// The output ends with AppendLine, so it always finishes with a newline; fields such as
		/// gold, ip and winCount are left out.
		/// </summary>
		public override String ToString()
		{
            System.Text.StringBuilder buf =  new System.Text.StringBuilder();
            buf.AppendFormat("SimplePlayer : playerName={0},tablePos={1},playerID={2},zhuangCount={3},hitHorseCount={4},gangCount={5},gameState={6}",
                playerName, tablePos, playerID, zhuangCount, hitHorseCount, gangCount, gameState);
            buf.AppendLine();
			return buf.ToString();
		}
		
		/// <summary>
		/// The sequence here differs from the declaration order (sex and palyerIndex come before
		/// gold), and the other end of the stream has to follow this sequence, not the
		/// declarations; a new field needs a matching line here in the right place.
		/// </summary>
		public override void  serialize(ObjectSerializer ar)
		{
			playerID = ar.sString(playerID);
			playerName = ar.sString(playerName);
			headImg = ar.sInt(headImg);
			headImgUrl = ar.sString(headImgUrl);
			sex = ar.sInt(sex);
			palyerIndex = ar.sInt(palyerIndex);
			gold = ar.sInt(gold);
			tablePos = ar.sInt(tablePos);
			desc = ar.sString(desc);
			fan = ar.sInt(fan);
			gameResult = ar.sInt(gameResult);
			canFriend = ar.sInt(canFriend);
			inTable = ar.sInt(inTable);
			zhuangCount = ar.sInt(zhuangCount);
			winCount = ar.sInt(winCount);
			dianpaoCount = ar.sInt(dianpaoCount);
			hitHorseCount = ar.sInt(hitHorseCount);
			gangCount = ar.sInt(gangCount);
			ip = ar.sString(ip);
            gameState = ar.sInt(gameState);
		}
	}
}
