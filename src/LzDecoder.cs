/*
 * Unpacks a buffer compressed with an LZ scheme that is read and written from the end backwards.
 * Decode takes sizes from the start of the buffer, copies a 0x100-byte block to the front of the
 * output, then pulls variable-width fields through read_stream_bits, which walks input bytes from
 * high to low index, most significant bit first.
 */
using System;
using System.IO;

namespace Archives
{

    /// <summary>
    /// Decodes data packed with a backward LZ scheme
    /// </summary>
    public class LzDecoder
    {
        public byte[] Decode(byte[] input, int inLength)
        {
            byte[] output;

            var stream = new System.IO.MemoryStream(input);

            using (BigEndianReader reader = new BigEndianReader(stream, true))
            {
                reader.BaseStream.Seek(0x8, System.IO.SeekOrigin.Begin);

                // Read little-endian, because the reader was built with isLittleEndian true: the
                // uncompressed size at offset 8, then the block offset at 12.
                int uncompressedSize = reader.ReadInt32();
                int headerOffset = reader.ReadInt32(); //offset of the header block
                output = new byte[uncompressedSize + 0x100]; //overhead

                Array.Copy(input, headerOffset + 0x10, output, 0, 0x100); //copy the header block

                // Both cursors start at a last byte and move down: the bitstream skips the final
                // 0x100 input bytes, and output fills from its end toward the block at the front.
                int inPos = input.Length - 0x100 - 1;
                int outPos = 0x100 + uncompressedSize - 1;

                byte head = 0;
                int mask = 0;
                int written = 0;
                int[] lengthBits = new int[] { 2, 3, 5, 8 };

                while (written < uncompressedSize) //Cannot go over actual output
                {
                    if (read_stream_bits(input, ref inPos, ref head, ref mask, 1) > 0) //LZ on output
                    {
                        // A 13-bit distance plus 3 points at a byte already written above the
                        // current write position; distance 0 at write index 500 copies from index
                        // 503.
                        int copyPos = outPos - written + read_stream_bits(input, ref inPos, ref head, ref mask, 13) + 3;
                        int copyLen = 3;

                        // Length starts at 3 and grows through fields of 2, 3, 5 and 8 bits,
                        // reading the next only while the previous is all ones: a 2-bit 1 gives 4,
                        // while 3, 7, 31, 255 then an extra 10 gives 309.
                        int step = 0;
                        for (; step < lengthBits.Length; step++)
                        {
                            int part = read_stream_bits(input, ref inPos, ref head, ref mask, lengthBits[step]);
                            copyLen += part;
                            if (part != (1 << lengthBits[step]) - 1)
                            {
                                break;
                            }
                        }

                        if (step == lengthBits.Length)
                        {
                            int extra;
                            do
                            {
                                extra = read_stream_bits(input, ref inPos, ref head, ref mask, 8);
                                copyLen += extra;
                            } while (extra == 255);
                        }

                        // Copies one byte at a time as both positions move down, so a source
                        // overlapping the bytes being written repeats a pattern.
                        for (var j = 0; j < copyLen; j++)
                        {
                            output[outPos - written] = output[copyPos--];
                            written++;
                        }
                    }
                    else //Raw byte
                    {
                        output[outPos - written] = (byte)read_stream_bits(input, ref inPos, ref head, ref mask, 8);
                        written++;
                    }
                }
            }

            return output;
        }

        /// <summary>
        /// mask counts the unread low bits left in head; each pass takes as many as needed or
        /// available from their top, and the i adjustment advances the loop by that many. With mask
        /// 3 and count 5, head's low three bits come first, then the top two of the next lower
        /// input byte.
        /// </summary>
        private ushort read_stream_bits(byte[] input, ref int pos, ref byte head, ref int mask, int count)
        {
            ushort bits = 0;

            for (var i = 0; i < count; ++i)
            {
                if (mask == 0)
                {
                    head = input[pos];
                    mask = 8;
                    pos--;
                }

                int loopCount;
                if (mask > (count - i))
                {
                    loopCount = (count - i);
                }
                else
                {
                    loopCount = mask;
                }

                bits <<= loopCount;
                bits |= (ushort)((ushort)(head >> (mask - loopCount)) & ((1 << loopCount) - 1));
                mask -= loopCount;
                i += loopCount - 1;
            }

            return bits;
        }
    }
}
