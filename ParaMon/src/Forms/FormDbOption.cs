using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ICSharpCode.SharpZipLib.Tar;
using ParaMon.Manager;

namespace ParaMon.Forms
{
    /// <summary>
    /// ParaMon-Pro X 복원 옵션: 백업 파일(.p2p, files/ 폴더의 tar)과 복원할 폴더를 고른다.
    /// </summary>
    public class FormDbOption : XtraForm
    {
        private readonly TextBox tbFile = new TextBox { Width = 320, ReadOnly = true };
        private readonly CheckedListBox lbFolders = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public FormDbOption()
        {
            Text = "Restore";
            Size = new System.Drawing.Size(460, 360);

            var btBrowse = new Button { Text = "..." , Width = 40 };
            var btOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var btCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            btBrowse.Click += btBrowse_Click;

            var top = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Top };
            top.Controls.AddRange(new Control[] { tbFile, btBrowse });
            var buttons = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom };
            buttons.Controls.AddRange(new Control[] { btCancel, btOk });
            Controls.Add(lbFolders);
            Controls.Add(top);
            Controls.Add(buttons);
            AcceptButton = btOk;
            CancelButton = btCancel;
        }

        /// <summary>
        /// 선택한 백업 파일.
        /// </summary>
        public string RestoreFile
        {
            get => tbFile.Text;
            set
            {
                tbFile.Text = value;
                lbFolders.Items.Clear();
                // A missing file leaves the folder list empty, so GetFilesPath would return
                // nothing.
                if (!File.Exists(value)) return;

                // files/ 아래 첫 폴더 목록 (모두 선택)
                using var stream = File.OpenRead(value);
                using var tar = new TarInputStream(stream, Encoding.UTF8);
                TarEntry entry;
                var folders = new SortedSet<string>();
                // Only the first folder level under files/ is listed, and only if something lies
                // deeper. For example, "files/job1/a.txt" adds "job1", while "files/a.txt" has
                // just two parts and is skipped. Backslashes count as separators, and the
                // SortedSet drops repeats.
                while ((entry = tar.GetNextEntry()) != null)
                {
                    var parts = entry.Name.Replace('\\', '/').Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length > 2 && parts[0] == "files") folders.Add(parts[1]);
                }

                // Every folder starts checked, so restoring without touching the list takes
                // everything.
                foreach (var folder in folders) lbFolders.Items.Add(folder, true);
            }
        }

        /// <summary>
        /// 백업 파일을 임시 폴더에 풀고, 선택한 폴더의 (로컬 경로, 장치 경로) 목록을 돌려준다.
        /// </summary>
        public (List<string> local, List<string> remote) GetFilesPath()
        {
            var local = new List<string>();
            var remote = new List<string>();
            var temp = Path.Combine(JobManager.RootFolder, "Restore");
            // The Restore folder is wiped before extracting, so files left from an earlier restore
            // never end up in the lists.
            if (Directory.Exists(temp)) Directory.Delete(temp, true);
            Directory.CreateDirectory(temp);

            using (var stream = File.OpenRead(RestoreFile))
            using (var tar = TarArchive.CreateInputTarArchive(stream, Encoding.UTF8))
                tar.ExtractContents(temp);

            var root = Path.Combine(temp, "files");
            foreach (string folder in lbFolders.CheckedItems)
            {
                var dir = Path.Combine(root, folder);
                // A checked folder that did not extract is skipped rather than treated as an
                // error.
                if (!Directory.Exists(dir)) continue;
                foreach (var file in Directory.GetFiles(dir, "*", SearchOption.AllDirectories))
                {
                    local.Add(file);
                    // The remote path is the local path relative to root with forward slashes. For
                    // example, "<root>\job1\a.txt" gives "./files/job1/a.txt"; the +1 drops the
                    // separator after root.
                    remote.Add("./files/" + file.Substring(root.Length + 1).Replace('\\', '/'));
                }
            }

            // Both lists share one index: local[i] is uploaded as remote[i].
            return (local, remote);
        }

        private void btBrowse_Click(object sender, EventArgs e)
        {
            using var dialog = new XtraOpenFileDialog { Filter = "P2P files (*.p2p)|*.p2p" };
            if (dialog.ShowDialog() == DialogResult.OK) RestoreFile = dialog.FileName;
        }
    }
}
