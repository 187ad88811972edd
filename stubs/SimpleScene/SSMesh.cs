// Stand-in for the SimpleScene 3D library, which no registry serves: only the members that Demos.cs uses.
// The buffers keep their data in memory; SSObjectMesh draws from them.
using OpenTK;
using OpenTK.Graphics.OpenGL;
using SimpleScene.Util3d;

namespace SimpleScene.Util3d
{
    public struct SSVertex_PosNormTex
    {
        public Vector3 Position;
        public Vector3 Normal;
        public Vector2 TexCoord;

        public SSVertex_PosNormTex(Vector3 position, Vector3 normal, Vector2 texCoord)
        {
            Position = position;
            Normal = normal;
            TexCoord = texCoord;
        }
    }
}

namespace SimpleScene
{
    public class SSVertexBuffer<T>
    {
        internal readonly T[] Vertices;

        /// <summary>
        /// The usage hint is ignored here; SimpleScene passes it to OpenGL with the data.
        /// </summary>
        public SSVertexBuffer(T[] vertices, BufferUsageHint usage)
        {
            Vertices = vertices;
        }
    }

    public class SSIndexBuffer
    {
        internal readonly ushort[] Indices;

        // the vertex buffer is what the indices point into; the mesh that gets both draws them
        public SSIndexBuffer(ushort[] indices, SSVertexBuffer<SSVertex_PosNormTex> vertexBuffer, BufferUsageHint usage)
        {
            Indices = indices;
        }
    }

    public class SSIndexedMesh<T>
    {
        internal readonly SSVertexBuffer<T> VertexBuffer;
        internal readonly SSIndexBuffer IndexBuffer;

        public SSIndexedMesh(SSVertexBuffer<T> vertexBuffer, SSIndexBuffer indexBuffer)
        {
            VertexBuffer = vertexBuffer;
            IndexBuffer = indexBuffer;
        }
    }
}
