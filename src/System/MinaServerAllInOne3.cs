using System.Text;

namespace System
{
    public class Charset :System.Text.Encoding
    {
        /// <summary>
        /// Every factory method returns a new Charset and ignores any arguments, such as pName.
        /// </summary>
        internal static Charset defaultCharset()
        {
            return new Charset();
        }

        internal Charset newEncoder()
        {
            return new Charset();
        }

        internal static Charset forName(string pName)
        {
            return new Charset();
        }

        internal Charset newDecoder()
        {
            return new Charset();
        }

        /// <summary>
        /// Every override here returns 0, so encoding or decoding through this type yields no bytes
        /// or chars.
        /// </summary>
        public override int GetByteCount(char[] chars, int index, int count)
        {
            return 0;
        }

        public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
        {
            return 0;
        }

        public override int GetCharCount(byte[] bytes, int index, int count)
        {
            return 0;
        }

        public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
        {
            return 0;
        }

        public override int GetMaxByteCount(int charCount)
        {
            return 0;
        }

        public override int GetMaxCharCount(int byteCount)
        {
            return 0;
        }
        /// <summary>
        /// This field holds UTF8, but none of the overrides use it.
        /// </summary>
        public System.Text.Encoding _DefaultEncodding = Encoding.UTF8;


    }

    public class SocketSessionConfig
    {
    }
}
