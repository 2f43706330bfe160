/*
 * Answers game notifications for a player driven through IMachineCard. Each handler turns a
 * PlayerOperationNotifyMsg into a PlayerTableOperationMsg, sets the operation code and the
 * player's table position, and passes it to SystemConfig.gameLogic.playerOperation as that
 * player's reply. The class has no fields, so the calls do not depend on each other and can come
 * in any order.
 */
using System;
using com.jalneza.selnero.common;
using com.jalneza.selnero.domain;
using com.jalneza.selnero.machine;
using com.jalneza.selnero.msg;
using com.jalneza.base_Renamed.constant;
using com.jalneza.base_Renamed.domain;
namespace com.jalneza.selnero.machine.impl
{
	public class TuoGuan : IMachineCard {
    
    public virtual void  chu_card(GameTable gt, Player pl, PlayerOperationNotifyMsg msg)
    {
        PlayerTableOperationMsg ack = new PlayerTableOperationMsg();
        ack.operation = GameConstant.MAHJONG_OPERTAION_CHU;
        // A non-zero chi_card_value is taken as the card to discard. Otherwise the first card in
        // the hand is used, so the hand must not be empty at this point.
        if (msg.chi_card_value != 0)
            ack.card_value = msg.chi_card_value;
        else
            ack.card_value = pl.getCardsInHand()[0];
        ack.player_table_pos = pl.TablePos;
        SystemConfig.gameLogic.playerOperation(ack, pl);
    }

    public virtual void  chi_card(GameTable gt, Player pl, PlayerOperationNotifyMsg msg)
    {
        PlayerTableOperationMsg ack = new PlayerTableOperationMsg();
        ack.operation = GameConstant.MAHJONG_OPERTAION_CHI;
        ack.player_table_pos = pl.TablePos;
        // chi_card_value packs up to four card values, one per byte starting from the low end. The
        // first pair of adjacent non-zero bytes is repacked into the low two bytes of sel.
        // Example: 0x00030201 gives v1=1 and v2=2, so sel = 1 | (2 << 8) = 0x0201.
        int v = msg.chi_card_value;
        int v1 = v & 0xff;
        int v2 = (v >> 8) & 0xff;
        int v3 = (v >> 16) & 0xff;
        int v4 = (v >> 24) & 0xff;
        int sel = 0;
        if (v1 != 0 && v2 != 0)
            // val1+val2
            sel = v1 | (v2 << 8);
        else if (v2 != 0 && v3 != 0)
            // val2+val3
            sel = v2 | (v3 << 8);
        else if (v3 != 0 && v4 != 0)
            // val3+val4
            sel = v3 | (v4 << 8);
        else
        {
            // In this case sel stays 0, and the operation is still sent with card_value 0.
            System.Console.Out.WriteLine("robot chi error.");
        }
        ack.card_value = sel;
        SystemConfig.gameLogic.playerOperation(ack, pl);
    }

    public virtual void  peng_card(GameTable gt, Player pl, PlayerOperationNotifyMsg msg)
    {
        PlayerTableOperationMsg ack = new PlayerTableOperationMsg();
        ack.operation = GameConstant.MAHJONG_OPERTAION_PENG;
        ack.player_table_pos = pl.TablePos;
        ack.card_value = msg.peng_card_value;
        SystemConfig.gameLogic.playerOperation(ack, pl);
    }

    public virtual void  gang_card(GameTable gt, Player pl, PlayerOperationNotifyMsg msg)
    {
        PlayerTableOperationMsg ack = new PlayerTableOperationMsg();
        ack.operation = GameConstant.MAHJONG_OPERTAION_MING_GANG;
        ack.player_table_pos = pl.TablePos;
        // The gang card is read from peng_card_value, the same field that peng_card uses.
        ack.card_value = msg.peng_card_value;
        SystemConfig.gameLogic.playerOperation(ack, pl);
    }

    public virtual void  hu_card(GameTable gt, Player pl, int card)
    {
    }
    public virtual void  chiting_card(GameTable gt, Player pl, PlayerOperationNotifyMsg msg)
    {
        PlayerTableOperationMsg ack = new PlayerTableOperationMsg();
        // Replies with a cancel operation and passes chi_card_value through unchanged as the card.
        ack.operation = GameConstant.MAHJONG_OPERTAION_CANCEL;
        ack.player_table_pos = pl.TablePos;
        ack.card_value = msg.chi_card_value;
        SystemConfig.gameLogic.playerOperation(ack, pl);
    }

    public virtual void  ting_card(GameTable gt, Player pl, PlayerOperationNotifyMsg msg)
    {
    }
}
}
