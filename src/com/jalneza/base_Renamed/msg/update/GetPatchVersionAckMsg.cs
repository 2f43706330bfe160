/*
 * Message that carries a patch version, an isStrongUpdate int, two URL strings and a loginMode
 * int. serialize runs them in the declared order after the base fields. The ints start at 0 and
 * the URLs start empty.
 */
using System;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.selnero.common;
using com.jalneza.base_Renamed.domain;



namespace com.jalneza.base_Renamed.msg.update
{
    //鑾峰彇鏈€鏂扮増鏈褰?
    public class GetPatchVersionAckMsg : NetMsgBase
    {
        public int patchVersion = 0;
        public int isStrongUpdate = 0;//鏄惁寮哄埗鏇存柊 0-鍚?1-鏄?
        public String androidUrl = "";
        public String iosUrl = "";
        public int loginMode = 0;
        public GetPatchVersionAckMsg()
        {
            msgCMD = 12780802;
        }
        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);

            patchVersion = ar.sInt(patchVersion);
            isStrongUpdate = ar.sInt(isStrongUpdate);
            androidUrl = ar.sString(androidUrl);
            iosUrl = ar.sString(iosUrl);
            loginMode = ar.sInt(loginMode);
        }

    }
}
