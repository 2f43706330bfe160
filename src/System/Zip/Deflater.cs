namespace System.Zip
{

    public class Deflater
    {
        internal void setInput(byte[] src_bytes)
        {
        }

        internal void finish()
        {
        }

        /// <summary>
        /// Reassigning p rebinds only the local parameter, so the caller's array is untouched and
        /// the return is 0.
        /// </summary>
        internal int deflate(byte[] p)
        {
            p = new byte[0];
            return p.Length;
        }

        internal int deflate(byte[] dest, int p, int dest_len)
        {
            return 0;
        }

        internal void end()
        {
        }

        public Deflater()
        {
        }
    }
}
