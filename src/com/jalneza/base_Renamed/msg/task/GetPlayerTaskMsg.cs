/*
 * Request that carries two ints, taskID and cmd_type. serialize runs taskID and then cmd_type
 * after the base fields, and GetPlayerTaskMsgAck opens its own fields with the same two.
 */
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.base_Renamed.domain;

namespace com.jalneza.base_Renamed.msg.task
{
    //瀹㈡埛绔姹傝幏鍙栦换鍔¤褰?
    public class GetPlayerTaskMsg : NetMsgBase {
        public int taskID;	//鏈変换鍔1.鏃犱换鍔?	2.姣忔棩浠诲姟3.姣忔湀浠诲姟4.杩涢樁浠诲姟5.鎴愬氨浠诲姟
        public int cmd_type = 0;//淇″彿绫诲瀷1-淇濊緟寮哄姵绉嶅瓙

        public GetPlayerTaskMsg()
        {
            msgCMD = 12779549;
        }
        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);
            taskID = ar.sInt(taskID);
            cmd_type = ar.sInt(cmd_type);
        }
    }
}
