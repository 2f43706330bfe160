/*
 * Reply carrying the same ItemBase list type that LoginMsgAck sends, plus the sellerWXNum string.
 * The list starts empty and is replaced by the List<ItemBase> that sObjArray returns.
 */
using System.Collections.Generic;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.selnero.domain;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.playeropration
{
    public class RefreshItemBaseMsgAck : NetMsgBase
    {

        public List<ItemBase> baseItemList = new List<ItemBase>();
        public string sellerWXNum = "";

        public RefreshItemBaseMsgAck()
        {
            msgCMD = 12779785;
        }

        public override void serialize(ObjectSerializer ar)
        {
            base.serialize(ar);
            // The item list comes first, then sellerWXNum.
            baseItemList = (List<ItemBase>)ar.sObjArray(baseItemList);
            sellerWXNum = ar.sString(sellerWXNum);
        }
    }
}
