// Stand-in for the outside mesh library that decodes the game's model files (no registry serves it).
// It reads the plain little-endian layout that README.md describes, with only the calls that Demos.cs and MainForm make.
using System.Collections.Generic;
using System.IO;

namespace Archives
{
    public class MeshData
    {
        private int vertexCount;
        private bool isSkinned;
        private bool isIndexed;
        private float[] positions;
        private float[] normals;
        private float[] texCoords;
        private List<ushort> indices = new List<ushort>();

        public static List<MeshData> Read(byte[] data)
        {
            List<MeshData> meshes = new List<MeshData>();

            using (BinaryReader reader = new BinaryReader(new MemoryStream(data)))
            {
                int meshCount = reader.ReadInt32();
                for (int m = 0; m < meshCount; m++)
                {
                    MeshData mesh = new MeshData();
                    mesh.vertexCount = reader.ReadInt32();
                    int indexCount = reader.ReadInt32();
                    mesh.isSkinned = reader.ReadByte() != 0;
                    mesh.isIndexed = reader.ReadByte() != 0;
                    mesh.positions = ReadFloats(reader, 3 * mesh.vertexCount);
                    mesh.normals = ReadFloats(reader, 3 * mesh.vertexCount);
                    mesh.texCoords = ReadFloats(reader, 2 * mesh.vertexCount);
                    for (int i = 0; i < indexCount; i++)
                        mesh.indices.Add(reader.ReadUInt16());
                    meshes.Add(mesh);
                }
            }

            return meshes;
        }

        private static float[] ReadFloats(BinaryReader reader, int count)
        {
            float[] values = new float[count];
            for (int i = 0; i < count; i++)
                values[i] = reader.ReadSingle();
            return values;
        }

        public int get_UvSetCount() { return vertexCount; }
        public float[] get_Positions() { return positions; }
        public float[] get_Normals() { return normals; }
        public float[] get_TexCoords() { return texCoords; }
        public bool get_IsSkinned() { return isSkinned; }
        public bool get_IsIndexed() { return isIndexed; }
        public List<ushort> get_Indices() { return indices; }
    }
}
