using System.Collections.Generic;
using com.jalneza.selnero.common;
using com.jalneza.selnero.domain;
using com.jalneza.selnero.msg;
using com.jalneza.base_Renamed.domain;


namespace com.jalneza.selnero.machine.impl
{
    /// <summary>
    /// Card logic for level-1 robots. The hand-analysis helpers return 0 and the play callbacks
    /// build replies without sending them.
    /// </summary>
    public class GeneralMachine : IMachineCard
    {

        public GeneralMachine()
        {
            InitBlock();
        }
        private void InitBlock()
        {
        }

        public virtual void chu_card(com.jalneza.selnero.domain.GameTable gt, com.jalneza.base_Renamed.domain.Player pl, com.jalneza.selnero.msg.PlayerOperationNotifyMsg msg)
        {
        }
        public virtual byte chupai_call(System.Collections.Generic.List<byte> handCards, byte chucard)
        {
            return 0;
        }
        public virtual byte find_sanlian_dui_card(System.Collections.Generic.List<byte> cards)
        {
            return 0;
        }
        public virtual byte find_lianglian_dui_card(System.Collections.Generic.List<byte> cards, int dui)
        {
            return 0;
        }
        public virtual byte find_liangmid_dui(System.Collections.Generic.List<byte> cards)
        {
            return 0;
        }
        public virtual int card_duizi(System.Collections.Generic.List<byte> cards)
        {
            return 0;
        }

        public virtual int card_num_inhand(System.Collections.Generic.List<byte> cards, byte card)
        {
            return 0;
        }

        public virtual byte remain_cards(System.Collections.Generic.List<byte> cards, int low, int height, int taget)
        {
            return 0;
        }

        public virtual void peng_card(com.jalneza.selnero.domain.GameTable gt, com.jalneza.base_Renamed.domain.Player pl, com.jalneza.selnero.msg.PlayerOperationNotifyMsg msg)
        {
            // Masking with 0x70 keeps bits 4 to 6 of the peng card value, for example 0x25 & 0x70
            // = 0x20.
            int inHandCardHeight = msg.peng_card_value & 0x70;
            // Clears the robot's pending discard before it answers a claim, so a stale discard
            // choice is not replayed.
            pl.resetRobotNextChu();

            PlayerTableOperationMsg ack = new PlayerTableOperationMsg();
            // Only the low byte is passed, so higher bits in peng_card_value are cut off; 0x123
            // becomes 0x23.
            int quanshun = peng_isquanshun(pl, (byte)(msg.peng_card_value & 0xff));
            ack.operation = 0x02;
            ack.player_table_pos = (pl.TablePos);
            ack.card_value = msg.peng_card_value;
        }

        public virtual void gang_card(com.jalneza.selnero.domain.GameTable gt, com.jalneza.base_Renamed.domain.Player pl, com.jalneza.selnero.msg.PlayerOperationNotifyMsg msg)
        {
            pl.resetRobotNextChu();
            PlayerTableOperationMsg ack = new PlayerTableOperationMsg();
            ack.operation = 0x08;
            // opValue 0x04000000 is sent with every kong, whatever kind of kong was prompted.
            ack.opValue = 0x04000000;
            ack.player_table_pos = (pl.TablePos);
            ack.card_value = msg.peng_card_value & 0xff;
        }

        private int peng_isquanshun(com.jalneza.base_Renamed.domain.Player pl, byte pengcard)
        {
            return pengcard;
        }

        private int chi_help_call(Player pl, int v1, int v2, int v3, int v4)
        {
            int c = 0;
            return c;
        }

        public virtual void chi_card(com.jalneza.selnero.domain.GameTable gt, com.jalneza.base_Renamed.domain.Player pl, com.jalneza.selnero.msg.PlayerOperationNotifyMsg msg)
        {
        }

        public virtual void ting_card(com.jalneza.selnero.domain.GameTable gt, com.jalneza.base_Renamed.domain.Player pl, com.jalneza.selnero.msg.PlayerOperationNotifyMsg msg)
        {

        }
    }
}
