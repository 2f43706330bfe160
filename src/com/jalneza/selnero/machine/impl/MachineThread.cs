using com.jalneza.selnero.common;
using System;

namespace com.jalneza.selnero.machine.impl
{
    /// <summary>
    /// Robot worker loop; each pass only sleeps for 200000 ticks, that is 20 ms.
    /// </summary>
    public class MachineThread : SupportClass.ThreadClass
    {
        public override void Run()
        {
            while (true)
            {
                try
                {
                    System.Threading.Thread.Sleep(new TimeSpan(1000000 * 2 / 10));
                }
                catch (System.Exception)
                {
                }
            }
        }
    }
}
