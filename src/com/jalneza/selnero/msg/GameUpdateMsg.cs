/*
 * Message reporting a game update: the final score, a player name, a task data type and touch
 * count, and two combo counts, serialized in declaration order.
 */
namespace com.jalneza.selnero.msg
{
	
	public class GameUpdateMsg:com.jalneza.base_Renamed.networkbase.NetMsgBase
	{
		public int score = 0; // 牌局之结束后计算胜负值的最终输赢分数
		public string playerName = ""; // 谁赢了,输了的名字
		public int taskDataType = 0; // dataType
		public int taskTouchNum = 0; // touchNumber
		public int gameMaxCombo = 0; // 游戏过程中的最大连击次数
		public int maxComboNum = 0; // 游戏过程中达到的最大连击数

		public GameUpdateMsg()
		{
			msgCMD = 12779527;
		}
		
        public override void  serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
		{
			base.serialize(ar);
			// The base fields come first. playerName is the only string and sits second among the
			// six fields.
			score = ar.sInt(score);
			playerName = ar.sString(playerName);
			taskDataType = ar.sInt(taskDataType);
			taskTouchNum = ar.sInt(taskTouchNum);
			gameMaxCombo = ar.sInt(gameMaxCombo);
			maxComboNum = ar.sInt(maxComboNum);
		}
	}
}
