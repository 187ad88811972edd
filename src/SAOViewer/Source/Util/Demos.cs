/*
 * Turns a static list of mesh data into scene objects and aims a third-person camera at them, and
 * starts the Windows Forms app. BuildMeshes clears the scene and packs each mesh's flat float
 * arrays into interleaved vertices. It also tracks the highest vertex Y and adds one indexed mesh
 * object per entry. PlaceFollowCamera uses that height and the scene's first object, so
 * BuildMeshes must run before it.
 */
using System;
using OpenTK;
using SimpleScene;
using OpenTK.Graphics.OpenGL;
using OpenTK.Input;
using SimpleScene.Demos;
using SimpleScene.Util3d;
using System.Windows.Forms;
using System.Collections.Generic;
using Resources;


namespace Archives
{
    //Simple testing class
    class MeshDemoBootstrap : TestBenchBootstrap
    {
        #region Vars
        /// <summary>
        /// Read by BuildMeshes on each rebuild; null leaves the scene empty.
        /// </summary>
        public static List<MeshData> Meshes = null;
        /// <summary>
        /// Chooses a 180° or 0° yaw about Y in PlaceFollowCamera.
        /// </summary>
        public static bool FacingBackward = false;
        /// <summary>
        /// Largest vertex Y from the last BuildMeshes; it starts at 0, so it stays 0 when every Y
        /// is negative.
        /// </summary>
        float max_height = 0.0f;
        #endregion

        #region Constructors
        public MeshDemoBootstrap():base(StringTable.GetString59()){}
        #endregion

        #region Methods
        public void PlaceFollowCamera()
        {
            SSCameraThirdPerson cam3 = main3dScene.ActiveCamera as SSCameraThirdPerson;
            FollowObject fcam_cent = new FollowObject();
            main3dScene.AddObject(fcam_cent);
            fcam_cent.Pos = main3dScene.objects[0].Pos;
            // The target is raised by half the max height; for example, max_height 2 lifts it 1
            // unit and sets a follow distance of 6.
            fcam_cent.Pos += (Vector3.UnitY*max_height) / 2;
            cam3.FollowTarget = fcam_cent;
            cam3.followDistance = max_height * 3;

            if(FacingBackward)
                cam3.Orient(Quaternion.FromAxisAngle(Vector3.UnitY, MathHelper.DegreesToRadians(180)));
            else
                cam3.Orient(Quaternion.FromAxisAngle(Vector3.UnitY, 0));
        }

        protected override void OnUpdateFrame(FrameEventArgs e)
        {
            base.OnUpdateFrame(e);
        }

        protected override void setupHUD()
        {
            base.setupHUD();
        }

        public void BuildMeshes()
        {
            // Clearing first stops repeated calls from stacking copies; it also drops any follow
            // target added earlier.
            main3dScene.objects.Clear();
            max_height = 0;
            if(Meshes == null)
                return;
            foreach(var msh in Meshes)
            {
                // Vertex count comes from the UV set count; vertex i reads positions[3i..3i+2] and
                // texCoords[2i..2i+1].
                SSVertex_PosNormTex[] vertices = new SSVertex_PosNormTex[msh.get_UvSetCount()];
                var positions = msh.get_Positions();
                var normals = msh.get_Normals();
                var texCoords = msh.get_TexCoords();
                for(int i = 0; i < msh.get_UvSetCount(); i++)
                {
                    var positionIndex = i * 3;
                    var texCoordIndex = i * 2;

                    var position = new Vector3(positions[positionIndex], positions[positionIndex+1], positions[positionIndex+2]);

                    // By default every component of the normal and UV holds the position's length;
                    // the flag checks below replace them.
                    Vector3 normal = new Vector3(position.Length);
                    Vector2 texCoord = new Vector2(position.Length);
                    if (position.Y > max_height)
                        max_height = position.Y;
                    if (msh.get_IsSkinned())
                        normal = new Vector3(normals[positionIndex], normals[positionIndex+1], normals[positionIndex+2]);
                    if (msh.get_IsIndexed())
                        texCoord = new Vector2(texCoords[texCoordIndex], texCoords[texCoordIndex+1]);

                    vertices[i] = new SSVertex_PosNormTex(position, normal, texCoord);
                }

                SSVertexBuffer<SSVertex_PosNormTex> vertexBuffer = new SSVertexBuffer<SSVertex_PosNormTex>(vertices, BufferUsageHint.StaticDraw);
                // Indices point into vertexBuffer, so they must stay below its vertex count.
                SSIndexBuffer indexBuffer = new SSIndexBuffer(msh.get_Indices().ToArray(), vertexBuffer, BufferUsageHint.StaticDraw);
                SSObject scobj = new SSObjectMesh(new SSIndexedMesh<SSVertex_PosNormTex>(vertexBuffer, indexBuffer));

                main3dScene.AddObject(scobj);
            }
        }

        protected override void setupScene()
        {
            base.setupScene();
            // Meshes are built after base setup; changing Meshes later takes effect only through
            // another BuildMeshes call.
            BuildMeshes();
        }
        #endregion
    }

    /// <summary>
    /// An empty scene object whose position serves as the camera's follow target.
    /// </summary>
    public class FollowObject : SSObject
    {
        public FollowObject() : base(){}
    }

    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
