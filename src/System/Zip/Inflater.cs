using System.IO;
using System.IO.Compression;

namespace System.Zip
{

    /// <summary>
    /// Java's Inflater: unpacks zlib data given by setInput.
    /// </summary>
    public class Inflater
    {
        private byte[] input = new byte[0];
        private ZLibStream unpacking = null;

        public Inflater()
        {
        }

        internal void setInput(byte[] b, int off, int len)
        {
            input = new byte[len];
            Array.Copy(b, off, input, 0, len);
            end_unpacking();
        }

        /// <summary>
        /// Unpacks into b as much as fits and returns the number of bytes written; the next call
        /// goes on where this one stopped, and 0 means all is out.
        /// </summary>
        internal int inflate(byte[] b)
        {
            if (unpacking == null)
            {
                unpacking = new ZLibStream(new MemoryStream(input), CompressionMode.Decompress);
            }
            int total = 0;
            int n;
            while (total < b.Length && (n = unpacking.Read(b, total, b.Length - total)) > 0)
            {
                total += n;
            }
            return total;
        }

        internal void end()
        {
            input = new byte[0];
            end_unpacking();
        }

        private void end_unpacking()
        {
            if (unpacking != null)
            {
                unpacking.Dispose();
                unpacking = null;
            }
        }
    }
}
