using System.Collections.Generic;

namespace System
{
    public class HashMap<T1,T2> : Dictionary<T1, T2>
    {
        internal void clear()
        {
            this.Clear();
        }

        internal void put(T1 p, T2 cnt)
        {
            // Add throws ArgumentException if the key is already present; it does not overwrite
            // the old value.
            this.Add(p, cnt);
        }

        internal T2 remove(T1 p)
        {
            // The indexer throws KeyNotFoundException when the key is missing, so remove needs the
            // key to be present.
            T2 t = base[p];
            this.Remove(p);
            return t;
        }

        internal T2 get_Renamed(T1 objKey)
        {
            // A missing key throws instead of returning a default value.
            T2 t = base[objKey];
            return t;
        }
    }
   
   
}
