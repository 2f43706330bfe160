using System.Collections.Generic;

namespace System
{
    /// <summary>
    /// Collects what a decoder writes, in order.
    /// </summary>
    public class ProtocolDecoderOutput
    {
        internal List<object> messages = new List<object>();

        public void write(object message)
        {
            messages.Add(message);
        }
    }
}
