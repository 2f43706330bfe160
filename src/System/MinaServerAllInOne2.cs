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

    public class CumulativeProtocolDecoder : ProtocolDecoder
    {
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
    /// This is a plain Dictionary with a lowercase clear, and no extra locking.
    /// </summary>
    public class ConcurrentHashMap<T1, T2> : Dictionary<T1, T2>
    {
        internal void clear()
        {
            this.Clear();
        }
    }
}
