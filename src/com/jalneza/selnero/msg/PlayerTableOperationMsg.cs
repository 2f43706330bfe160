namespace com.jalneza.selnero.msg
{

    /// <summary>
    /// A player's answer at the table: operation is one MAHJONG_OPERTAION_* code, card_value the
    /// tile (or packed tiles) it is for.
    /// </summary>
    public class PlayerTableOperationMsg : com.jalneza.base_Renamed.networkbase.NetMsgBase
    {
        public int operation = 0;
        public int card_value = 0;
        public int player_table_pos = 0;
        public int opValue = 0;

        public PlayerTableOperationMsg()
        {
            msgCMD = 12779618;
        }

        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);
            operation = ar.sInt(operation);
            card_value = ar.sInt(card_value);
            player_table_pos = ar.sInt(player_table_pos);
            opValue = ar.sInt(opValue);
        }
    }
}
