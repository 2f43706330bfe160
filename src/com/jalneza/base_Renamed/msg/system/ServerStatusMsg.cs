/*
 * Status report of link counters: loop count, message totals, link count, dbgate send and receive
 * counts, the current command, the link name and the login count. serialize carries all eleven
 * fields after the base fields, and both ends must agree on their order and types. Desc builds a
 * labelled summary of seven of them. toStr builds a line for every field, using the field names as
 * labels.
 */
using System;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.base_Renamed.object_Renamed;

namespace com.jalneza.base_Renamed.msg.system
{
    //褰撳墠娑堟伅鏁?
    public class ServerStatusMsg : NetMsgBase
    {
        public long loopCounter = 0;
        public long currentMsgNum = 0;
        public long msgProcessed = 0;
        public long linkNum = 0;
        public long msgReceived = 0;
        public long msgSend = 0;
        public long dbgateMsgSendNum = 0;
        public long dbgateMsgReceivedNum = 0;
        public int curentMsgCmd = 0;
        public String linkName = "";
        public int loginMsgNum;

        /// <summary>
        /// Builds a new string on each read. Every line, the last included, ends in a newline.
        /// </summary>
        public virtual String Desc
        {
            get
            {
                String str = "";
                str += "鎬诲惊鐜?" + loopCounter + "\n";
                str += "褰撳墠娑堟伅鎬婚噺=" + currentMsgNum + "\n";
                str += "宸插\uE629鐞嗘秷鎭?" + msgProcessed + "\n";
                str += "鏀跺埌娑堟伅=" + msgReceived + "\n";
                str += "鍙戦€佹秷鎭?" + msgSend + "\n";
                // Convert.ToString with base 16 gives lowercase hex with no prefix, so 255 prints
                // as ff. A negative value prints in two's complement, so -1 prints as ffffffff.
                str += "褰撳墠娑堟伅0x=" + Convert.ToString(curentMsgCmd, 16) + "\n";
                str += "鐢ㄦ埛鐧诲綍娆℃暟=" + loginMsgNum + "\n";
                return str;
            }
        }

        public ServerStatusMsg()
        {
            msgCMD = 10551302;
        }

        /// <summary>
        /// The eight counters go through sLong, while curentMsgCmd and loginMsgNum go through sInt.
        /// The receiving side must match each call's type as well as the order.
        /// </summary>
        public override void serialize(ObjectSerializer ar)
        {
            base.serialize(ar);
            loopCounter = ar.sLong(loopCounter);
            currentMsgNum = ar.sLong(currentMsgNum);

            msgProcessed = ar.sLong(msgProcessed);

            linkNum = ar.sLong(linkNum);

            msgReceived = ar.sLong(msgReceived);

            msgSend = ar.sLong(msgSend);

            dbgateMsgSendNum = ar.sLong(dbgateMsgSendNum);
            dbgateMsgReceivedNum = ar.sLong(dbgateMsgReceivedNum);
            curentMsgCmd = ar.sInt(curentMsgCmd);
            linkName = ar.sString(linkName);
            loginMsgNum = ar.sInt(loginMsgNum);
        }

        /// <summary>
        /// Unlike Desc, this prints curentMsgCmd in decimal and adds linkName, linkNum and both
        /// dbgate counters. The final line has no trailing newline.
        /// </summary>
        public virtual String toStr()
        {
            String str = "name="+linkName+"\n";
            str += "loop=" + loopCounter + "\n";
            str += "currentMsgNum=" + currentMsgNum + "\n";

            str += "msgProcessed=" + msgProcessed + "\n";

            str += "linkNum=" + linkNum + "\n";

            str += "msgReceived=" + msgReceived + "\n";

            str += "msgSend=" + msgSend + "\n";
            str += "dbgateMsgSendNum=" + dbgateMsgSendNum + "\n";
            str += "dbgateMsgReceivedNum=" + dbgateMsgReceivedNum + "\n";
                

            str += "curentMsgCmd=" + curentMsgCmd + "\n";

             str +="loginMsgNum="+ loginMsgNum;


           
            return str;
        }

    }
}
