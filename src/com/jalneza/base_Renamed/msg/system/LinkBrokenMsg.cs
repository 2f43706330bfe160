/*
 * Message with no fields of its own; serialize covers only the base fields. BaseMsgProcessor
 * passes it on to playerLinkBroken.
 */
using com.jalneza.base_Renamed.networkbase;

namespace com.jalneza.base_Renamed.msg.system
{
    /// <summary>
    /// 閾捐矾鍏抽棴鑷抽€氱煡缁欎笟鍔＄紶杈撴湇鍔″櫒
    /// </summary>
    public class LinkBrokenMsg : NetMsgBase
    {
        public LinkBrokenMsg()
        {
            msgCMD = 10551303;
        }
        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);
        }
    }
}
