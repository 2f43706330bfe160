/*
 * Produces increasing numeric id strings from the clock, using a lock-free retry loop over one
 * static last-issued value. Main prints a thousand ids and the elapsed milliseconds.
 */
using System;
namespace com.jalneza.selnero.common
{

    public class BattleIDGenerator
    {

        private static long lastId = 0;

        /// <summary>
        /// A new id each call: the time in milliseconds times 1000 plus a counter, so ids also
        /// grow with time.
        /// </summary>
        public static string generateId()
        {
            long now = (DateTime.Now.Ticks - DateTime.UnixEpoch.Ticks) / TimeSpan.TicksPerMillisecond * 1000L;
            long id;
            long last;
            // Compare-and-swap retry: if another thread stored a new lastId between the read and
            // the exchange, the loop computes again. Two calls within one millisecond give now,
            // then now + 1.
            do
            {
                last = System.Threading.Interlocked.Read(ref lastId);
                id = now > last ? now : last + 1;
            } while (System.Threading.Interlocked.CompareExchange(ref lastId, id, last) != last);
            return id.ToString();
        }

        [STAThread]
        public static void Main(string[] args)
        {
            long ts = (DateTime.Now.Ticks - DateTime.UnixEpoch.Ticks) / TimeSpan.TicksPerMillisecond;
            for (int i = 0; i < 1000; i++)
                System.Console.Out.WriteLine(generateId());
            long te = (DateTime.Now.Ticks - DateTime.UnixEpoch.Ticks) / TimeSpan.TicksPerMillisecond;
            System.Console.Out.WriteLine(te - ts);
        }
    }
}
