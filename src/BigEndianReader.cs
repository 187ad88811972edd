/*
 * Extends BinaryReader so numeric reads can switch between the base little-endian decoding and
 * big-endian decoding, chosen by a flag given at construction or changed later through
 * SetLittleEndian. When the flag is false, each overridden read pulls its bytes straight from the
 * underlying stream into a private eight-byte buffer through fillBuffer, reverses them and hands
 * them to BitConverter. Reads not overridden here, such as ReadByte or ReadString, keep the base
 * behaviour whatever the flag says.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using Resources;

namespace Archives
{

    public class BigEndianReader : BinaryReader
    {
        /// <summary>
        /// True sends every overridden numeric read to BinaryReader's own little-endian path; false
        /// makes the overrides reverse the bytes first.
        /// </summary>
        private bool _littleEndian;
        private byte[] _buffer = new byte[8]; // max read is Int64 and Double

        public BigEndianReader(Stream input, Encoding encoding, bool isLittleEndian) : base(input, encoding)
        {
            _littleEndian = isLittleEndian;
        }

        /// <summary>
        /// Defaults the encoding to UTF-8, which only affects the character and string reads
        /// inherited from BinaryReader.
        /// </summary>
        public BigEndianReader(Stream input, bool isLittleEndian) : this(input, Encoding.UTF8, isLittleEndian)
        {

        }

        public bool IsBigEndian()
        {
            return _littleEndian;
        }

        public void SetLittleEndian(bool endian)
        {
            _littleEndian = endian;
        }

        public override double ReadDouble()
        {
            if (_littleEndian)
            {
                return base.ReadDouble();
            }

            fillBuffer(8);
            // Reversing the eight bytes puts them in the order BitConverter reads on a
            // little-endian machine, so stream bytes 3F F0 00 00 00 00 00 00 become the double
            // 1.0; the smaller overrides do the same with 2 or 4 bytes.
            return BitConverter.ToDouble(_buffer.Take(8).Reverse().ToArray<byte>(), 0);
        }

        public override short ReadInt16()
        {
            if (_littleEndian)
            {
                return base.ReadInt16();
            }

            fillBuffer(2);
            return BitConverter.ToInt16(_buffer.Take(2).Reverse().ToArray<byte>(), 0);
        }

        public override int ReadInt32()
        {
            if (_littleEndian)
            {
                return base.ReadInt32();
            }

            fillBuffer(4);
            return BitConverter.ToInt32(_buffer.Take(4).Reverse().ToArray<byte>(), 0);
        }

        public override long ReadInt64()
        {
            if (_littleEndian)
            {
                return base.ReadInt64();
            }

            fillBuffer(8);
            return BitConverter.ToInt64(_buffer.Take(8).Reverse().ToArray<byte>(), 0);
        }

        public override float ReadSingle()
        {
            if (_littleEndian)
            {
                return base.ReadSingle();
            }

            fillBuffer(4);
            return BitConverter.ToSingle(_buffer.Take(4).Reverse().ToArray<byte>(), 0);
        }

        public override ushort ReadUInt16()
        {
            if (_littleEndian)
            {
                return base.ReadUInt16();
            }

            fillBuffer(2);
            return BitConverter.ToUInt16(_buffer.Take(2).Reverse().ToArray<byte>(), 0);
        }

        public override uint ReadUInt32()
        {
            if (_littleEndian)
            {
                return base.ReadUInt32();
            }

            fillBuffer(4);
            return BitConverter.ToUInt32(_buffer.Take(4).Reverse().ToArray<byte>(), 0);
        }

        public override ulong ReadUInt64()
        {
            if (_littleEndian)
            {
                return base.ReadUInt64();
            }

            fillBuffer(8);
            return BitConverter.ToUInt64(_buffer.Take(8).Reverse().ToArray<byte>(), 0);
        }

        /// <summary>
        /// Loops because Stream.Read may return fewer bytes than asked; each pass continues at
        /// offset until numBytes bytes sit in _buffer, and a zero-byte read means the stream ended
        /// early, which throws EndOfStreamException.
        /// </summary>
        private void fillBuffer(int numBytes)
        {
            int offset = 0;
            int totalRead = 0;

            if (numBytes == 1)
            {
                // A single byte comes from ReadByte, whose -1 result marks the end of the stream.
                totalRead = BaseStream.ReadByte();

                if (totalRead == -1)
                {
                    throw new EndOfStreamException(StringTable.GetString100());
                }

                _buffer[0] = (byte)totalRead;
                return;
            }

            do
            {
                totalRead = BaseStream.Read(_buffer, offset, numBytes - offset);

                if (totalRead == 0)
                {
                    throw new EndOfStreamException(StringTable.GetString100());
                }

                offset += totalRead;
            } while (offset < numBytes);
        }
    }
}
