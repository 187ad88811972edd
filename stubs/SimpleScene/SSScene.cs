// Stand-in for the SimpleScene 3D library, which no registry serves: only the members that Demos.cs uses.
// The scene holds its objects and draws each SSObjectMesh's triangles as plain lines from a third-person camera.
using System.Collections.Generic;
using System.Linq;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using SimpleScene.Util3d;

namespace SimpleScene
{
    public class SSObject
    {
        public Vector3 Pos;
    }

    public class SSObjectMesh : SSObject
    {
        internal readonly SSIndexedMesh<SSVertex_PosNormTex> Mesh;

        public SSObjectMesh(SSIndexedMesh<SSVertex_PosNormTex> mesh)
        {
            Mesh = mesh;
        }

        internal void Render()
        {
            GL.Begin(PrimitiveType.Triangles);
            foreach (ushort index in Mesh.IndexBuffer.Indices)
                GL.Vertex3(Mesh.VertexBuffer.Vertices[index].Position);
            GL.End();
        }
    }

    public class SSCameraThirdPerson : SSObject
    {
        public SSObject FollowTarget;
        public float followDistance;
        private Quaternion orientation = Quaternion.Identity;

        public void Orient(Quaternion orientation)
        {
            this.orientation = orientation;
        }

        internal Matrix4 ViewMatrix()
        {
            Pos = FollowTarget.Pos + Vector3.Transform(new Vector3(0, 0, followDistance), orientation);
            return Matrix4.LookAt(Pos, FollowTarget.Pos, Vector3.UnitY);
        }
    }

    public class SSScene
    {
        public SSObject ActiveCamera;
        public List<SSObject> objects = new List<SSObject>();

        public void AddObject(SSObject obj)
        {
            objects.Add(obj);
        }

        internal void Render()
        {
            // the camera is made on load; it has nothing to look at until FollowTarget is set
            SSCameraThirdPerson camera = (SSCameraThirdPerson)ActiveCamera;
            if (camera.FollowTarget == null)
                return;

            Matrix4 view = camera.ViewMatrix();
            GL.MatrixMode(MatrixMode.Modelview);
            GL.LoadMatrix(ref view);

            // a copy: the main window rebuilds the list from its own thread
            foreach (SSObjectMesh mesh in objects.ToArray().OfType<SSObjectMesh>())
                mesh.Render();
        }
    }
}
