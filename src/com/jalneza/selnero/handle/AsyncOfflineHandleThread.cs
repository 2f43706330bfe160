/*
 * Writes players' offline times on its own worker thread. AsyncHandleThread.offLine queues a
 * PLAYER_DAO / PLAYER_DAO_updateOfflineTime message through the static pushDBMsg. Each pass
 * handles up to 30 messages and then sleeps 30 ms, and messages with any other handle or operation
 * are ignored.
 */
using com.jalneza.selnero.common;
using System;
using System.Collections.Generic;
using com.jalneza.selnero.db;
using com.jalneza.selnero.domain;
using mjProtocolclient.selnero.update;
using com.jalneza.base_Renamed.domain;
using com.jalneza.selnero.constant;
using mjProtocolclient.selnero;

namespace com.jalneza.selnero.handle
{
    /// <summary>
    /// Worker thread for offline processing, with a smaller batch and a longer pause than the login
    /// thread.
    /// </summary>
    public class AsyncOfflineHandleThread : SupportClass.ThreadClass
    {
        static System.Logger logger = System.Logger.getLogger(typeof(AsyncOfflineHandleThread));
        static AsyncOfflineHandleThread myInstance = null;
        private Queue<CommonDBMsg> msgReceived = new Queue<CommonDBMsg>();
        private IDBServerPlayerService playerService;

        public AsyncOfflineHandleThread()
            : base()
        {
            myInstance = this;
            playerService = (IDBServerPlayerService)SpringService.getBean("playerService");
        }

        static public void pushDBMsg(CommonDBMsg msg)
        {
            myInstance.pushMsg(msg);
        }

        virtual public void pushMsg(CommonDBMsg msg)
        {
            lock (msgReceived)
            {
                msgReceived.Enqueue(msg);
            }
        }

        void run_one_msg_loop()
        {
            // Takes at most 30 messages per pass.
            int loopCount = msgReceived.Count > 30 ? 30 : msgReceived.Count;
            for (int i = 0; i < loopCount; i++)
            {
                CommonDBMsg msg;
                lock (msgReceived)
                {
                    msg = msgReceived.Dequeue();
                }
                // A null entry ends the pass early.
                if (msg == null)
                {
                    return;
                }
                execute_msg(msg);
            }
            // If more than 100000 messages are left after a pass, all of them are discarded, so
            // those players keep their old offline time.
            lock (msgReceived)
            {
                if (msgReceived.Count > 100000)
                    msgReceived.Clear();
            }

        }

        private void execute_msg(CommonDBMsg msg)
        {
            if (msg.handle == DBConstant.PLAYER_DAO && msg.operation == DBConstant.PLAYER_DAO_updateOfflineTime)
            {
                // The time is taken when the message is handled, so it can lag the disconnect by
                // however long the message waited in the queue.
                msg.pl.OfflineTime = DateTime.Now;
                playerService.savePlayer(msg.pl);
            }
        }

        public override void Run()
        {
            while (true)
            {
                try
                {
                    run_one_msg_loop();
                    System.Threading.Thread.Sleep(TimeSpan.FromMilliseconds(30));
                }
                catch (System.Exception ex)
                {
                    logger.error("MaintainThread loop error", ex);
                }
            }
        }
    }
}
