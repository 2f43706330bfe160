/*
 * Reconnect request that carries a player ID, an account and a password as strings, each empty by
 * default. serialize runs them after the base fields in the order playerID, userAccount,
 * userPassword, and the other end must read them in that same order.
 */
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.base_Renamed.domain;

namespace com.jalneza.base_Renamed.msg.system
{
    /// <summary>
    /// 灞呬腑鍣ㄩ噸杩炴秷鎭?
    /// </summary>
    public class LobbyReconnectMsg : NetMsgBase
    {
        public string playerID = "";
        public string userAccount = "";
        public string userPassword = "";

        public LobbyReconnectMsg()
        {
            msgCMD = 10551304;
        }
        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);

            playerID = ar.sString(playerID);
            userAccount = ar.sString(userAccount);
            userPassword = ar.sString(userPassword);
        }

    }
}
