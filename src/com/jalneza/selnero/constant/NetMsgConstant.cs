/*
 * Lobby network constants: a fixed MSG_FLAG value, one lobby group with six command codes from 1
 * to 6, two player states, two object types and a float running speed.
 */
namespace com.jalneza.selnero.constant
{
	public class NetMsgConstant
	{
		public const int STATE_IDLE = 1;
		public const int STATE_RUN = 2;
		
		public const float RUNNING_SPEED = 48.0F;
		
		public const int MSG_FLAG = 1648979551;
		
		public const int MSG_GROUP_LOBBY = 1;
		
		public const int MSG_CMD_ENTER_LOBBY = 1;
		public const int MSG_CMD_EXIT_LOBBY = 2;
		public const int MSG_CMD_PLAYER_MOVE = 3;
		public const int MSG_CMD_GET_PLAYER_LIST = 4;
		public const int MSG_CMD_PLAYER_ATTACK = 5;
		public const int MSG_CMD_PLAYER_ROUTE = 6;
		
		public const int OBJECT_TYPE_BASE = 0;
		public const int OBJECT_TYPE_POINT = 1;
	}
}
