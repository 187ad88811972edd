/*
 * Tests LzDecoder on hand-built bit streams and BigEndianReader on a fixed 8-byte input. Bits
 * collects flags and fields in order, and Input packs them into bytes, reverses them and frames
 * them with the headers the decoder expects, so each test spells out its stream field by field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Resources;
using Xunit;

namespace Archives.Tests
{
    public class LzDecoderTests
    {
        private readonly List<bool> bits = new List<bool>();

        /// <summary>
        /// Appends count bits of value, most significant first: Bits(5, 3) adds 1, 0, 1.
        /// </summary>
        private void Bits(int value, int count)
        {
            for (int i = count - 1; i >= 0; i--)
                bits.Add((value >> i & 1) == 1);
        }

        /// <summary>
        /// A literal: flag 0, then the 8-bit byte.
        /// </summary>
        private void Raw(char value)
        {
            Bits(0, 1);
            Bits(value, 8);
        }

        // the input: a 0x10-byte header, the bit stream read backward from its end, then the 0x100-byte header block
        private byte[] Input(int size, byte[] block)
        {
            // Packs bits most significant first into whole bytes, padding the last byte with
            // zeros.
            byte[] stream = new byte[(bits.Count + 7) / 8];
            for (int i = 0; i < bits.Count; i++)
                if (bits[i])
                    stream[i / 8] |= (byte)(0x80 >> i % 8);
            // The output size goes at offset 8 and the stream length at offset 12.
            byte[] input = new byte[0x10 + stream.Length + 0x100];
            BitConverter.GetBytes(size).CopyTo(input, 8);
            BitConverter.GetBytes(stream.Length).CopyTo(input, 12);
            // Reversing the byte order means a reader moving backward from the end sees the bits
            // in the order they were added.
            stream.Reverse().ToArray().CopyTo(input, 0x10);
            block.CopyTo(input, 0x10 + stream.Length);
            return input;
        }

        [Fact]
        public void DecodeFillsRawBytesAndBackReferencesBehindTheHeaderBlock()
        {
            byte[] block = Enumerable.Range(0, 0x100).Select(i => (byte)i).ToArray();
            // The literals go in as C, B, A because the output is filled from its end toward the
            // front: C lands last, and the three copied bytes fill positions 2, 1, 0 with C, B, A,
            // giving "ABCABC".
            Raw('C');
            Raw('B');
            Raw('A');
            // Flag 1 starts a back reference: a 13-bit field of 0, then a 2-bit length field whose
            // 0 gives length 3.
            Bits(1, 1);
            Bits(0, 13);
            Bits(0, 2);

            byte[] output = new LzDecoder().Decode(Input(6, block), 0);

            // The header block is copied in front of the decoded bytes.
            Assert.Equal(block, output.Take(0x100));
            Assert.Equal("ABCABC", new string(output.Skip(0x100).Select(b => (char)b).ToArray()));
        }

        [Fact]
        public void DecodeLengthRunsThroughEachStepIntoTheExtraBytes()
        {
            Raw('C');
            Raw('B');
            Raw('A');
            Bits(1, 1);
            Bits(0, 13);
            // Each length field at its maximum (3, 7, 31, then 255 per extra byte) adds its value
            // and moves on to the next field; the byte 1 ends the run.
            Bits(3, 2);
            Bits(7, 3);
            Bits(31, 5);
            Bits(255, 8);
            Bits(255, 8);
            Bits(1, 8);
            // 3 + 3 + 7 + 31 + 255 + 255 + 1 = 555, so 558 bytes are decoded, 186 repeats of
            // "ABC", after a zeroed header block.
            int length = 3 + 3 + 7 + 31 + 255 + 255 + 1;

            byte[] output = new LzDecoder().Decode(Input(3 + length, new byte[0x100]), 0);

            string text = string.Concat(Enumerable.Repeat("ABC", (3 + length) / 3));
            Assert.Equal(new byte[0x100].Concat(text.Select(c => (byte)c)), output);
        }
    }

    public class BigEndianReaderTests
    {
        /// <summary>
        /// Read big-endian, the first 4 bytes are 0x3FF00000, which as a float is 1.875, and all 8
        /// form a double just above 1.
        /// </summary>
        private static readonly byte[] Bytes = { 0x3F, 0xF0, 0, 0, 0, 0, 0, 0x01 };

        /// <summary>
        /// Each call reads from a fresh reader positioned at the first byte.
        /// </summary>
        private static T Read<T>(bool littleEndian, Func<BinaryReader, T> read)
        {
            return read(new BigEndianReader(new MemoryStream(Bytes), littleEndian));
        }

        [Fact]
        public void ReadsTheSameBytesBigAndLittleEndian()
        {
            Assert.Equal(0x3FF0, Read(false, r => r.ReadUInt16()));
            Assert.Equal(0x3FF0, Read(false, r => r.ReadInt16()));
            Assert.Equal(0x3FF00000u, Read(false, r => r.ReadUInt32()));
            Assert.Equal(0x3FF00000, Read(false, r => r.ReadInt32()));
            Assert.Equal(0x3FF0000000000001ul, Read(false, r => r.ReadUInt64()));
            Assert.Equal(0x3FF0000000000001, Read(false, r => r.ReadInt64()));
            Assert.Equal(1.875f, Read(false, r => r.ReadSingle()));
            Assert.Equal(BitConverter.Int64BitsToDouble(0x3FF0000000000001), Read(false, r => r.ReadDouble()));
            // With true, bytes are taken in reverse: 00 00 F0 3F reads as 0xF03F.
            Assert.Equal(0xF03Fu, Read(true, r => r.ReadUInt32()));
            Assert.Equal(0x010000000000F03Ful, Read(true, r => r.ReadUInt64()));
        }

        [Fact]
        public void ReadingPastTheEndThrows()
        {
            var reader = new BigEndianReader(new MemoryStream(new byte[] { 1, 2 }), false);

            // Only 2 bytes are available for a 4-byte read.
            var error = Assert.Throws<EndOfStreamException>(() => reader.ReadInt32());
            Assert.Equal(StringTable.GetString100(), error.Message);
        }
    }
}
