/*
 * Login reply bundling what the client receives on entry: the Player object and item list, result
 * and reward numbers, gold tiers, friends, flags, rooms, client config parameters, a notice and a
 * head image URL. serialize handles them in declaration order after the NetMsgBase header. It
 * mixes single objects (sObject), object lists (sObjArray), int lists (sIntArray), ints and
 * strings, and each list is cast back to its List type.
 */
using System;
using System.Collections.Generic;
using com.jalneza.base_Renamed.domain;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.selnero.domain;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.login
{
	public class LoginMsgAck : NetMsgBase
	{
		// 玩家的个人信息
        public Player player=null;
        public List<ItemBase> baseItemList = new List<ItemBase>();
		
		public int result = 0; // 登陆结果
        public int reward = 0; // 奖励金币  滚动效果   55+重新登录红框还有
        public int lifeCD = 0; // 破产救济倒数时间
        public int firstLogin = 0; // 是否第一次登录 1为第一次登录
        public String bigGiftContent = ""; // 大礼包信息 以';'为切割符,['礼包名称'、'售价']
        public int continueLanding = 0; //  连续登陆天数

		////游戏层次信息
		public List<int> goldList = new List<int>();
		
		////放置玩家好友信息
        public List<FriendPlayer> friends = new List<FriendPlayer>();
		
        public int ackFlags = 0;    // 是否有公告?福利?
        public int handsDefintions = 0; // 牌类型的定义，

        public List<int> itemAndNumsList = new List<int>();
        public List<GameRoom> rooms = new List<GameRoom>();
        public List<SystemConfigPara> clientParma = new List<SystemConfigPara>();

        public int noticeIsExit = 0;

        public String noticeTitle = "";
        public String noticeContent = "";
        
        public String headImageUrl = "";

		public LoginMsgAck()
		{
			msgCMD = 12779555;
		}
		
		override public void  serialize(ObjectSerializer ar)
		{
			base.serialize(ar);
			
			// player starts null, unlike the list fields, so its value here is whatever sObject
			// returns. The cast yields null for null and throws for any non-Player object.
			player = (Player)ar.sObject(player);
			baseItemList = (List<ItemBase>)ar.sObjArray(baseItemList);

			result = ar.sInt(result);
            reward = ar.sInt(reward);
            lifeCD = ar.sInt(lifeCD);
            firstLogin = ar.sInt(firstLogin);
            bigGiftContent = ar.sString(bigGiftContent);
            continueLanding = ar.sInt(continueLanding);
			// goldList and itemAndNumsList use sIntArray rather than sObjArray, and each result is
			// cast back to List<int>.
			goldList = (List<int>)ar.sIntArray(goldList);
			
			friends = (List<FriendPlayer>)ar.sObjArray(friends);
			
			ackFlags = ar.sInt(ackFlags);
            handsDefintions = ar.sInt(handsDefintions);
            itemAndNumsList = (List<int>)ar.sIntArray(itemAndNumsList);
            rooms = (List<GameRoom>)ar.sObjArray(rooms);
            clientParma = (List<SystemConfigPara>)ar.sObjArray(clientParma);
            // noticeIsExit is an int sent before the title and content, and both strings are
            // serialized whatever its value.
            noticeIsExit = ar.sInt(noticeIsExit);
            noticeTitle = ar.sString(noticeTitle);
            noticeContent = ar.sString(noticeContent);
            headImageUrl = ar.sString(headImageUrl);
		}
	}
}
