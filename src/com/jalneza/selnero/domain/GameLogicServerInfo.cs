/*
 * Describes one game logic server: its session, id and name, two IP strings, game and patch ports,
 * four per-room player counts and a total online count. serialize is empty, so none of these
 * fields are written or read through ObjectSerializer.
 */
using System;
using com.jalneza.base_Renamed.object_Renamed;
using IoSession = System.IoSession;

namespace com.jalneza.selnero.domain
{
	
	public class GameLogicServerInfo:BaseObject
	{
		override public void  serialize(ObjectSerializer ar)
		{
		}

		public IoSession session;
		public System.String serverID = "";
		public System.String serverName = "";
		public System.String telecomIP = "";
		public System.String unicomIP = "";
		public int gamePort = 0;
		public int patchPort = 0;
		public int room0PlayerNum = 0;
		public int room1PlayerNum = 0;
		public int room2PlayerNum = 0;
		public int room3PlayerNum = 0;
		
		public int onlinePlayerNum = 0;
	}
}
