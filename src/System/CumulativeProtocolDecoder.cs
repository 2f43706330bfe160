using System;
using System.Collections.Generic;

namespace System
{
    /// <summary>
    /// This type has no members.
    /// </summary>
    public class ProtocolDecoder
    {
    }

    /// <summary>
    /// Keeps what a session has received and not yet decoded, and calls doDecode over it while
    /// it returns true, so one read may give several messages and one message may span reads.
    /// One decoder serves one session.
    /// </summary>
    public abstract class CumulativeProtocolDecoder : ProtocolDecoder
    {
        private IoBuffer buffer = null;

        protected internal abstract bool doDecode(IoSession session, IoBuffer inBuff, ProtocolDecoderOutput output);

        public virtual void decode(IoSession session, IoBuffer input, ProtocolDecoderOutput output)
        {
            if (buffer != null && buffer.remaining() > 0)
            {
                byte[] rest = new byte[buffer.remaining()];
                buffer.get(rest);
                IoBuffer joined = IoBuffer.allocate(rest.Length + input.remaining());
                joined.put(rest);
                joined.put(input.array(), input.position(), input.remaining());
                joined.flip();
                input = joined;
            }
            buffer = input;
            while (buffer.remaining() > 0)
            {
                int oldPos = buffer.position();
                if (!doDecode(session, buffer, output))
                {
                    break;
                }
                if (buffer.position() == oldPos)
                {
                    throw new InvalidOperationException("doDecode() can't return true when buffer is not consumed.");
                }
            }
        }
    }

    //绫?鎿嶄綔浼氳瘽key瀵硅薄
    public class AttributeKey
    {
        private Type type;
        private string name;

        /// <summary>
        /// The type and name are stored, but nothing here reads them back.
        /// </summary>
        public AttributeKey(Type type, string name)
        {
            this.type = type;
            this.name = name;
        }
    }

    public class ProtocolEncoder
    {
    }


    public class ProtocolEncoderOutput
    {
    }

    public class ProtocolEncoderAdapter : ProtocolEncoder
    {

    }

    /// <summary>
    /// Java's ConcurrentHashMap: safe to use from several threads.
    /// </summary>
    public class ConcurrentHashMap<T1, T2> : System.Collections.Concurrent.ConcurrentDictionary<T1, T2>
    {
        internal void clear()
        {
            this.Clear();
        }

        internal void put(T1 key, T2 value)
        {
            this[key] = value;
        }

        internal bool containsKey(T1 key)
        {
            return this.ContainsKey(key);
        }
    }
}
