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

        public Inflater()
        {
        }

        internal void setInput(byte[] b, int off, int len)
        {
            input = new byte[len];
            Array.Copy(b, off, input, 0, len);
        }

        /// <summary>
        /// Unpacks into b as much as fits and returns the number of bytes written.
        /// </summary>
        internal int inflate(byte[] b)
        {
            using (ZLibStream z = new ZLibStream(new MemoryStream(input), CompressionMode.Decompress))
            {
                int total = 0;
                int n;
                while (total < b.Length && (n = z.Read(b, total, b.Length - total)) > 0)
                {
                    total += n;
                }
                return total;
            }
        }

        internal void end()
        {
            input = new byte[0];
        }
    }
}
