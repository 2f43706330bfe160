/*
 * Reply describing a player's game operation, with that player's seat, identity, profile and gold,
 * plus another player's name. ToString gives a one-line log summary. serialize moves the fields in
 * its own order rather than in declaration order.
 */
using System.Text;
namespace com.jalneza.selnero.msg
{
    public class PlayerGameOpertaionAckMsg : com.jalneza.base_Renamed.networkbase.NetMsgBase
    {
        public int tablePos = 0;
        public string playerID = "";
        public string playerName = "";

        /** 另一个玩家的用户名 */
        public string targetPlayerName = "";
        public int opertaionID = 0;
        public int opValue = 0;
        public int result = 0;

        /** 玩家的REMOTE 序号 */
        public int playerIndex = 0;
        public int headImg = 0;
        public int gold = 0;
        public int sex = 0;
        public int canFriend = 0;
        public string ip = "";

        public string headImageUrl = "";

        public PlayerGameOpertaionAckMsg()
        {
            this.msgCMD = 12779529;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Only ip, seat, IDs, names, msgCMD, operation and gold are shown. AppendLine then
            // adds a line break so logged entries print one per line.
            sb.AppendFormat("PlayerGameOpertaionAckMsg : ip={0},tablePos={1},playerID={2},playerName={3},targetPlayerName={4},msgCMD={5},opertaionID={6},gold={7}", ip, tablePos, playerID, playerName, targetPlayerName, msgCMD, opertaionID, gold);
            sb.AppendLine();
            return sb.ToString();
        }

        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);

            playerID = ar.sString(playerID);
            playerName = ar.sString(playerName);
            targetPlayerName = ar.sString(targetPlayerName);
            opertaionID = ar.sInt(opertaionID);
            opValue = ar.sInt(opValue);
            result = ar.sInt(result);
            playerIndex = ar.sInt(playerIndex);
            headImg = ar.sInt(headImg);
            // sex comes before gold here, although gold is declared first.
            sex = ar.sInt(sex);
            gold = ar.sInt(gold);
            // tablePos is declared first but written after gold, so both ends must follow this
            // serialize order rather than the field list.
            tablePos = ar.sInt(tablePos);
            canFriend = ar.sInt(canFriend);
            ip = ar.sString(ip);

            // headImageUrl is the last value on the wire.
            headImageUrl = ar.sString(headImageUrl);
        }

    }
}
