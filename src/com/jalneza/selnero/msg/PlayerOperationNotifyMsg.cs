namespace com.jalneza.selnero.msg
{

    /// <summary>
    /// Tells a player what it may do now: operation holds the MAHJONG_OPERTAION_* bits, the card
    /// fields the tile they concern (chi_card_value packs the chi choices one byte each).
    /// </summary>
    public class PlayerOperationNotifyMsg : com.jalneza.base_Renamed.networkbase.NetMsgBase
    {
        public int operation = 0;
        public int target_card = 0;
        public int chi_card_value = 0;
        public int peng_card_value = 0;

        public PlayerOperationNotifyMsg()
        {
            msgCMD = 12779617;
        }

        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);
            operation = ar.sInt(operation);
            target_card = ar.sInt(target_card);
            chi_card_value = ar.sInt(chi_card_value);
            peng_card_value = ar.sInt(peng_card_value);
        }
    }
}
