using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Linq;
using OpenTK;
using Resources;

namespace Archives
{

    /// <summary>
    /// Flattens an 'OFS3' archive into Entries. Gzip payloads are inflated. Nested archives, raw or
    /// inside gzip, are parsed into the same dictionary instead of becoming entries of their own.
    /// </summary>
    public class ArchiveReader
    {
        /// <summary>
        /// Keys are the names generated in ParseArchive. Add throws ArgumentException if a name
        /// repeats.
        /// </summary>
        public Dictionary<string, byte[]> Entries = new Dictionary<string, byte[]>();
        /// <summary>
        /// Every nesting level shares this counter and it is never reset, so a second ParseArchive
        /// on the same instance keeps counting from where the last one stopped.
        /// </summary>
        private int current_files = 0;
        /// <summary>
        /// GZipStream can't seek, so the 4-byte peek runs on its own stream. The full inflate then
        /// starts again from the compressed bytes.
        /// </summary>
        private void _unpackDeflated(byte[] bytes, string key)
        {
            bool isArchive = false;

            byte[] outValue = null;

            using (var memoryStream = new MemoryStream(bytes))
            using (var gZipStream = new GZipStream(memoryStream, CompressionMode.Decompress))
            {
                // create a byte array for the identifying bytes
                byte[] identBytes = new byte[4];

                //read the 4 bytes from the decompressed data stream
                gZipStream.Read(identBytes, 0, 4);

                // if the identifier string is 'OFS3' then we have nested unpacking to do
                if (identBytes[0] == 0x4F && identBytes[1] == 0x46 && identBytes[2] == 0x53 && identBytes[3] == 0x33)
                {
                    isArchive = true;
                }
            }

            using (var memoryStream = new MemoryStream(bytes))
            using (var gZipStream = new GZipStream(memoryStream, CompressionMode.Decompress))
            {
                // decompress the data
                using (MemoryStream msOut = new MemoryStream())
                {
                    gZipStream.CopyTo(msOut);

                    outValue = msOut.ToArray();
                }
            }

            // if the data is another archive, unpack generically again
            if (isArchive && outValue != null)
            {
                // The key is dropped here, and the inner entries take fresh numbers from
                // current_files.
                ParseArchive(outValue);
                return;
            }

            // otherwise just add to dictionary
            Entries.Add(key, outValue);
        }

        /// <summary>
        /// Header layout: tag, u32 header size, u16 name flag, two single bytes, a u32, then the
        /// u32 entry count. One table row follows per entry, 8 bytes long, or 12 when the name flag
        /// is 2. Data that doesn't start with the tag adds nothing.
        /// </summary>
        public void ParseArchive(byte[] bytes)
        {
            using (MemoryStream ms = new MemoryStream(bytes))
            using (BinaryReader reader = new BinaryReader(ms, Encoding.Default))
            {
                //Get identifier 'OFS3'
                uint tagCheck = reader.ReadUInt32();
                // The bytes 'O','F','S','3' read as a little-endian uint give 0x3353464F.
                if (tagCheck == 861095503u)
                {
                    //skip header size
                    reader.ReadUInt32();

                    //skip setup? I don't know really
                    ushort nameFlag = reader.ReadUInt16();
                    // Read only to advance past this byte.
                    byte unknown2 = reader.ReadByte();

                    //get sequential data flag
                    byte sequentialFlag = reader.ReadByte();

                    //skip the value before the file count
                    reader.ReadUInt32();

                    //get number of files
                    uint numfiles = reader.ReadUInt32();

                    //create some empty uint arrays with enough space for each file
                    uint[] fileDataOff = new uint[numfiles]; //the offset the file data begins
                    uint[] fileLen = new uint[numfiles]; //length of the file
                    // Table offsets count from 0x10 bytes into the archive, hence the added 0x10.
                    uint[] fileNameOff = new uint[numfiles]; //offset from the beginning of the file name table

                    // we need the extract all the file lengths seperately
                    for (int i = 0; i < numfiles; ++i)
                    {
                        // get the offset
                        fileDataOff[i] = reader.ReadUInt32() + 0x10;

                        // get the file length
                        fileLen[i] = reader.ReadUInt32();

                        // if the flag is 2, add the name offsets
                        if (nameFlag == 2)
                            fileNameOff[i] = reader.ReadUInt32() + 0x10;
                    }

                    // unpack the files
                    for (int i = 0; i < numfiles; ++i)
                    {
                        bool isPacked = false;

                        // automatically detect file length if the data is sequential
                        if (sequentialFlag == 1)
                        {
                            // With sequential data the stored lengths are replaced. Each entry
                            // runs up to the next entry's offset, and the last one runs to the end
                            // of the buffer. Offsets 0x40 and 0x90 in a 0x100-byte buffer give
                            // lengths 0x50 and 0x70.
                            if (fileDataOff[i] != 0 && i == numfiles - 1)
                            {
                                fileLen[i] = (uint)ms.Length - fileDataOff[i];
                            }
                            else if (fileDataOff[i] != 0 && i < numfiles - 1)
                            {
                                // This is unsigned subtraction, so it relies on offsets ascending
                                // in table order.
                                fileLen[i] = fileDataOff[i + 1] - fileDataOff[i];
                            }
                        }

                        // get file nme
                        string fname = null;

                        if (nameFlag == 2)
                        {
                            ms.Seek(fileNameOff[i], System.IO.SeekOrigin.Begin);

                            // Each name byte becomes one char, so bytes above 0x7F map to
                            // U+0080..U+00FF rather than being read as UTF-8. Reading stops at a
                            // zero byte or at the end of the buffer.
                            ushort c = 1;
                            while (ms.Position != ms.Length)
                            {
                                c = reader.ReadByte();
                                if (c == 0)
                                    break;
                                fname += (char)c;
                            }
                            // The pre-increment makes the first entry 1. Entries that turn out to
                            // be nested archives still use up a number.
                            fname = StringTable.GetString93() + ++current_files + StringTable.GetString94() + fname;
                        }
                        else
                        {
                            fname += StringTable.GetString93() + ++current_files + StringTable.GetString95();
                        }

                        // Reading the name moved the position, so seek back to the data.
                        ms.Seek(fileDataOff[i], SeekOrigin.Begin);

                        byte[] fileOut = new byte[fileLen[i]];
                        // If the entry reaches past the end of the buffer, the unread tail of
                        // fileOut stays zero.
                        ms.Read(fileOut, 0, fileOut.Length);

                        // if we need to unpack the file, put it through the filter
                        if (fileOut.Length > 4)
                        {
                            // Entries of 4 bytes or fewer are stored without any signature check.
                            isPacked = true;
                            // Gzip magic 1F 8B, followed by compression method 8 (deflate).
                            if (fileOut[0] == 0x1f && fileOut[1] == 0x8b && fileOut[2] == 0x08)
                            {
                                _unpackDeflated(fileOut, fname);
                                continue;
                            }
                            else if (fileOut[0] == 0x4F && fileOut[1] == 0x46 && fileOut[2] == 0x53 && fileOut[3] == 0x33)
                            {
                                // An uncompressed nested archive is merged flat, and fname goes
                                // unused.
                                ParseArchive(fileOut);
                                continue;
                            }
                            else
                            {
                                isPacked = false;
                            }
                        }

                        if (!isPacked)
                        {
                            Entries.Add(fname, fileOut);
                        }
                    }
                }
            }
        }

        public void CompressFile(string file)
        {
            using (var inFile = new FileStream(file, FileMode.Open, FileAccess.Read))
            {
                // Replace with a null new value removes every occurrence of the text, anywhere in
                // the path.
                using (var outFile = File.Create(file.Replace(StringTable.GetString96(), null)))
                {
                    // Disposing the GZipStream before outFile writes the gzip trailer into the
                    // file before it closes.
                    using (var compress = new GZipStream(outFile, CompressionLevel.Fastest))
                    {
                        inFile.CopyTo(compress);
                    }
                }
            }

            File.Delete(file);

            // Spins without sleeping until the path no longer exists. On Windows a deleted file
            // can linger while another handle still has it open.
            while (File.Exists(file))
            {
            }
        }

        /// <summary>
        /// Sorts the caller's array in place and returns the same instance. The per-entry prefix
        /// removed below uses the same pieces as ParseArchive's names. It takes its number from the
        /// position after sorting, formatted with GetString98, so it only matches when that
        /// position equals the stored number in that format.
        /// </summary>
        private string[] SortFiles(string[] files, string rootPath)
        {
            Array.Sort(files, new NaturalComparer());

            for (int i = 0; i < files.Length; i++)
            {
                files[i] = files[i].Replace(rootPath + StringTable.GetString97(), "")
                    .Replace(StringTable.GetString97(), StringTable.GetString10())
                    .Replace(StringTable.GetString93() + i.ToString(StringTable.GetString98()) + StringTable.GetString94(), "")
                    .Replace(StringTable.GetString99(), "");
            }

            return files;
        }

        /// <summary>
        /// Splits strings into runs of digits and non-digits and compares them run by run. Digit
        /// runs compare by value, so 2 sorts before 10. Arguments that aren't strings compare equal
        /// to anything.
        /// </summary>
        public class NaturalComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                string s1 = x as string;
                if (s1 == null)
                {
                    return 0;
                }
                string s2 = y as string;
                if (s2 == null)
                {
                    return 0;
                }

                int len1 = s1.Length;
                int len2 = s2.Length;
                int marker1 = 0;
                int marker2 = 0;

                // Walk through two the strings with two markers.
                while (marker1 < len1 && marker2 < len2)
                {
                    char ch1 = s1[marker1];
                    char ch2 = s2[marker2];

                    // Some buffers we can build up characters in for each chunk.
                    char[] space1 = new char[len1];
                    int loc1 = 0;
                    char[] space2 = new char[len2];
                    int loc2 = 0;

                    // Walk through all following characters that are digits or
                    // characters in BOTH strings starting at the appropriate marker.
                    // Collect char arrays.
                    do
                    {
                        // A run always takes at least one character. It then continues while each
                        // next char's digit-ness matches the run's first char.
                        space1[loc1++] = ch1;
                        marker1++;

                        if (marker1 < len1)
                        {
                            ch1 = s1[marker1];
                        }
                        else
                        {
                            break;
                        }
                    } while (char.IsDigit(ch1) == char.IsDigit(space1[0]));

                    do
                    {
                        space2[loc2++] = ch2;
                        marker2++;

                        if (marker2 < len2)
                        {
                            ch2 = s2[marker2];
                        }
                        else
                        {
                            break;
                        }
                    } while (char.IsDigit(ch2) == char.IsDigit(space2[0]));

                    // If we have collected numbers, compare them numerically.
                    // Otherwise, if we have strings, compare them alphabetically.
                    string str1 = new string(space1);
                    string str2 = new string(space2);

                    int result;

                    if (char.IsDigit(space1[0]) && char.IsDigit(space2[0]))
                    {
                        // Throws OverflowException for a digit run above int.MaxValue.
                        int thisNumericChunk = int.Parse(str1);
                        int thatNumericChunk = int.Parse(str2);
                        result = thisNumericChunk.CompareTo(thatNumericChunk);
                    }
                    else
                    {
                        // Two non-digit runs, or a digit run against a non-digit run, use
                        // culture-sensitive string comparison.
                        result = str1.CompareTo(str2);
                    }

                    if (result != 0)
                    {
                        return result;
                    }
                }

                // Every compared run was equal, so the longer string sorts later.
                return len1 - len2;
            }
        }
    }
}
