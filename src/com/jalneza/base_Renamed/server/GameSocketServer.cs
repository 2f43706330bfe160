/*
 * Runs the game's socket listener and manages its connected sessions. initSocket makes a session
 * handler with the message receiver, filter and MD5 setting, adds the prefixed-string codec and
 * binds the port; resetSocket tears the acceptor down and repeats this. Sessions are found by
 * player ID in a map kept here, or by session ID in the acceptor's managed sessions, and messages
 * are encoded per session when sent. Periodic sweeps, throttled by stored millisecond times, close
 * idle sessions and send heartbeats. breakIdleSession and break_center_idle_session share one
 * throttle time.
 */
using System;
using System.Collections.Concurrent;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using com.jalneza.selnero.common;
using System.Net.Sockets;
using mjProtocolclient.@base.server;

using mjProtocolclient;
using mjProtocolclient.@base;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.base_Renamed.msg.system;
using com.jalneza.base_Renamed.constant;
using com.jalneza.base_Renamed.domain;



namespace com.jalneza.base_Renamed.server
{
	public class GameSocketServer
	{
				/// <summary>
				/// This is write-only. It goes to the current handler, and initSocket carries it
				/// over to a rebuilt handler.
				/// </summary>
				virtual public bool NeedMd5Check
				{
					set
					{
						if (gs_sh != null)
							gs_sh.NeedMd5Check = value;
					}
					
				}
				/// <summary>
				/// Counts the current acceptor's sessions, so after resetSocket the count comes
				/// from the new acceptor.
				/// </summary>
				virtual public int ManagedSessionCount
				{
					get
					{
						return acceptor.ManagedSessionCount;
					}
					
				}
				virtual public string ServerName
				{
					get
					{
						return serverName;
					}
					
					set
					{
						this.serverName = value;
					}
					
				}
				virtual public IMsgFilter MsgFilterProc
				{
					get
					{
						return msgFilterProc;
					}
					
					// The filter is also handed to the current handler, so it applies at once and
					// not only after a rebuild.
					set
					{
						this.msgFilterProc = value;
						gs_sh.MsgFilter = value;
					}
					
				}
				/// <summary>
				/// Counts only sendMsg calls that have both a session and a message; broadcasts and
				/// heartbeats are not counted.
				/// </summary>
				virtual public long MsgSendNum
				{
					get
					{
						return msgSendNum;
					}
					
				}
				
		private System.Net.NioSocketAcceptor acceptor = new System.Net.NioSocketAcceptor();
		
		/// <summary>
		/// These times are milliseconds from the Unix epoch by the local clock, computed as in the
		/// sweeps. Zero lets the first sweep run.
		/// </summary>
		private long lastLinkCheckTime = 0;
		
		/// <summary>
		/// Shared by breakIdleSession and break_center_idle_session, so a call to one resets the
		/// other's wait. After breakIdleSession runs at t, break_center_idle_session called at t +
		/// 1000 returns at once.
		/// </summary>
		private long lastIdleCheckTime = 0;
		
		private int gameSocketPort = 0;
		
		// 消息处理器
		private IMsgReceiver msgProc = null;
		
		private IMsgFilter msgFilterProc = null;
		
		private System.String serverName = "";
		
		protected internal long msgSendNum = 0;
		
		/// <summary>
		/// When this is false, heartBeatingCheck returns before doing anything.
		/// </summary>
		protected internal bool heart_beating_supported = true;
		
		// 最大处理线程
		private const int maxProcessors = 8;
		
		private GameSessionHandle gs_sh = null;
		
		/// <summary>
		/// Maps player IDs to sessions. It is filled only through addPlayerSession and is kept
		/// apart from the acceptor's own managed sessions.
		/// </summary>
		private HashMap<string, IoSession> playerSessionMap = new HashMap<string, IoSession>();
		
		private static System.Logger logger;
		
		/// <summary>构造 *</summary>
		public GameSocketServer(int port, System.String server_Name, IMsgReceiver in_msgProc)
		{
			this.gameSocketPort = port;
			this.serverName = server_Name;
			this.msgProc = in_msgProc;
			initSocket();
		}
		
		
		static GameSocketServer()
		{
			logger = System.Logger.getLogger(typeof(GameSocketServer));
		}
		
		/// <summary>初始化 *</summary>
		public virtual void  initSocket()
		{
			// A rebuilt socket keeps the message filter and the MD5 setting of the one before.
			bool needMd5Check = gs_sh != null && gs_sh.NeedMd5Check;
			gs_sh = new GameSessionHandle();
			gs_sh.MsgProc = msgProc;
			gs_sh.MsgFilter = msgFilterProc;
			gs_sh.NeedMd5Check = needMd5Check;
			
			// The handler and codec are set before bind, so the first connection already passes
			// through both.
			acceptor.setHandler(gs_sh);
			acceptor.getFilterChain().addLast("codec", new mjProtocolclient.@base.server.ProtocolCodecFilter(new MyPrefixedStringCodecFactory(System.Charset.forName("UTF-8"))));
			
			try
			{
				acceptor.bind(new System.Net.InetSocketAddress(gameSocketPort));
				System.String ip = "";
				logger.info(System.String.Concat("Game Socket Server Started ip=", ip, " port=", gameSocketPort, " ..."));
			}
			catch (System.IO.IOException e)
			{
				logger.error(System.String.Concat("init socket failed,port=", gameSocketPort), e);
				// The exception is rethrown after logging, so a port that cannot be bound makes
				// the constructor or resetSocket fail.
				throw;
			}
		}
		
		/// <summary>停止监听端口 *</summary>
		public virtual void shutdown()
		{
			acceptor.unbind();
			acceptor.dispose();
		}
		
		// 重建SOCKET
		public virtual void  resetSocket()
		{
			// The old acceptor is unbound and disposed before the new one binds, so the port is
			// free again.
			shutdown();
			acceptor = new System.Net.NioSocketAcceptor();
			initSocket();
		}
		
		// 处理失败数据包
		public virtual void  handleClearFailLine()
		{
		}
		
		/// <summary>增加一个玩家会话 *</summary>
		public virtual void  addPlayerSession(System.String playerID, IoSession session)
		{
			// A null ID or session is ignored without an error.
			if (playerID == null || session == null)
				return ;
			playerSessionMap.put(playerID, session);
			return ;
		}
		
		/// <summary>移出一个玩家会话 *</summary>
		public virtual void  removePlayerSession(System.String playerID)
		{
			if (playerID == null)
				return ;
			playerSessionMap.remove(playerID);
			return ;
		}
		
		/// <summary>获取一个玩家会话 *</summary>
		public virtual IoSession getPlayerSession(System.String playerID)
		{
			if (playerID == null)
				return null;
			return playerSessionMap[playerID];
		}
		
		public virtual void  removeSessionBySessionID(ref long sessionID)
		{
			// Changes the acceptor's managed session map only while the acceptor is active.
			// Failures are logged, not thrown.
			try
			{
				if (acceptor != null)
				{
					if (acceptor.isActive())
					{
						HashMap<long, IoSession> managedSessionMap = acceptor.getManagedSessions();
						managedSessionMap.remove(sessionID);
					}
				}
			}
			catch (System.Exception e)
			{
				logger.error("check link failed:", e);
			}
		}
		
		public virtual IoSession getSessionBySessionID(ref long sessionID)
		{
			// Session ID 0 returns null without a lookup. Null is also returned when the acceptor
			// is inactive or the lookup fails.
			if (sessionID == 0)
			{
				return null;
			}
			
			IoSession session = null;
			try
			{
				if (acceptor != null)
				{
					if (acceptor.isActive())
					{
						HashMap<long, IoSession> managedSessionMap = acceptor.getManagedSessions();
						session = managedSessionMap[sessionID];
					}
				}
			}
			catch (System.Exception e)
			{
				logger.error(System.String.Concat("getSessionByServerID failed: sessionID=", sessionID), e);
			}
			
			return session;
		}
		
		/// <summary>发送消息到全部回话 *</summary>
		public virtual void  sendMsgToAllSession(NetMsgBase msg)
		{
			if (msg == null)
				return ;
			
			try
			{
				if (acceptor != null)
				{
					if (acceptor.isActive())
					{
						HashMap<long, IoSession> managedSessionMap = acceptor.getManagedSessions();
						IEnumerator<IoSession> it = managedSessionMap.Values.GetEnumerator();
						while (it.MoveNext())
						{
							IoSession ioSession = it.Current;
							// Sessions that are closing or disconnected are passed over without
							// error.
							if (ioSession != null && !ioSession.isClosing() && ioSession.isConnected())
							{
								//按照自己规定的格式往通道里写字节
								IoBuffer output = MsgEncoder.encode(msg);
								// The message is encoded again for each session, so each write
								// gets a buffer of its own.
								ioSession.write(output);
							}
						}
					}
				}
			}
			catch (System.Exception e)
			{
				logger.error("check link failed:", e);
			}
		}

		public virtual void  sendMsgToTypePlayer(NetMsgBase msg, int playerType)
		{
			if (msg == null)
				return ;
			
			try
			{
				if (acceptor != null)
				{
					if (acceptor.isActive())
					{
						HashMap<long,IoSession> managedSessionMap = acceptor.getManagedSessions();
						IEnumerator<IoSession> it = managedSessionMap.Values.GetEnumerator();
						while (it.MoveNext())
						{
							IoSession ioSession = it.Current;
							// Only the sessions of logged-in players of that type.
							Player pl = ioSession == null ? null : (Player)ioSession.getAttribute(NetConstant.PLAYER_SESSION_KEY);
							if (ioSession != null && !ioSession.isClosing() && ioSession.isConnected() && pl != null && pl.PlayerType == playerType)
							{
								//按照自己规定的格式往通道里写字节
								IoBuffer output = MsgEncoder.encode(msg);
								ioSession.write(output);
							}
						}
					}
				}
			}
			catch (System.Exception e)
			{
				logger.error("check link failed:", e);
			}
		}
		
		/// <summary>心跳处理(已经空置) *</summary>
		public virtual void  heartBeatingCheck_empty()
		{
		}
		
		public virtual void  break_center_idle_session()
		{
			// DateTime.Now is local time, so this millisecond count from the Unix epoch is shifted
			// by the local UTC offset. All sweeps and throttles here use the same formula.
			long currTicks = (System.DateTime.Now.Ticks - System.DateTime.UnixEpoch.Ticks) / TimeSpan.TicksPerMillisecond;
			
			//每2秒检查一次
			if ((currTicks - lastIdleCheckTime) < 2000)
				return ;
			lastIdleCheckTime = currTicks;
			
			try
			{
				
				if (acceptor != null)
				{
					if (acceptor.isActive())
					{
						//获取当前Session数组
						HashMap<long, IoSession> managedSessionMap = acceptor.getManagedSessions();
						IEnumerator<IoSession> it = managedSessionMap.Values.GetEnumerator();
						while (it.MoveNext())
						{
							IoSession ioSession = it.Current;
							if (ioSession != null && !ioSession.isClosing() && ioSession.isConnected())
							{
								long eff = ioSession.getCreationTime();
								
								//新建连接至少存在200000ms
								if (currTicks >= (eff + 200000))
								{
									// Only sessions at least 200000 ms old reach this point.
									// Example: created at 0 and checked at 250000 with a last
									// message time of 0, the gap of 250000 is under 600000, so the
									// session stays open.
									long last_msg_time = (long)ioSession.getAttribute("CENTER_SERVER_LAST_MSG_TIME");
									
									//最后活动时间已经超过10分钟
									if ((currTicks - last_msg_time) > (10 * 60 * 1000))
									{
										ioSession.close();
										logger.info("center server清除超时链接");
									}
								}
							}
						}
					}
				}
			}
			catch (System.Exception e)
			{
				logger.error("break_center_idle_session failed:", e);
			}
		}
		/// <summary>清理长期闲置的连接 *</summary>
		public virtual void  breakIdleSession()
		{
			long currTicks = ((System.DateTime.Now.Ticks - System.DateTime.UnixEpoch.Ticks) / TimeSpan.TicksPerMillisecond);
			
			//每15秒清除一次
			if ((currTicks - lastIdleCheckTime) < (15000))
				return ;
			lastIdleCheckTime = currTicks;
			
			try
			{
				
				if (acceptor != null)
				{
					if (acceptor.isActive())
					{
						//获取当前Session数组
						HashMap<long, IoSession> managedSessionMap = acceptor.getManagedSessions();
						IEnumerator<IoSession> it = managedSessionMap.Values.GetEnumerator();
						while (it.MoveNext())
						{
							IoSession ioSession = it.Current;
							if (ioSession != null && !ioSession.isClosing() && ioSession.isConnected())
							{
								// New sessions get 20000 ms before their last message time is
								// checked; after that, 45000 ms of silence closes them. Example:
								// with the last message at 100000 and a check at 146000, 46000
								// passes 45000 and the session is closed.
								if (currTicks >= (ioSession.getCreationTime() + 20000))
								{
									long last_msg_time = (long)ioSession.getAttribute("PATCH_SERVER_LAST_MSG_TIME");
									
									//最后活动时间已经超过45秒
									if ((currTicks - last_msg_time) > (45 * 1000))
									{
										ioSession.close();
										logger.info("清除idle链接");
									}
								}
							}
						}
					}					
				}
			}
			catch (System.Exception e)
			{
				logger.error("idle link failed:", e);
			}
		}
		
		/// <summary>清理失效的连接 *</summary>
		public virtual void  heartBeatingCheck(bool islay)
		{
			if (!heart_beating_supported)
			{
				return ;
			}
			long currTicks = (System.DateTime.Now.Ticks - System.DateTime.UnixEpoch.Ticks) / TimeSpan.TicksPerMillisecond;
			
			//每4秒检查一次
			if ((currTicks - lastLinkCheckTime) < 4000)
			{
				return ;
			}
			lastLinkCheckTime = currTicks;
			try
			{
				
				if (acceptor != null)
				{
					if (acceptor.isActive())
					{
						//获取当前Session数组
						HashMap<long, IoSession> managedSessionMap = acceptor.getManagedSessions();
						IEnumerator<IoSession> it = managedSessionMap.Values.GetEnumerator();
						while (it.MoveNext())
						{
							IoSession ioSession = it.Current;
							// Unlike the idle sweeps, this one also checks a session that is not
							// connected, as long as it is not closing.
							if (ioSession != null && !ioSession.isClosing())
							{
									long eff = ioSession.getCreationTime();
									// With islay set, sessions younger than 2000 ms are skipped
									// this round.
									if (islay && currTicks < (eff + 2000))
									{
										continue;
									}
									// A session that has not acked yet counts from its creation.
									object ackTime = ioSession.getAttribute("HEART_BEATING_ACK_TIME");
									long lastAck = ackTime == null ? eff : (long)ackTime;
									
									//最后活动时间已经超过1分钟
									if ((currTicks - lastAck) > (60 * 1000))
									{
										close_session(ioSession);
									}
									else
									{
										HeartBeatingMsg heartM = new HeartBeatingMsg();
										IoBuffer output = MsgEncoder.encode(heartM);
										ioSession.write(output);
									}
							}
						}
					}
				}
			}
			catch (System.Exception e)
			{
				logger.error("check link failed:", e);
			}
		}
		
		/// <summary>关闭一个链接 *</summary>
		public virtual void  closeSession(IoSession ioSession)
		{
			if (ioSession == null)
				return ;
			close_session(ioSession);
		}
		
		private void  close_session(IoSession ioSession)
		{
			// The address and creation time are read before close, so the log line can still name
			// them.
			string strInfo = "IP:" + ioSession.getRemoteAddress() + " createTime:" + ioSession.getCreationTime();
			ioSession.close();
			logger.info("清除非法链接:" + strInfo);
		}
		
		/// <summary>发送消息 *</summary>
		public virtual void  sendMsg(IoSession session, NetMsgBase msg)
		{
			if (session == null || msg == null)
				return ;
			
			// Counted before encoding, so a message that encodes to null still counts.
			msgSendNum++;
			
			IoBuffer output = MsgEncoder.encode(msg);
			
			if (output != null)
				session.write(output);
		}
		
		public virtual void  updateSystemTime()
		{
			System.DateTime date = DateService.CurrentUtilDate;
		}
	}
}
