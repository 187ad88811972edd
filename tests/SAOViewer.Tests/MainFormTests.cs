/*
 * Drives MainForm through its internal members with archives written to fresh temporary folders:
 * listing entries, exporting them and previewing meshes. The preview test shows the form, clicks
 * the button, waits for the window thread to publish preview and reads the window's protected
 * scene by reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using SimpleScene;
using SimpleScene.Demos;
using Xunit;

namespace Archives.Tests
{
    public class MainFormTests
    {
        private static string WriteArchive(string name, byte[] archive)
        {
            // A new folder per call keeps tests from seeing each other's files.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            File.WriteAllBytes(path, archive);
            return path;
        }

        [Fact]
        public void OpenListsTheArchiveEntries()
        {
            byte[] archive = Build.Ofs3(new[] { Encoding.ASCII.GetBytes("first"), Build.Gzip(Encoding.ASCII.GetBytes("second")) },
                new[] { "a.txt", "b.txt" });
            var form = new MainForm();

            form.OpenArchive(WriteArchive("data.ofs3", archive));

            // The gzipped entry is listed under its own name; the list shows keys only.
            Assert.Equal(new[] { "(1)_a.txt", "(2)_b.txt" }, form.lstFiles.Items.Cast<string>());
        }

        [Fact]
        public void ExportAllWritesEachEntryUnderExport()
        {
            byte[] archive = Build.Ofs3(new[] { Encoding.ASCII.GetBytes("model"), Encoding.ASCII.GetBytes("text"), Encoding.ASCII.GetBytes("out") },
                new[] { "chara/body.dae", "note.txt", "../../../../out.txt" });
            string path = WriteArchive("pack.ofs3", archive);
            var form = new MainForm();
            form.OpenArchive(path);
            // ExportAll resolves its folder from the process-wide current directory, so the export
            // lands inside this temporary folder.
            Environment.CurrentDirectory = Path.GetDirectoryName(path);

            form.ExportAll();

            Assert.Equal("model", File.ReadAllText("Export/pack/(1)_chara/body.dae"));
            Assert.Equal("text", File.ReadAllText("Export/pack/(2)_note.txt"));
            // "(3)_../../../../out.txt" would resolve to this folder's out.txt; it must have been
            // skipped.
            Assert.False(File.Exists("out.txt"));
        }

        [Fact]
        public void PreviewBuildsTheSceneAndALaterPreviewReplacesIt()
        {
            byte[] pyramid = Build.Model(new[] { -1f, 0, 0, 1, 0, 0, 0, 4, 0 }, new ushort[] { 0, 1, 2 });
            byte[] square = Build.Model(new[] { 0f, 0, 0, 1, 0, 0, 1, 2, 0, 0, 2, 0 }, new ushort[] { 0, 1, 2, 0, 2, 3 });
            var form = new MainForm();
            form.OpenArchive(WriteArchive("models.ofs3", Build.Ofs3(new[] { pyramid, square }, new[] { "a.dae", "b.dae" })));
            form.Show();

            form.lstFiles.SelectedIndex = 0;
            form.btnPreview.PerformClick();
            // Waits up to 300 × 100 ms for the window thread to run Load and set preview.
            for (int i = 0; i < 300 && form.preview == null; i++)
                Thread.Sleep(100);
            var scene = (SSScene)typeof(TestBenchBootstrap).GetField("main3dScene", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form.preview);

            var mesh = ((SSObjectMesh)scene.objects[0]).Mesh;
            // The pyramid's three vertices have y values 0, 0 and 4, in file order.
            Assert.Equal(new[] { 0f, 0, 4 }, mesh.VertexBuffer.Vertices.Select(v => v.Position.Y));
            Assert.Equal(new ushort[] { 0, 1, 2 }, mesh.IndexBuffer.Indices);
            var camera = (SSCameraThirdPerson)scene.ActiveCamera;
            Assert.Equal(12f, camera.followDistance);
            Assert.Same(scene.objects[1], camera.FollowTarget);

            form.lstFiles.SelectedIndex = 1;
            // With preview set, this click rebuilds the scene synchronously on this thread, so the
            // assertions below need no waiting.
            form.btnPreview.PerformClick();

            // The rebuild replaces the mesh rather than adding a third object.
            Assert.Equal(2, scene.objects.Count);
            Assert.Equal(new ushort[] { 0, 1, 2, 0, 2, 3 }, ((SSObjectMesh)scene.objects[0]).Mesh.IndexBuffer.Indices);
            Assert.Equal(6f, camera.followDistance);
            // Closing the window ends Run on the preview thread, which then clears preview.
            form.preview.Exit();
        }
    }
}
