/*
 * Checks ArchiveReader against archives made by Build: entry naming with and without a name table,
 * unpacking of gzip and nested archives, lengths taken from offsets, non-archive input,
 * CompressFile and NaturalComparer. Parse turns each entry into "key=text" in the order Entries
 * enumerates them, so one array comparison checks both names and contents.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Xunit;

namespace Archives.Tests
{
    public class ArchiveReaderTests
    {
        private static byte[] Text(string text)
        {
            return Encoding.ASCII.GetBytes(text);
        }

        private static string[] Parse(byte[] archive)
        {
            var reader = new ArchiveReader();
            reader.ParseArchive(archive);
            return reader.Entries.Select(entry => entry.Key + "=" + Encoding.ASCII.GetString(entry.Value)).ToArray();
        }

        [Fact]
        public void ParseArchiveNamesEntriesWithAndWithoutANameTable()
        {
            // Keys are "(n)" counted from 1, with "_" and the stored name added when the archive
            // has a name table.
            Assert.Equal(new[] { "(1)_a.txt=alpha", "(2)_b/c.txt=bravo" },
                Parse(Build.Ofs3(new[] { Text("alpha"), Text("bravo") }, new[] { "a.txt", "b/c.txt" })));
            Assert.Equal(new[] { "(1)=alpha", "(2)=bravo" }, Parse(Build.Ofs3(new[] { Text("alpha"), Text("bravo") })));
        }

        [Fact]
        public void ParseArchiveUnpacksGzipEntriesAndNestedArchives()
        {
            byte[] nested = Build.Ofs3(new[] { Text("inner one"), Text("inner two") });
            byte[] nestedGzip = Build.Gzip(Build.Ofs3(new[] { Text("deep text") }, new[] { "deep.txt" }));
            byte[] archive = Build.Ofs3(new[] { Build.Gzip(Text("packed text")), nested, nestedGzip },
                new[] { "packed.txt", "nested", "nestedgz" });

            // Numbering counts containers too: packed.txt is 1, the nested archive 2 with children
            // 3 and 4, the gzipped archive 5 with child 6. Containers are replaced by their
            // contents, which keep their own inner names.
            Assert.Equal(new[] { "(1)_packed.txt=packed text", "(3)=inner one", "(4)=inner two", "(6)_deep.txt=deep text" },
                Parse(archive));
        }

        [Fact]
        public void ParseArchiveWithTheSequentialFlagTakesLengthsFromTheOffsets()
        {
            byte[] archive = Build.Ofs3(new[] { Text("first"), Text("second"), Text("the last") }, new[] { "1", "2", "3" }, sequential: true);

            // Every stored length is 0 here, so each length must come from the gap to the next
            // offset, and the last from the end of the data ("the last" is 8 bytes).
            Assert.Equal(new[] { "(1)_1=first", "(2)_2=second", "(3)_3=the last" }, Parse(archive));
        }

        [Fact]
        public void ParseArchiveOfOtherDataGivesNoEntries()
        {
            // Data without an archive header gives an empty result rather than an exception.
            Assert.Empty(Parse(Text("NOT AN ARCHIVE AT ALL")));
        }

        [Fact]
        public void CompressFileGzipsToTheNameWithoutDecompressed()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "model.dae.decompressed");
            File.WriteAllBytes(path, Text("some model data"));

            // The gzip data goes to the path without ".decompressed", and the uncompressed file is
            // removed.
            new ArchiveReader().CompressFile(path);

            Assert.False(File.Exists(path));
            using (var gzip = new GZipStream(File.OpenRead(Path.Combine(folder, "model.dae")), CompressionMode.Decompress))
            using (var output = new MemoryStream())
            {
                gzip.CopyTo(output);
                Assert.Equal("some model data", Encoding.ASCII.GetString(output.ToArray()));
            }
        }

        [Fact]
        public void NaturalComparerOrdersNumbersByValue()
        {
            string[] names = { "file10", "file2", "file1", "b", "a" };

            System.Array.Sort(names, new ArchiveReader.NaturalComparer());

            // Runs of digits compare by value, so "file2" sorts before "file10" although "1" < "2"
            // as characters.
            Assert.Equal(new[] { "a", "b", "file1", "file2", "file10" }, names);
        }
    }
}
