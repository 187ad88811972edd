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
        public static List<MeshData> Meshes = null;
        public static bool FacingBackward = false;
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
            fcam_cent.Pos += (new Vector3 (0.0f,1.0f,0.0f)*max_height) / 2;
            cam3.FollowTarget = fcam_cent;
            cam3.followDistance = max_height * 3;

            if(FacingBackward)
                cam3.Orient(Quaternion.FromAxisAngle(new Vector3(0,1,0), MathHelper.DegreesToRadians(180)));
            else
                cam3.Orient(Quaternion.FromAxisAngle(new Vector3(0,1,0), 0));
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
            main3dScene.objects.Clear();
            max_height = 0;
            if(Meshes == null)
                return;
            foreach(var msh in Meshes)
            {
                SSVertex_PosNormTex[] veertxs = new SSVertex_PosNormTex[msh.get_UvSetCount()];
                var x = msh.get_Positions();
                var nroms = msh.get_Normals();
                var uves = msh.get_TexCoords();
                for(int i = 0; i < msh.get_UvSetCount(); i++)
                {
                    var z = i * 3;
                    var rv = i * 2;

                    var hf = new Vector3(x[z], x[z+1], x[z+2]);

                    Vector3 tmr2 = new Vector3(hf.Length);
                    Vector2 tmr3 = new Vector2(hf.Length);
                    if (hf.Y > max_height)
                        max_height = hf.Y;
                    if (msh.get_IsSkinned())
                        tmr2 = new Vector3(nroms[z], nroms[z+1], nroms[z+2]);
                    if (msh.get_IsIndexed())
                        tmr3 = new Vector2(uves[rv], uves[rv+1]);

                    veertxs[i] = new SSVertex_PosNormTex(hf, tmr2, tmr3);
                }

                SSVertexBuffer<SSVertex_PosNormTex> vater = new SSVertexBuffer<SSVertex_PosNormTex>(veertxs, BufferUsageHint.StaticDraw);
                SSIndexBuffer indexs = new SSIndexBuffer(msh.get_Indices().ToArray(), vater, BufferUsageHint.StaticDraw);
                SSObject scobj = new SSObjectMesh(new SSIndexedMesh<SSVertex_PosNormTex>(vater, indexs));

                main3dScene.AddObject(scobj);
            }
        }

        protected override void setupScene()
        {
            base.setupScene();
            BuildMeshes();
        }
        #endregion
    }

    public class FollowObject : SSObject
    {
        public FollowObject() : base(){}
    }

    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
