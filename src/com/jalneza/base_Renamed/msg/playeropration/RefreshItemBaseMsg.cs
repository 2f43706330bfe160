/*
 * Asks for one account's item base list, sending only the account string after the header. account
 * has no initializer and is null until set.
 */
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.playeropration
{
    public class RefreshItemBaseMsg: NetMsgBase
    {
        public string account; // 玩家账号
        public RefreshItemBaseMsg()
        {
            msgCMD = 12779784;
        }

        public override void serialize(ObjectSerializer ar)
        {
            base.serialize(ar);

            account = ar.sString(account);
        }


    }
}
