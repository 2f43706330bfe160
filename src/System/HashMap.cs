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

        internal void put(T1 p, T2 cnt)
        {
            base[p] = cnt;
        }

        internal T2 remove(T1 p)
        {
            T2 t;
            if (this.TryGetValue(p, out t))
            {
                this.Remove(p);
            }
            return t;
        }

        internal T2 get(T1 objKey)
        {
            T2 t;
            this.TryGetValue(objKey, out t);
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
