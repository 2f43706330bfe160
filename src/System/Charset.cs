using System.Net.Sockets;
using System.Text;

namespace System
{
    /// <summary>
    /// Java's Charset: the .NET encoding of that name, which does all the work.
    /// </summary>
    public class Charset :System.Text.Encoding
    {
        internal Charset(Encoding encoding)
        {
            _DefaultEncodding = encoding;
        }

        internal static Charset defaultCharset()
        {
            return new Charset(Encoding.UTF8);
        }

        internal Charset newEncoder()
        {
            return this;
        }

        internal static Charset forName(string pName)
        {
            return new Charset(Encoding.GetEncoding(pName));
        }

        internal Charset newDecoder()
        {
            return this;
        }

        public override int GetByteCount(char[] chars, int index, int count)
        {
            return _DefaultEncodding.GetByteCount(chars, index, count);
        }

        public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
        {
            return _DefaultEncodding.GetBytes(chars, charIndex, charCount, bytes, byteIndex);
        }

        public override int GetCharCount(byte[] bytes, int index, int count)
        {
            return _DefaultEncodding.GetCharCount(bytes, index, count);
        }

        public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
        {
            return _DefaultEncodding.GetChars(bytes, byteIndex, byteCount, chars, charIndex);
        }

        public override int GetMaxByteCount(int charCount)
        {
            return _DefaultEncodding.GetMaxByteCount(charCount);
        }

        public override int GetMaxCharCount(int byteCount)
        {
            return _DefaultEncodding.GetMaxCharCount(byteCount);
        }
        public System.Text.Encoding _DefaultEncodding = Encoding.UTF8;


    }

    /// <summary>
    /// The socket options of a session.
    /// </summary>
    public class SocketSessionConfig
    {
        private Socket socket;

        internal SocketSessionConfig(Socket socket)
        {
            this.socket = socket;
        }

        public void setSoLinger(int seconds)
        {
            socket.LingerState = new LingerOption(seconds >= 0, Math.Max(seconds, 0));
        }

        public void setKeepAlive(bool on)
        {
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, on);
        }
    }
}
