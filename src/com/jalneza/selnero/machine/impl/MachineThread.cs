/*
 * Drives MachineService's prompt queue. The service is given once at construction, and
 * thread_deal_msg is called on each pass. A failing pass is logged and the loop runs again at
 * once, without that pass's sleep.
 */
using com.jalneza.selnero.common;
using System;

namespace com.jalneza.selnero.machine.impl
{
    /// <summary>
    /// Robot worker loop: each pass answers the robots' queued prompts, then sleeps for 20 ms.
    /// </summary>
    public class MachineThread : SupportClass.ThreadClass
    {
        private static System.Logger logger = System.Logger.getLogger(typeof(MachineThread));
        private IMachineService machineService;

        public MachineThread(IMachineService machineService)
        {
            this.machineService = machineService;
        }

        public override void Run()
        {
            while (true)
            {
                try
                {
                    machineService.thread_deal_msg();
                    System.Threading.Thread.Sleep(TimeSpan.FromMilliseconds(20));
                }
                catch (System.Exception ex)
                {
                    logger.error("MachineThread loop error", ex);
                }
            }
        }
    }
}
