/*
 * Message that carries taskID, cmd_type, an info string and a list of PlayerTask objects,
 * serialized in that order after the base fields. The list is replaced by the cast result of
 * sObjArray. compare orders two tasks by TaskID.
 */
using System;
using System.Collections.Generic;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.base_Renamed.domain;

namespace com.jalneza.base_Renamed.msg.task
{
    //杩斿洖瀹㈡埛绔换鍔¤褰?
    public class GetPlayerTaskMsgAck :NetMsgBase
    {
      
        public int taskID;	//鏈変换鍔1.鏃犱换鍔?	2.姣忔棩浠诲姟3.姣忔湀浠诲姟4.杩涢樁浠诲姟5.鎴愬氨浠诲姟
        public int cmd_type = 0;//淇″彿绫诲瀷1-淇濊緟寮哄姵绉嶅瓙
        public string info = "";
        public List<PlayerTask> playerTasks = new List<PlayerTask>();

        public GetPlayerTaskMsgAck()
        {
            msgCMD = 12779551;
        }
        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);
            taskID = ar.sInt(taskID);
            cmd_type = ar.sInt(cmd_type);
            info = ar.sString(info);
            playerTasks = (List<PlayerTask>)ar.sObjArray(playerTasks);
        }


        public virtual void sortTask()
        {
            if (playerTasks != null && playerTasks.Count > 1)
            {
            }
        }

        /// <summary>
        /// Returns a negative number, zero or a positive number as p1's TaskID is below, equal to
        /// or above p2's, so 3 against 5 gives a negative result. A null argument throws
        /// NullReferenceException.
        /// </summary>
        public virtual int compare(PlayerTask p1, PlayerTask p2)
        {
            return p1.TaskID.CompareTo(p2.TaskID);
        }
       
    }
}
