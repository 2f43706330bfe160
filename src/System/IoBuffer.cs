/*
 * Gives a growable byte buffer with a read/write position and a limit, plus a string split
 * extension. Every typed put reserves its bytes through forWrite, which grows the array and raises
 * the limit. Every get goes through forRead, which checks the limit, and flip turns written data
 * into readable data. Strings go as a two-byte length followed by their encoded bytes. The stored
 * byte order is kept and returned by order(), but reads and writes stay little-endian.
 */
using mjProtocolclient.@base.networkbase;
using System;
using System.Buffers.Binary;
using System.IO;
using System.Text;
namespace System
{
    /// <summary>
    /// MINA's IoBuffer over a byte array: data is read and written at position, limit ends the
    /// data and capacity is the array's size. A write past the limit moves the limit and grows the
    /// array as needed (so a write takes its place before it touches the array, which growing
    /// replaces). Values are little-endian; a read past the limit throws.
    /// </summary>
    public class IoBuffer
    {
        /// <summary>
        /// This is replaced by a bigger array when the buffer grows, so an array taken from array()
        /// before a growing write does not see that write.
        /// </summary>
        private byte[] mBuffer;
        private int pos = 0;
        /// <summary>
        /// The limit never exceeds the array's length, because forWrite and limit(int) grow the
        /// array before they raise it.
        /// </summary>
        private int lim = 0;
        private ByteOrder currOrder = ByteOrder.LITTLE_ENDIAN;
        /// <summary>
        /// Wraps the given array without copying it, with all of its bytes readable from position
        /// 0.
        /// </summary>
        public IoBuffer(byte[] bytes)
        {
            mBuffer = bytes;
            lim = bytes.Length;
        }

        /// <summary>
        /// The new array is all zeros and its limit is its whole size, so it reads as size zero
        /// bytes until flip or limit sets the end.
        /// </summary>
        public IoBuffer(int size)
        {
            mBuffer = new byte[size];
            lim = size;
        }

        public int position()
        {
            return pos;
        }

        /// <summary>
        /// The backing array itself: what is written into it is in the buffer.
        /// </summary>
        public byte[] array()
        {
            return mBuffer;
        }
        public void position(int newPosition)
        {
            pos = newPosition;
        }

        /// <summary>
        /// Returns where the next count bytes go and moves the position past them. Example: with an
        /// array of 16, position 14 and count 4, 18 passes 16, so the array grows to max(32, 18) =
        /// 32. The position becomes 18, the limit rises to 18 if it was lower, and 14 is returned.
        /// </summary>
        private int forWrite(int count)
        {
            int at = pos;
            if (at + count > mBuffer.Length)
            {
                Array.Resize(ref mBuffer, Math.Max(mBuffer.Length * 2, at + count));
            }
            pos = at + count;
            if (pos > lim)
            {
                lim = pos;
            }
            return at;
        }

        /// <summary>
        /// Example: with limit 10, position 8 and count 4, this throws and reports 2 bytes left,
        /// and the position stays at 8.
        /// </summary>
        private int forRead(int count)
        {
            if (pos + count > lim)
            {
                throw new InvalidDataException("buffer underflow: " + count + " bytes wanted, " + remaining() + " left");
            }
            int at = pos;
            pos += count;
            return at;
        }

        public void putInt16(UInt16 value)
        {
            int at = forWrite(2);
            BinaryPrimitives.WriteUInt16LittleEndian(mBuffer.AsSpan(at), value);
        }
        /// <summary>
        /// Read as unsigned, so the result is 0 to 65535.
        /// </summary>
        public int getInt16()
        {
            return BinaryPrimitives.ReadUInt16LittleEndian(mBuffer.AsSpan(forRead(2)));
        }
        public int getInt()
        {
            return BinaryPrimitives.ReadInt32LittleEndian(mBuffer.AsSpan(forRead(4)));
        }
        /// <summary>
        /// The prefix is read first, so if fewer than len bytes follow, the exception comes with
        /// the position already past the prefix.
        /// </summary>
        public string getPrefixedString(Encoding msg_decoder)
        {
            int len = this.getInt16();
            return msg_decoder.GetString(mBuffer, forRead(len), len);
        }



        /// <summary>
        /// The prefix is the byte count cast to 16 bits. For 70000 bytes it holds 4464, while all
        /// 70000 bytes are written.
        /// </summary>
        public void putPrefixedString(string msgStr, Encoding msg_encoder)
        {
            byte[] bytes = msg_encoder.GetBytes(msgStr);
            this.putInt16((UInt16)bytes.Length);
            this.put(bytes);
        }
        public static IoBuffer wrap(byte[] bytes)
        {
            return new IoBuffer(bytes);
        }
        public static IoBuffer allocate(int size)
        {
            return new IoBuffer(size);
        }
        /// <summary>
        /// Every buffer here grows as it is written.
        /// </summary>
        public IoBuffer setAutoExpand(bool autoExpand)
        {
            return this;
        }
        /// <summary>
        /// Ends the data at the position and goes back to its start, to read what was written.
        /// </summary>
        public void flip()
        {
            lim = pos;
            pos = 0;
        }

        /// <summary>
        /// prefixLength is not used; the prefix is always two bytes.
        /// </summary>
        public void putPrefixedString(string value, int prefixLength, Encoding encoder)
        {
            this.putPrefixedString(value, encoder);
        }
        public void order(ByteOrder byteOrder)
        {
            currOrder = byteOrder;
        }
        /// <summary>
        /// Buffers are not pooled, so there is nothing to give back.
        /// </summary>
        public void free()
        {
        }

        public int remaining()
        {
            return lim - pos;
        }

        /// <summary>
        /// True when a length prefix of prefixLength bytes at the position is followed by at least
        /// that many bytes. A length outside 0..maxDataLength throws.
        /// </summary>
        public bool prefixedDataAvailable(int prefixLength, int maxDataLength)
        {
            // No path here moves the position, since the length is peeked at the position.
            if (remaining() < prefixLength)
            {
                return false;
            }
            int dataLength;
            switch (prefixLength)
            {
                case 1: dataLength = mBuffer[pos]; break;
                // Example: a prefix length of 4 with the bytes 0A 00 00 00 gives 10, so 14
                // remaining bytes are needed for true.
                case 2: dataLength = BinaryPrimitives.ReadUInt16LittleEndian(mBuffer.AsSpan(pos)); break;
                case 4: dataLength = BinaryPrimitives.ReadInt32LittleEndian(mBuffer.AsSpan(pos)); break;
                default: throw new ArgumentException("prefixLength: " + prefixLength);
            }
            if (dataLength < 0 || dataLength > maxDataLength)
            {
                throw new InvalidDataException("dataLength: " + dataLength);
            }
            return remaining() - prefixLength >= dataLength;
        }

        public void get(byte[] bytes, int offset, int count)
        {
            // Copies count bytes from the position into bytes at offset, and throws before any
            // copy when fewer remain.
            Array.Copy(mBuffer, forRead(count), bytes, offset, count);
        }

        public int limit()
        {
            return lim;
        }

        public void get(byte[] bytes)
        {
            get(bytes, 0, bytes.Length);
        }

        public void setAutoShrink(bool autoShrink)
        {
        }

        public void limit(int newLimit)
        {
            // Grows the array first so the limit stays within it, then pulls the position back if
            // it is past the new limit.
            capacity(newLimit);
            lim = newLimit;
            if (pos > lim)
            {
                pos = lim;
            }
        }

        /// <summary>
        /// Grows the array to at least newCapacity; it never shrinks.
        /// </summary>
        public void capacity(int newCapacity)
        {
            if (newCapacity > mBuffer.Length)
            {
                Array.Resize(ref mBuffer, newCapacity);
            }
        }

        public void putInt(int value)
        {
            int at = forWrite(4);
            BinaryPrimitives.WriteInt32LittleEndian(mBuffer.AsSpan(at), value);
        }

        public byte get()
        {
            return mBuffer[forRead(1)];
        }

        public void put(byte value)
        {
            int at = forWrite(1);
            mBuffer[at] = value;
        }
        public void put(byte[] bytes)
        {
            put(bytes, 0, bytes.Length);
        }

        public void put(byte[] bytes, int data_offset, int data_size)
        {
            int at = forWrite(data_size);
            Array.Copy(bytes, data_offset, mBuffer, at, data_size);
        }

        public long getLong()
        {
            return BinaryPrimitives.ReadInt64LittleEndian(mBuffer.AsSpan(forRead(8)));
        }

        public void putLong(long value)
        {
            int at = forWrite(8);
            BinaryPrimitives.WriteInt64LittleEndian(mBuffer.AsSpan(at), value);
        }
        public double getDouble()
        {
            return BinaryPrimitives.ReadDoubleLittleEndian(mBuffer.AsSpan(forRead(8)));
        }

        public void putDouble(double value)
        {
            int at = forWrite(8);
            BinaryPrimitives.WriteDoubleLittleEndian(mBuffer.AsSpan(at), value);
        }

        public float getFloat()
        {
            return BinaryPrimitives.ReadSingleLittleEndian(mBuffer.AsSpan(forRead(4)));
        }

        public void putFloat(float value)
        {
            int at = forWrite(4);
            BinaryPrimitives.WriteSingleLittleEndian(mBuffer.AsSpan(at), value);
        }

        public ByteOrder order()
        {
            return currOrder;
        }
        /// <summary>
        /// Back to the start with the whole array as room; the bytes stay.
        /// </summary>
        public void clear()
        {
            // The contents are not zeroed, so reading after clear returns the old bytes.
            pos = 0;
            lim = mBuffer.Length;
        }
    }


    public static class StringEx
    {
        public static string[] split(this string source, string spString)
        {
            // Splits on the whole separator string and drops empty parts: "a,,b".split(",") gives
            // a and b.
            return source.Split(new string[] { spString }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
