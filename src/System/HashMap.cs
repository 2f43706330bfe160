using System.Collections.Generic;

namespace System
{
    /// <summary>
    /// Java's HashMap: put replaces, and get, remove and the indexer give the default value for a
    /// missing key instead of throwing.
    /// </summary>
    public class HashMap<T1,T2> : Dictionary<T1, T2>
    {
        internal void clear()
        {
            this.Clear();
        }

        internal void put(T1 key, T2 value)
        {
            base[key] = value;
        }

        internal T2 remove(T1 key)
        {
            T2 t;
            if (this.TryGetValue(key, out t))
            {
                this.Remove(key);
            }
            return t;
        }

        internal T2 get(T1 key)
        {
            T2 t;
            this.TryGetValue(key, out t);
            return t;
        }

        public new T2 this[T1 key]
        {
            get
            {
                return get(key);
            }
            set
            {
                base[key] = value;
            }
        }
    }
   
   
}
