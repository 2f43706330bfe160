// Stand-in for the SMS gateway, which cannot be reached from here: each text message it is
// given is written to the log instead of being sent to the phone.
namespace com.jalneza.selnero.common
{
    public class SmsGateway
    {
        private static System.Logger logger = System.Logger.getLogger(typeof(SmsGateway));

        public static void send(string phoneNO, string text)
        {
            logger.info("SMS to " + phoneNO + ": " + text);
        }
    }
}
