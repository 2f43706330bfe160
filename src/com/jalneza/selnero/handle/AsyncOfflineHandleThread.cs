using com.jalneza.selnero.common;
using System;
using System.Collections.Generic;
using com.jalneza.selnero.db;
using com.jalneza.selnero.domain;
using mjProtocolclient.selnero.update;
using com.jalneza.base_Renamed.domain;

namespace com.jalneza.selnero.handle
{
    /// <summary>
    /// Worker thread for offline processing, with a smaller batch and a longer pause than the login
    /// thread. Its logger is registered under the AsyncLoginHandleThread type.
    /// </summary>
    public class AsyncOfflineHandleThread : SupportClass.ThreadClass
    {
        static System.Logger logger = System.Logger.getLogger(typeof(AsyncLoginHandleThread));
        static AsyncOfflineHandleThread myInstance = null;
        private Queue<CommonDBMsg> msgReceived = new Queue<CommonDBMsg>();

        public AsyncOfflineHandleThread()
            : base()
        {
            myInstance = this;

        }

        static public void pushDBMsg(CommonDBMsg msg)
        {
            myInstance.pushMsg(msg);
        }

        virtual public void pushMsg(CommonDBMsg msg)
        {
            msgReceived.Enqueue(msg);
        }

        void run_one_msg_loop()
        {
            // Takes at most 30 messages per pass; they are dequeued and dropped without further
            // handling.
            int loopCont = msgReceived.Count > 30 ? 30 : msgReceived.Count;
            for (int i = 0; i < loopCont; i++)
            {
                CommonDBMsg msg = msgReceived.Dequeue();
                if (msg == null)
                {
                    return;
                }
            }
            // If more than 100000 messages are still waiting after the batch, the whole backlog is
            // thrown away to bound memory.
            if (msgReceived.Count > 100000)
                msgReceived.Clear();

        }

        public override void Run()
        {
            while (true)
            {
                try
                {
                    run_one_msg_loop();
                    // 1000000 * 3 / 10 = 300000 ticks, a 30 ms pause.
                    System.Threading.Thread.Sleep(new TimeSpan(1000000 * 3 / 10));
                }
                catch (System.Exception ex)
                {
                    logger.error("MaintainThread loop error", ex);
                }
            }
        }
    }
}
