/*
 * Admits connections, limits each session's message rate, can check a timestamp token inside each
 * packet, and passes decoded messages to an IMsgReceiver. A new connection is refused if its IP
 * was blocked within the last 30 minutes. msgFrequencyCheck adds an IP to that block list when one
 * session sends 40 messages in under a second. sessionIDMap holds the per-session counters and
 * ipBlackList holds block times; both are guarded by this instance's lock. When isGameLogicServer
 * is set, the rate limit and some logging are skipped.
 */
namespace com.jalneza.base_Renamed.server
{
    using com.jalneza.base_Renamed;
    using com.jalneza.base_Renamed.constant;
    using com.jalneza.base_Renamed.domain;
    using com.jalneza.base_Renamed.msg.system;
    using com.jalneza.base_Renamed.networkbase;
    using com.jalneza.selnero.common;
    using System;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Text;

    public class GameSessionHandle : IoHandlerAdapter
    {
        private static Logger logger = Logger.getLogger(typeof(GameSessionHandle));
        private IMsgReceiver msgProc = null;
        /// <summary>
        /// Only the first session created reports the local server address to msgProc.
        /// </summary>
        private bool firstSession = true;
        private IMsgFilter msgFilter = null;
        /// <summary>
        /// When true, every packet must pass md5_check before it is decoded.
        /// </summary>
        private bool needMd5Check = false;
        /// <summary>
        /// Maps session id to its message counter. An entry is removed when the session closes or
        /// breaks the rate limit.
        /// </summary>
        private HashMap<long, NetMsgCount> sessionIDMap = new HashMap<long, NetMsgCount>();
        /// <summary>
        /// Maps an IP string to the millisecond time it was blocked. The whole map is cleared once
        /// it holds more than 30000 entries.
        /// </summary>
        private HashMap<string, long> ipBlackList = new HashMap<string, long>();
        private Encoding msg_decoder = Encoding.UTF8;
        private Encoding msg_encoder = Encoding.UTF8;
        /// <summary>
        /// Static, so the setting applies to every handler instance in the process.
        /// </summary>
        public static bool isGameLogicServer = false;

        public virtual IMsgReceiver MsgProc
        {
            get
            {
                return this.msgProc;
            }
            set
            {
                this.msgProc = value;
            }
        }

        public virtual IMsgFilter MsgFilter
        {
            get
            {
                return this.msgFilter;
            }
            set
            {
                this.msgFilter = value;
            }
        }

        public virtual bool NeedMd5Check
        {
            get
            {
                return this.needMd5Check;
            }
            set
            {
                this.needMd5Check = value;
            }
        }

        /// <summary>
        /// A blocked address is closed immediately. Otherwise SO_LINGER is set to 0, keep-alive is
        /// turned on, and LINK_CHECK_RESULT is set to 1. msgProc is dereferenced for the first
        /// session, so it must be assigned before any connection arrives.
        /// </summary>
        public override void sessionCreated(IoSession session)
        {
            if (!isGameLogicServer)
            {
                logger.info(" sessionCreated ip-" + session.getRemoteAddress() + ",id=" + session.getId());
            }
            if (!this.check_black_ip_list(session))
            {
                session.close();
            }
            else
            {
                SocketSessionConfig config = session.getConfig();
                config.setSoLinger(0);
                config.setKeepAlive(true);
                session.setAttribute("LINK_CHECK_RESULT", 1);
                if (this.firstSession)
                {
                    this.firstSession = false;
                    object localAddress = session.getLocalAddress();
                    this.msgProc.setLocalServerAddress(localAddress.ToString());
                }
            }
        }

        /// <summary>
        /// Milliseconds since 1970, the unit the windows here are given in (Java's clock).
        /// </summary>
        private static long javaMillis(DateTime date)
        {
            return (date.Ticks - DateTime.UnixEpoch.Ticks) / TimeSpan.TicksPerMillisecond;
        }

        /// <summary>
        /// Takes the host part of the remote address by dropping the first character and splitting
        /// the rest on ':'. For example, "/host:port" gives "host", and any form with a different
        /// number of parts leaves ipAdd empty. The method returns false while fewer than 1800000 ms
        /// (30 minutes) have passed since the block time. Otherwise the entry is removed and the
        /// connection is allowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private bool check_black_ip_list(IoSession session)
        {
            if (this.ipBlackList.Count > 30000)
            {
                this.ipBlackList.clear();
            }
            string ipAdd = "";
            string ip = session.getRemoteAddress().ToString();
            ip = ip.Substring(1);
            string[] ips = StringEx.split(ip, ":");
            if ((ips != null) && (ips.Length == 2))
            {
                ipAdd = ips[0];
            }
            long ipAddLoginTime = this.ipBlackList[ipAdd];
            DateTime now = DateService.CurrentUtilDate;
            long ipLoginInterval = javaMillis(now) - ipAddLoginTime;
            if (ipLoginInterval < 1800000L)
            {
                logger.info("黑名单ip，终止连接，ip=" + ipAdd);
                return false;
            }
            this.ipBlackList.Remove(ipAdd);
            return true;
        }

        public override void sessionOpened(IoSession session)
        {
            logger.info(" sessionOpened session id=" + session.getId());
            if (this.msgProc != null)
            {
                this.msgProc.sessionOpened(session);
            }
        }

        /// <summary>
        /// Drops the rate counter, notifies msgProc, and then sends a LinkBrokenMsg down the normal
        /// message path, so receivers handle a disconnect like any other message.
        /// </summary>
        public override void sessionClosed(IoSession session)
        {
            if (!isGameLogicServer)
            {
                logger.info("sessionClosed ip-" + session.getRemoteAddress() + ",session id=" + session.getId());
            }
            lock (this)
            {
                this.sessionIDMap.remove(session.getId());
            }
            if (this.msgProc != null)
            {
                this.msgProc.sessionClosed(session);
            }
            if (this.msgProc != null)
            {
                LinkBrokenMsg msg = new LinkBrokenMsg();
                this.msgProc.msgReceived(msg, session);
            }
        }

        /// <summary>
        /// Reads an int at byte 8, and a packet whose int equals the fixed constant passes without
        /// a time check. Otherwise it reads a prefixed string at byte 20, drops NUL characters,
        /// parses the rest as a long, and XORs it with a fixed mask to get a millisecond timestamp.
        /// It then overwrites that string in place with fixed text. The packet passes only if the
        /// timestamp is within 4000 ms of now; a lag of exactly 4000 fails and a lead of exactly
        /// 4000 passes. A parse failure leaves the timestamp at 0, which fails the check. Every
        /// path that reads the buffer restores its position.
        /// </summary>
        private bool md5_check(IoBuffer buf, IoSession session)
        {
            if ((buf == null) || (session == null))
            {
                return false;
            }
            int src_position = buf.position();
            byte[] src_bytes = buf.array();
            int int_count = 8;
            buf.position(int_count);
            int int_secret = buf.getInt();
            if (10551299 == int_secret)
            {
                buf.position(src_position);
                return true;
            }
            int offset = 20;
            buf.position(offset);
            long timeStamp = 0L;
            string tempString = "";
            try
            {
                tempString = buf.getPrefixedString(this.msg_decoder);
                string timeStr = "";
                for (int i = 0; i < tempString.Length; i++)
                {
                    char c = tempString[i];
                    if (c != 0)
                    {
                        timeStr = timeStr + c;
                    }
                }
                timeStamp = long.Parse(timeStr);
                long mask1 = -6233279145964885244L;
                timeStamp ^= mask1;
                string md5String = "230710DAF8E7BD917FF6BF7FC989D150";
                buf.position(offset);
                buf.putPrefixedString(md5String, this.msg_encoder);
            }
            catch (Exception)
            {
            }
            buf.position(src_position);
            DateTime now = DateService.CurrentUtilDate;
            long diff = javaMillis(now) - timeStamp;
            return ((diff < 4000L) && (diff >= -4000L));
        }

        /// <summary>
        /// Counts messages per session in windows. When the 40th message arrives, the IP is blocked
        /// and false is returned if less than 1000 ms have passed since the window opened;
        /// otherwise the count and the window restart. For example, 40 messages in 800 ms block the
        /// IP, while 40 in 1200 ms start a new window. IPs shorter than two characters are not
        /// added to the block list.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private bool msgFrequencyCheck(IoSession session)
        {
            DateTime now = DateService.CurrentUtilDate;
            NetMsgCount count = this.sessionIDMap[session.getId()];
            if (count == null)
            {
                count = new NetMsgCount();
                count.firstMsgTime = javaMillis(now);
                count.msgNum = 0;
                this.sessionIDMap.put(session.getId(), count);
            }
            count.msgNum++;
            if (count.msgNum >= 40)
            {
                long elapsedMillis = javaMillis(now) - count.firstMsgTime;
                if (elapsedMillis < 1000L)
                {
                    string ipAdd = "";
                    string ip = session.getRemoteAddress().ToString();
                    ip = ip.Substring(1);
                    string[] ips = StringEx.split(ip, ":");
                    if ((ips != null) && (ips.Length == 2))
                    {
                        ipAdd = ips[0];
                    }
                    if (ipAdd.Length > 1)
                    {
                        this.ipBlackList.put(ipAdd, javaMillis(now));
                    }
                    return false;
                }
                count.msgNum = 0;
                count.firstMsgTime = javaMillis(now);
            }
            return true;
        }

        /// <summary>
        /// Steps run in this order: the rate check (skipped on logic servers), the optional token
        /// check, decoding, then the filter. A failed token check only logs and drops that packet,
        /// and the session stays open. message is cast to IoBuffer, so any other type throws.
        /// Heartbeat acknowledgements are forwarded but not logged.
        /// </summary>
        public override void messageReceived(IoSession session, object message)
        {
            if ((session != null) && (message != null))
            {
                if (!isGameLogicServer && !this.msgFrequencyCheck(session))
                {
                    object remoteAddr = session.getRemoteAddress();
                    logger.info("异常断开消息过于频繁的连接，ip=" + remoteAddr);
                    lock (this)
                    {
                        this.sessionIDMap.remove(session.getId());
                    }
                    session.close();
                }
                else
                {
                    IoBuffer buf = (IoBuffer) message;
                    if ((this.msgProc != null) && (buf != null))
                    {
                        if (this.needMd5Check && !this.md5_check(buf, session))
                        {
                            logger.info("message md5 check failed.");
                        }
                        else
                        {
                            NetMsgBase msg = MsgDecoder.decode(buf);
                            if (msg != null && (this.msgFilter == null || this.msgFilter.isMsgPassed(msg)))
                            {
                                if (MsgCmdConstant.MSG_HEART_BEATING_ACK != msg.msgCMD)
                                {
                                    logger.info("客户端发送过来的消息:  className=" + msg.GetType().FullName + "\t msgCMD=" + msg.msgCMD);
                                }
                                this.msgProc.msgReceived(msg, session);
                            }
                        }
                    }
                }
            }
        }

        public override void messageSent(IoSession session, object message)
        {
        }

        public override void sessionIdle(IoSession session, IdleStatus status)
        {
        }

        /// <summary>
        /// Any exception closes the session. The remote address is logged after the close has been
        /// requested.
        /// </summary>
        public override void exceptionCaught(IoSession session, System.Exception cause)
        {
            logger.error("===exceptionCaught---->" + cause);
            if (session != null)
            {
                session.close(true);
                logger.error("===exceptionCaught ip--->" + session.getRemoteAddress() + " session id=" + session.getId());
            }
        }
    }
}
