// Stand-in for the SimpleScene 3D library, which no registry serves: only the members that Demos.cs uses.
// A real OpenTK GameWindow that draws its scene's meshes as lines; no lighting, textures, HUD or input.
using System;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;

namespace SimpleScene.Demos
{
    public class TestBenchBootstrap : GameWindow
    {
        protected SSScene main3dScene = new SSScene();

        public TestBenchBootstrap(string windowName) : base(800, 600, GraphicsMode.Default, windowName)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            GL.PolygonMode(MaterialFace.FrontAndBack, PolygonMode.Line);
            main3dScene.ActiveCamera = new SSCameraThirdPerson();
            setupScene();
            setupHUD();
            base.OnLoad(e);
        }

        protected virtual void setupScene()
        {
        }

        protected virtual void setupHUD()
        {
        }

        protected override void OnRenderFrame(FrameEventArgs e)
        {
            base.OnRenderFrame(e);
            GL.Viewport(0, 0, Width, Height);
            GL.Clear(ClearBufferMask.ColorBufferBit);

            Matrix4 projection = Matrix4.CreatePerspectiveFieldOfView(MathHelper.PiOver4, Width / (float)Height, 0.01f, 100000f);
            GL.MatrixMode(MatrixMode.Projection);
            GL.LoadMatrix(ref projection);
            main3dScene.Render();

            SwapBuffers();
        }
    }
}
