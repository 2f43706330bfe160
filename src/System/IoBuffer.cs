using mjProtocolclient.@base.networkbase;
using System;
using System.IO;
using System.Text;
namespace System
{
    public class IoBuffer
    {
        private int pLength;
        private MemoryStream ms = new MemoryStream();
        private byte[] mBuffer = null;
        private ByteOrder currOrder = ByteOrder.LITTLE_ENDIAN;
        public IoBuffer(byte[] p)
        {
            ms = new MemoryStream(p);
        }

        public IoBuffer(int p)
        {
            ms = new MemoryStream(p);
            this.pLength = p;
        }

        public IoBuffer(bool p1)
        {
            ms = new MemoryStream();
        }

        public int position()
        {
            return (int)ms.Position;
        }

        public byte[] array()
        {
            long pos =  ms.Position;
            ms.Position = 0;
            int size = this.getInt()+8;
            ms.Position = 0;
            mBuffer = new byte[size];
            ms.Read(mBuffer, 0, size);
            ms.Position = pos;
            return mBuffer;
        }
        public void position(int cmd_post)
        {
            ms.Position = cmd_post;
        }
        public void putInt16(UInt16 value)
        {
            byte[] bytes = new byte[2];
            bytes = BitConverter.GetBytes(value);
            this.ms.Write(bytes, 0, 2);
        }
        public int getInt16()
        {
            byte[] bytes = new byte[2];
            ms.Read(bytes, 0, 2);
            int i = BitConverter.ToUInt16(bytes, 0);
            return i;
        }
        public int getInt()
        {
            byte[] bytes = new byte[4];
            ms.Read(bytes, 0, 4);
            int i = BitConverter.ToInt32(bytes, 0);
            return i;
        }
        public string getPrefixedString(Encoding msg_decoder)
        {
            int len = this.getInt16();
            byte[] content=new byte[len];
            this.ms.Read(content, 0, len);
            string str_out = msg_decoder.GetString(content);
            return str_out;
        }



        public void putPrefixedString(string msgStr, Encoding msg_encoder)
        {
            byte[] bytes = msg_encoder.GetBytes(msgStr);
            this.putInt16((UInt16)bytes.Length);
            this.ms.Write(bytes, 0, bytes.Length);
        }
        public static IoBuffer wrap(byte[] p)
        {
            return new IoBuffer(p);
        }
        public static IoBuffer allocate(int p)
        {
            return new IoBuffer(p);
        }
        public IoBuffer setAutoExpand(bool p)
        {
            return this;
        }
        public void flip()
        {
            ms.Flush();
        }

        public void putPrefixedString(string value, int pLength, Encoding p2)
        {
            this.putPrefixedString(value, p2);
        }
        public void order(ByteOrder byteOrder)
        {
            currOrder = byteOrder;
        }
        public void free()
        {
            ms.Dispose();
        }

        public int remaining()
        {
            return (int)(ms.Capacity - ms.Position);
        }

        public bool prefixedDataAvailable(int prefixLength, int maxDataLength)
        {
            return ms.Length >= (prefixLength + maxDataLength);
        }

        public void get_Renamed(byte[] bytes, int offset, int count)
        {
            ms.Read(bytes, offset, count);
        }

        public int limit()
        {
            return (int)(ms.Capacity - ms.Position);
        }

        public void get_Renamed(byte[] bytes)
        {
            ms.Read(bytes, 0, bytes.Length);
        }

        public void setAutoShrink(bool p)
        {
        }

        public void limit(int buf_size)
        {
            ms.SetLength(ms.Length + buf_size);
        }

        public void capacity(int buf_size)
        {
            ms.Capacity = buf_size;
        }

        public void putInt(int value)
        {
            byte[] bytes = new byte[4];
            bytes = BitConverter.GetBytes(value);
            ms.Write(bytes, 0, 4);
        }

        public byte get_Renamed()
        {
            return (byte)ms.ReadByte();
        }

        public void put(byte value)
        {
            ms.WriteByte(value);
        }
        public void put(byte[] a)
        {
            ms.Write(a, 0, a.Length);
        }

        public void put(byte[] a, int data_offset, int data_size)
        {
            ms.Write(a, data_offset, data_size);
        }

        public long getLong()
        {
            byte[] bytes = new byte[8];
            ms.Read(bytes, 0, 8);
            long i = BitConverter.ToInt64(bytes, 0);
            return i;
        }

        public void putLong(long value)
        {
            byte[] bytes = new byte[8];
            bytes = BitConverter.GetBytes(value);
            this.ms.Write(bytes, 0, bytes.Length);
        }
        public double getDouble()
        {
            byte[] bytes = new byte[8];
            ms.Read(bytes, 0, 8);
            double i = BitConverter.ToDouble(bytes, 0);
            return i;
        }

        public void putDouble(double value)
        {
            byte[] bytes = new byte[8];
            bytes = BitConverter.GetBytes(value);
            this.ms.Write(bytes, 0, bytes.Length);
        }

        public float getFloat()
        {
            byte[] bytes = new byte[4];
            ms.Read(bytes, 0, 4);
            float i = BitConverter.ToSingle(bytes, 0);
            return i;
        }

        public void putFloat(float value)
        {
            byte[] bytes = new byte[4];
            bytes = BitConverter.GetBytes(value);
            this.ms.Write(bytes, 0, bytes.Length);
        }

        public ByteOrder order()
        {
            return currOrder;
        }
        public void clear()
        {
            ms.Dispose();
            ms = new MemoryStream();
        }
    }


    public static class StringEx
    {
        public static string[] split(this string source, string spString)
        {
            string[] value = null;
            value = source.Split(new string[] { spString }, StringSplitOptions.RemoveEmptyEntries);
            return value;
        }
    }
}
