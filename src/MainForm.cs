/*
 * Lets the user open an archive, lists its entries, writes every entry to disk and previews mesh
 * entries in a separate 3D window. An archive is parsed whole from the file's bytes and kept only
 * if it has entries; its name also names the export folder. The preview window runs its own
 * message loop on a background thread, and the shared preview field is set from that thread once
 * the window has loaded and cleared when it closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Resources;

namespace Archives
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Replaced only by an archive that parsed to at least one entry.
        /// </summary>
        private ArchiveReader archive = null;
        private string archiveName = null;
        internal MeshDemoBootstrap preview = null;

        public MainForm()
        {
            InitializeComponent();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                OpenArchive(openFileDialog1.FileName);
        }

        internal void OpenArchive(string path)
        {
            ArchiveReader reader = new ArchiveReader();
            reader.ParseArchive(File.ReadAllBytes(path));
            // An empty result keeps the archive and list that were shown before.
            if (reader.Entries.Count == 0)
            {
                MessageBox.Show(StringTable.GetString6());
                return;
            }

            archive = reader;
            archiveName = Path.GetFileNameWithoutExtension(path);
            lstFiles.Items.Clear();
            lstFiles.Items.AddRange(archive.Entries.Keys.ToArray());
        }

        private void exportAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (archive == null)
            {
                MessageBox.Show(StringTable.GetString16());
                return;
            }

            ExportAll();
            MessageBox.Show(string.Format(StringTable.GetString17(), archiveName));
        }

        internal void ExportAll()
        {
            // Resolved against the process's current directory, so the export goes wherever the
            // program is running from.
            string folder = Path.GetFullPath(StringTable.GetString15() + archiveName + StringTable.GetString10());
            foreach (var entry in archive.Entries)
            {
                string path = Path.GetFullPath(folder + entry.Key);
                // Skips keys that climb out of the folder: the key "(3)_../../../../out.txt"
                // resolves two levels above the folder and is not written.
                if (!path.StartsWith(folder, StringComparison.Ordinal))
                    continue;
                // Keys with "/" in them need their subfolders made first.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllBytes(path, entry.Value);
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // With nothing selected, Convert.ToString gives an empty string, not null, so Contains
            // does not throw.
            string name = Convert.ToString(lstFiles.SelectedItem);
            if (!name.Contains(StringTable.GetString1()))
            {
                MessageBox.Show(StringTable.GetString7());
                return;
            }

            try
            {
                // A static field that the preview window reads when it builds its meshes; a parse
                // failure leaves the last good meshes in place.
                MeshDemoBootstrap.Meshes = MeshData.Read(archive.Entries[name]);
            }
            catch (Exception)
            {
                MessageBox.Show(StringTable.GetString3());
                return;
            }

            // preview is set only in the window's Load handler, so a window that is still starting
            // is not reused.
            if (preview == null)
            {
                new Thread(RunPreview) { IsBackground = true }.Start();
            }
            else
            {
                preview.BuildMeshes();
                preview.PlaceFollowCamera();
            }
        }

        /// <summary>
        /// Run blocks this thread until the window closes; assigning preview in Load means
        /// BuildMeshes is only called once the scene exists, and clearing it afterwards makes the
        /// next click open a new window.
        /// </summary>
        private void RunPreview()
        {
            using (MeshDemoBootstrap window = new MeshDemoBootstrap())
            {
                window.Load += (sender, e) =>
                {
                    window.PlaceFollowCamera();
                    preview = window;
                };
                window.Run(30);
            }
            preview = null;
        }
    }
}
