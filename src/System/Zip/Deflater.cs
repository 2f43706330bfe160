using System.IO;
using System.IO.Compression;

namespace System.Zip
{

    /// <summary>
    /// Java's Deflater: packs the bytes given by setInput in zlib format.
    /// </summary>
    public class Deflater
    {
        private byte[] input = new byte[0];
        private byte[] output = null;
        private int outputRead = 0;

        internal void setInput(byte[] src_bytes)
        {
            input = src_bytes;
            output = null;
            outputRead = 0;
        }

        internal void finish()
        {
            MemoryStream packed = new MemoryStream();
            using (ZLibStream z = new ZLibStream(packed, CompressionLevel.Optimal))
            {
                z.Write(input, 0, input.Length);
            }
            output = packed.ToArray();
        }

        /// <summary>
        /// Copies packed bytes into p, as many as fit, and returns how many.
        /// </summary>
        internal int deflate(byte[] p)
        {
            return deflate(p, 0, p.Length);
        }

        internal int deflate(byte[] dest, int p, int dest_len)
        {
            if (output == null)
            {
                return 0;
            }
            int n = Math.Min(dest_len, output.Length - outputRead);
            Array.Copy(output, outputRead, dest, p, n);
            outputRead += n;
            return n;
        }

        internal void end()
        {
            input = new byte[0];
            output = null;
        }

        public Deflater()
        {
        }
    }
}
