/*
 * Routes each received message to a handler by its command number, and sends messages by encoding
 * them onto a session. processMsg drops input with a null wrapper, message or session, then picks
 * a handler by range. System-maintain commands go through systemMsgProcess to maintainMsgProc.
 * That method answers heartbeats, stores heartbeat reply times, handles link validation and lost
 * links, and updates online counts. When InTransportServer is true, every other command goes to
 * mainServerMsgProcess. Otherwise the patch, game and center ranges each go to their own virtual
 * handler, and the base versions only print a line. sendMsg encodes each outgoing message and
 * counts it.
 */
using System;
using com.jalneza.base_Renamed.constant;
using com.jalneza.base_Renamed.msg.system;
using com.jalneza.base_Renamed.server;
using com.jalneza.selnero.common;
using System.Net.Sockets;
using mjProtocolclient.@base.networkbase;

namespace com.jalneza.base_Renamed.networkbase
{
    /// <summary>
    /// 娑堟伅澶勭悊
    /// </summary>
    public class BaseMsgProcessor
    {
        private static Logger logger = Logger.getLogger(typeof(BaseMsgProcessor));

        /// <summary>
        /// Read and written only through CheckKey; nothing else in this class uses it.
        /// </summary>
        private string checkKey = "";
        /// <summary>
        /// When true, processMsg sends every command outside the system range to
        /// mainServerMsgProcess. It then returns at once, so none of the other range checks and no
        /// timing apply.
        /// </summary>
        public virtual bool InTransportServer
        {
            get
            {
                return this.inTransportServer;
            }
            set
            {
                this.inTransportServer = value;
            }
        }

        public virtual string CheckKey
        {
            get
            {
                return this.checkKey;
            }
            set
            {
                this.checkKey = value;
            }
        }

        /// <summary>
        /// 缁存姢娑堟伅
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="session"></param>
        private void maintainMsgProc(NetMsgBase msg, IoSession session)
        {
            // This is milliseconds since the Unix epoch, taken from local time.
            long serverTime = (DateTime.Now.Ticks - DateTime.UnixEpoch.Ticks) / TimeSpan.TicksPerMillisecond;// 绋嬪簭杩愯鏃堕棿锛岀簿纭埌姣锛?100涓囷級
            // Each case matches one exact command constant. Any other command in the maintain
            // range is logged as an error and gets no reply.
            int cmd = msg.msgCMD;
            switch (cmd)
            {
                case MsgCmdConstant.MSG_HEART_BEATING:
                    {
                        HeartBeatingAckMsg ack = new HeartBeatingAckMsg();//杩斿洖蹇冭烦鍝嶅簲
                        sendMsg(session, ack);
                    }
                    break;
                case MsgCmdConstant.MSG_HEART_BEATING_ACK:
                    {
                        // Stores the local-time milliseconds computed at the top, overwriting the
                        // previous value. For example, a tick difference of 15,000,000,000,000
                        // from the epoch gives 1,500,000,000.
                        session.setAttribute("HEART_BEATING_ACK_TIME", serverTime);
                    }
                    break;

                case MsgCmdConstant.MSG_LINK_VALIDATION:
                    {
                        LinkValidationMsg linkValidationMsg = (LinkValidationMsg)msg;

                        // The reply is built in send_server_time_to_client from the session and
                        // the current time.
                        send_server_time_to_client(session);
                    }
                    break;
                case MsgCmdConstant.MSG_LINK_VALIDATION_ACK:
                    {
                        LinkValidationMsgAck linkValidationMsg = (LinkValidationMsgAck)msg;

                        // Passes the reply's serverName and linkName to the link_validation_passed
                        // hook, which is empty in this class.
                        link_validation_passed(session, linkValidationMsg.serverName, linkValidationMsg.linkName);
                    }
                    break;
                case MsgCmdConstant.MSG_LINK_BROKEN:
                    {
                        // The cast throws InvalidCastException if a message with this command is
                        // not a LinkBrokenMsg.
                        playerLinkBroken((LinkBrokenMsg)msg, session);
                    }
                    break;
                case MsgCmdConstant.MSG_SERVER_ONLINENUM:
                    {
                        // The cast throws InvalidCastException if a message with this command is
                        // not a ServerOnlineNumMsg. Otherwise the static updateOnline receives it.
                        PlayerOnlineManager.updateOnline((ServerOnlineNumMsg)msg);
                    }
                    break;
                default:
                    {
                        logger.error("maintainMsgProc error,unknown msg,cmd=" + cmd);
                    }
                    break;
            }
        }

        /// <summary>
        /// Hook for a lost link. The base version only logs the session id at error level.
        /// </summary>
        protected internal virtual void playerLinkBroken(LinkBrokenMsg msg, IoSession session)
        {
            logger.error("playerLinkBroken,id=" + session.getId());
        }
        /// <summary>
        /// 鐢ㄦ埛閾捐矾楠岃瘉閫氳繃浜?鍙戦€佹湇鍔＄鏃堕棿
        /// </summary>			
        /// <param name="session">
        /// A <see cref="IoSession"/>
        /// </param>
        private void send_server_time_to_client(IoSession session)
        {
            logger.error("send_server_time_to_client,id=" + session.getId());
            // Sets LINK_CHECK_RESULT to 0 and LINK_NAME to the literal text linkName before the
            // hook runs, so player_link_validation_passed can already read both.
            session.setAttribute("LINK_CHECK_RESULT", 0);
            session.setAttribute("LINK_NAME", "linkName");
            player_link_validation_passed(session);
            LinkValidationMsgAck ack = new LinkValidationMsgAck();
            // The derived key text set below replaces this literal, so only the key text is sent.
            ack.linkName = "linkName";
            DateTime dt = DateService.CurrentUtilDate;

            // The tick count of DateService.CurrentUtilDate is multiplied by 3, then 13249 is
            // added and the result is XORed with a fixed constant, all in long arithmetic. The
            // decimal text of the result becomes linkName. For example, 100 ticks give 300 + 13249
            // = 13549 before the XOR.
            long key = (dt).Ticks;
            key = key * 3L + 13249L;
            long cc = 379568006245515009L;
            key = key ^ cc;
            string str = key.ToString();

            ack.linkName = str;
            sendMsg(session, ack);
        }

        /// <summary>
        /// Empty hook that maintainMsgProc calls with the server and link names from a
        /// LinkValidationMsgAck.
        /// </summary>
        protected internal virtual void link_validation_passed(IoSession session, String server_name, String linkName)
        {
        }

        /// <summary>
        /// Empty hook; nothing in this class calls it.
        /// </summary>
        protected internal virtual void sessionClosed(IoSession session)
        {
        }


        /// <summary>
        /// Empty hook that runs after the LINK_CHECK_RESULT and LINK_NAME attributes are set and
        /// before the validation reply is sent.
        /// </summary>
        protected internal virtual void player_link_validation_passed(IoSession session)
        {
        }

        protected internal virtual void systemMsgProcess(NetMsgBase msg, IoSession session)
        {
            // Both bounds are exclusive here, so a command equal to either bound goes to the error
            // log.
            if ((msg.msgCMD > MsgCmdConstant.MSG_GROUP_SYSTEM_MAINTAIN_START) && (msg.msgCMD < MsgCmdConstant.MSG_GROUP_SYSTEM_MAINTAIN_END))
            {
                maintainMsgProc(msg, session);
            }
            else
            {
                logger.error("systemMsgProcess error,unknown msg,cmd=" + msg.msgCMD);
            }
        }
        /// <summary>
        /// 鍙戦€佹秷鎭紙閫愪釜鍙戦€侊級
        /// </summary>
        protected internal long msgSendNum = 0;

        /// <summary>
        /// Returns without counting if the session or the message is null. The counter goes up
        /// before encoding, so a message that MsgEncoder.encode turns into null is still counted
        /// but never written.
        /// </summary>
        public virtual void sendMsg(IoSession session, NetMsgBase msg)
        {

            if (session == null || msg == null)
            {
                return;
            }

            this.msgSendNum++;

            IoBuffer ioBuffer = MsgEncoder.encode(msg);

            if (ioBuffer != null)
                session.write(ioBuffer);




        }

        /// <summary>
        /// The base version only prints its name to the console and ignores the message.
        /// </summary>
        protected internal virtual void gameMsgProcess(NetMsgBase msg, IoSession session)
        {
            Console.Out.WriteLine("gameMsgProcess");
        }

        /// <summary>
        /// The base version only prints its name; the patch range reaches it when InTransportServer
        /// is false.
        /// </summary>
        protected internal virtual void updateMsgProcess(NetMsgBase msg, IoSession session)
        {
            Console.Out.WriteLine("updateMsgProcess");
        }
        /// <summary>
        /// 涓績鏈嶅姟鍣ㄦ秷鎭鐞?
        /// </summary>	
        protected internal virtual void centerServerMsgProcess(NetMsgBase msg, IoSession session)
        {
            // The base version only prints its name to the console and ignores the message.
            Console.Out.WriteLine("centerServerMsgProcess");
        }
        /// <summary>
        /// 杞彂鏈嶅姟鍣ㄥ悓姝ユ秷鎭?-
        /// 杩欎簺娑堟伅鐨勫彂閫佽€呬篃鍙兘鏄浼犳湇鍔″櫒
        /// 鐗堟湰鏇存柊锛岀▼搴忕壒寰佸法澶у彉鍖?鎵€浠ュ父瑙勬秷鎭湪杞彂鏈嶅姟鍣ㄦ棤浠讳綍閫昏緫锛屽叏閮ㄦ槸鍚屾鍛戒护
        /// </summary>
        private bool inTransportServer = false;
        protected internal virtual void mainServerMsgProcess(NetMsgBase msg, IoSession session)
        {
            // The base version only prints its name; every non-system command reaches it when
            // InTransportServer is true.
            Console.Out.WriteLine("mainServerMsgProcess");
        }
        /// <summary>
        /// 鍑芥暟鍐呴儴浼氳皟鐢ㄤ笟鍔¤嚜宸辩殑娑堟伅澶勭悊
        /// </summary>
        /// <param name="recvMsg"></param>
        public virtual void processMsg(ReceivedMsg recvMsg)
        {
            // Returns quietly, with nothing logged, when the wrapper, its msg or its session is
            // null.
            if (recvMsg == null || recvMsg.msg == null || recvMsg.session == null)
            {

                return;
            }

            // Taken before routing, in ticks, so the timing below covers the whole handler call.
            long startTime = DateService.CurrentUtilDate.Ticks;
            int cmd = recvMsg.msg.msgCMD;

            //鍛戒护鍒嗚
            if (cmd >= MsgCmdConstant.MSG_GROUP_SYSTEM_MAINTAIN_START && cmd < MsgCmdConstant.MSG_GROUP_SYSTEM_MAINTAIN_END)
            {
                // System-maintain commands are handled here whatever InTransportServer is set to,
                // and they skip the timing check.
                systemMsgProcess(recvMsg.msg, recvMsg.session);
            }
            else
            {
                if (inTransportServer)
                {

                    mainServerMsgProcess(recvMsg.msg, recvMsg.session);

                    return;
                }

                // Each range check excludes both of its bounds. A command that sits on a bound, or
                // falls in no range, ends at the error log.
                if (cmd > MsgCmdConstant.MSG_GROUP_PATCH_SERVER_START && cmd < MsgCmdConstant.MSG_GROUP_PATCH_SERVER_END)
                {
                    updateMsgProcess(recvMsg.msg, recvMsg.session);
                }
                else if (cmd > MsgCmdConstant.MSG_GROUP_GAME_START && cmd < MsgCmdConstant.MSG_GROUP_GAME_END)
                {
                    gameMsgProcess(recvMsg.msg, recvMsg.session);

                }
                else if (cmd > MsgCmdConstant.MSG_GROUP_CENTER_SERVER_START && cmd < MsgCmdConstant.MSG_GROUP_CENTER_SERVER_END)
                {

                    centerServerMsgProcess(recvMsg.msg, recvMsg.session);
                }
                else
                {
                    logger.error("unknown message cmd:" + cmd);
                }


                long endTime = DateService.CurrentUtilDate.Ticks;
                // Ticks are 100 ns, so dividing by TicksPerMillisecond (10,000) gives
                // milliseconds. For example, 52,000,000 ticks is 5,200 ms, which meets the 5000
                // limit, so it is logged with the command in hex.
                long span = (endTime - startTime) / TimeSpan.TicksPerMillisecond;


                if (span >= 5000L)
                {
                    logger.error("msg process time too long, msgcmd=" + Convert.ToString(cmd, 16) + ",time=" + span);
                }



            }
        }//end process



    }
}
