using System;
using System.Collections.Generic;
using com.jalneza.base_Renamed.server;

namespace mjProtocolclient.@base.server
{

    /// <summary>
    /// MINA's codec filter: received bytes go through the session's own decoder, and a string
    /// written to a session is encoded by the factory; buffers pass through.
    /// </summary>
    public class ProtocolCodecFilter
    {
        private MyPrefixedStringCodecFactory myPrefixedStringCodecFactory;

        private AttributeKey DECODER = new AttributeKey(typeof(ProtocolCodecFilter), "decoder");

        public ProtocolCodecFilter(MyPrefixedStringCodecFactory myPrefixedStringCodecFactory)
        {
            this.myPrefixedStringCodecFactory = myPrefixedStringCodecFactory;
        }

        internal List<object> messageReceived(IoSession session, IoBuffer input)
        {
            CumulativeProtocolDecoder decoder = (CumulativeProtocolDecoder)session.getAttribute(DECODER);
            if (decoder == null)
            {
                decoder = myPrefixedStringCodecFactory.getDecoder(session);
                session.setAttribute(DECODER, decoder);
            }
            ProtocolDecoderOutput output = new ProtocolDecoderOutput();
            decoder.decode(session, input, output);
            return output.messages;
        }

        internal object filterWrite(IoSession session, object message)
        {
            return message is IoBuffer ? message : myPrefixedStringCodecFactory.encode(session, message);
        }
    }
}
