/*
 * Writes test inputs in memory: OFS3 archives, gzip data and single-mesh model files. An archive
 * is a 0x14-byte header, then one table row per file, then the name table, then the file data;
 * offsets in rows count from 0x10. Model follows the layout MeshData.Read parses.
 */
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Archives.Tests
{
    // Builds the inputs the tests read: OFS3 archives, gzip data and model files.
    static class Build
    {
        // names == null: an archive without a name table; sequential: the flag that takes lengths from the offsets
        public static byte[] Ofs3(byte[][] files, string[] names = null, bool sequential = false)
        {
            // A row holds data offset and length, plus a name offset when there are names.
            int entrySize = names == null ? 8 : 12;
            var nameTable = new MemoryStream();
            var data = new MemoryStream();
            var table = new BinaryWriter(new MemoryStream());
            // Data starts after header, rows and all names with their terminating zero: for names
            // "a.txt" and "b/c.txt", 0x14 + 2 × 12 + 6 + 8 = 58.
            int dataStart = 0x14 + entrySize * files.Length;
            if (names != null)
                foreach (string name in names)
                    dataStart += Encoding.ASCII.GetByteCount(name) + 1;

            for (int i = 0; i < files.Length; i++)
            {
                // Each offset is absolute position minus 0x10, so with the example above the first
                // file is written as 42.
                table.Write(dataStart + (int)data.Length - 0x10);
                // The sequential archive stores 0 and leaves the reader to derive lengths.
                table.Write(sequential ? 0 : files[i].Length);
                if (names != null)
                {
                    // The name table starts right after the rows, so name offsets use the same
                    // base as dataStart before names were added.
                    table.Write(0x14 + entrySize * files.Length + (int)nameTable.Length - 0x10);
                    byte[] name = Encoding.ASCII.GetBytes(names[i] + "\0");
                    nameTable.Write(name, 0, name.Length);
                }
                data.Write(files[i], 0, files[i].Length);
            }

            var output = new MemoryStream();
            var writer = new BinaryWriter(output);
            writer.Write(Encoding.ASCII.GetBytes("OFS3"));
            writer.Write(0x10);
            // 2 when a name table follows, 0 when not.
            writer.Write((ushort)(names == null ? 0 : 2));
            writer.Write((byte)0);
            // The one byte that selects lengths from offsets.
            writer.Write((byte)(sequential ? 1 : 0));
            writer.Write(0);
            writer.Write(files.Length);
            writer.Write(((MemoryStream)table.BaseStream).ToArray());
            writer.Write(nameTable.ToArray());
            writer.Write(data.ToArray());
            return output.ToArray();
        }

        public static byte[] Gzip(byte[] bytes)
        {
            var output = new MemoryStream();
            // The gzip stream must be disposed before ToArray so its trailer is written;
            // MemoryStream.ToArray still works after the stream is closed.
            using (var gzip = new GZipStream(output, CompressionMode.Compress))
                gzip.Write(bytes, 0, bytes.Length);
            return output.ToArray();
        }

        // one mesh in the layout README.md gives, with normals (0,0,1) and texture coordinates (0.5,0.5)
        public static byte[] Model(float[] positions, ushort[] indices)
        {
            var output = new MemoryStream();
            var writer = new BinaryWriter(output);
            // positions holds x, y, z per vertex, so its length should be a multiple of 3.
            int vertexCount = positions.Length / 3;
            // One mesh, then vertex and index counts and two flag bytes, both set.
            writer.Write(1);
            writer.Write(vertexCount);
            writer.Write(indices.Length);
            writer.Write((byte)1);
            writer.Write((byte)1);
            foreach (float value in positions)
                writer.Write(value);
            for (int i = 0; i < vertexCount; i++)
            {
                writer.Write(0f);
                writer.Write(0f);
                writer.Write(1f);
            }
            for (int i = 0; i < vertexCount * 2; i++)
                writer.Write(0.5f);
            foreach (ushort index in indices)
                writer.Write(index);
            return output.ToArray();
        }
    }
}
