using System;
using System.Buffers.Binary;
using System.IO;
using System.Text;

namespace RMI
{
    // The RMI byte stream: values written at its end and read from its start, in network byte order (big-endian).
    // Sizes take one byte below 255, else 255 and an int; strings are a size and UTF-8 bytes; dates go as long64
    // milliseconds; an exception is its name and code. With the bit mark, bools go eight to a byte.
    public class CLuaCdeSerializestream
    {
        static CLuaCdeSerializestream shared;

        byte[] data = new byte[64];
        int length;
        int position;
        bool useBitMark;
        int writeBits = -1;
        int writeBitCount;
        int readBits = -1;
        int readBitCount;

        public CLuaCdeSerializestream()
        {
        }

        public CLuaCdeSerializestream(byte[] bytes)
        {
            data = bytes;
            length = bytes.Length;
        }

        // The stream that a call's arguments are written into; clear: emptied first.
        public static CLuaCdeSerializestream sharedJSCdeSerializestream(bool clear)
        {
            if (shared == null) shared = new CLuaCdeSerializestream();
            else if (clear) shared.load(new byte[64], 0);
            return shared;
        }

        // The bytes written so far.
        public byte[] toBytes()
        {
            byte[] bytes = new byte[length];
            Array.Copy(data, bytes, length);
            return bytes;
        }

        // This stream now reads the bytes of s (its UTF-8 bytes, as a Lua string holds them) from the start.
        public CLuaCdeSerializestream readBin(string s)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(s ?? string.Empty);
            load(bytes, bytes.Length);
            return this;
        }

        void load(byte[] bytes, int count)
        {
            data = bytes;
            length = count;
            position = 0;
            writeBits = readBits = -1;
        }

        public void setUseBitMark(bool use)
        {
            useBitMark = use;
            writeBits = readBits = -1;
        }

        internal void writeBytes(byte[] bytes)
        {
            Span<byte> to = grow(bytes.Length);
            bytes.CopyTo(to);
        }

        Span<byte> grow(int n)
        {
            if (length + n > data.Length) Array.Resize(ref data, Math.Max(data.Length * 2, length + n));
            length += n;
            return new Span<byte>(data, length - n, n);
        }

        ReadOnlySpan<byte> take(int n)
        {
            if (position + n > length) throw new EndOfStreamException("RMI stream: " + n + " bytes wanted, " + (length - position) + " left");
            position += n;
            return new ReadOnlySpan<byte>(data, position - n, n);
        }

        public void writeSize(int size)
        {
            if (size < 0) throw new ArgumentOutOfRangeException("size", size, "a size can't be negative");
            if (size < 255) { grow(1)[0] = (byte)size; return; }
            grow(1)[0] = 255;
            writeInt(size);
        }

        public int readSize()
        {
            byte b = take(1)[0];
            return b < 255 ? b : readInt();
        }

        public void writeByte(short value) { grow(1)[0] = (byte)value; }

        public short readByte() { return take(1)[0]; }

        public void writeBool(bool value)
        {
            if (!useBitMark) { grow(1)[0] = (byte)(value ? 1 : 0); return; }
            if (writeBits < 0 || writeBitCount == 8) { grow(1)[0] = 0; writeBits = length - 1; writeBitCount = 0; }
            if (value) data[writeBits] |= (byte)(1 << writeBitCount);
            writeBitCount++;
        }

        public bool readBool()
        {
            if (!useBitMark) return take(1)[0] != 0;
            if (readBits < 0 || readBitCount == 8) { take(1); readBits = position - 1; readBitCount = 0; }
            return (data[readBits] & (1 << readBitCount++)) != 0;
        }

        public void writeShort(short value) { BinaryPrimitives.WriteInt16BigEndian(grow(2), value); }

        public short readShort() { return BinaryPrimitives.ReadInt16BigEndian(take(2)); }

        public void writeInt(int value) { BinaryPrimitives.WriteInt32BigEndian(grow(4), value); }

        public int readInt() { return BinaryPrimitives.ReadInt32BigEndian(take(4)); }

        // A 64-bit integer, which Lua holds as a number.
        public void writeLong64(double value) { BinaryPrimitives.WriteInt64BigEndian(grow(8), (long)value); }

        public double readLong64() { return BinaryPrimitives.ReadInt64BigEndian(take(8)); }

        public void writeFloat(float value) { BinaryPrimitives.WriteSingleBigEndian(grow(4), value); }

        public float readFloat() { return BinaryPrimitives.ReadSingleBigEndian(take(4)); }

        public void writeDouble(double value) { BinaryPrimitives.WriteDoubleBigEndian(grow(8), value); }

        public double readDouble() { return BinaryPrimitives.ReadDoubleBigEndian(take(8)); }

        public void writeString(string str)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(str ?? string.Empty);
            writeSize(bytes.Length);
            writeBytes(bytes);
        }

        public string readString()
        {
            int n = readSize();
            return Encoding.UTF8.GetString(take(n));
        }

        // A date in seconds since 1970, sent as milliseconds.
        public void writeDate(int seconds) { writeLong64(seconds * 1000.0); }

        public int readDate() { return (int)(readLong64() / 1000); }

        public void writeException(string name, int code)
        {
            writeString(name);
            writeInt(code);
        }

        public void readException(out string name, out int code)
        {
            name = readString();
            code = readInt();
        }
    }
}
