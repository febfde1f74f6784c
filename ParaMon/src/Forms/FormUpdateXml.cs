using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FluentFTP;
using ParaMon.Manager;
using ParaMon.Utils;

namespace ParaMon.Forms
{
    /// <summary>
    /// XML 파라미터 맵 갱신: 업데이트 서버(FTP)에서 받거나 파일에서 가져온다.
    /// </summary>
    public class FormUpdateXml : XtraForm
    {
        /// <summary>
        /// Connection settings for the update server. DownloadFiles is the only user shown.
        /// </summary>
        private const string Host = "update-server.example";
        private const int Port = 18921;
        private const string User = "update_user";
        private const string Pass = "YOUR_FTP_PASSWORD";

        private readonly ListView lvXml = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public FormUpdateXml()
        {
            Text = "Update XML";
            Size = new System.Drawing.Size(520, 400);

            lvXml.Columns.Add("Model", 100);
            lvXml.Columns.Add("Version", 80);
            lvXml.Columns.Add("Firmware", 80);
            lvXml.Columns.Add("File", 240);

            var btDownload = new Button { Text = "Download" };
            var btImport = new Button { Text = "Import" };
            var btClose = new Button { Text = "Close", DialogResult = DialogResult.Cancel };
            btDownload.Click += btDownload_Click;
            btImport.Click += btImport_Click;

            var buttons = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom };
            buttons.Controls.AddRange(new Control[] { btClose, btImport, btDownload });
            Controls.Add(lvXml);
            Controls.Add(buttons);
            CancelButton = btClose;

            RefreshList();
        }

        /// <summary>
        /// XML 모델 폴더 (%AppData%/ParaMon/XMLModels).
        /// </summary>
        public static string XmlFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName, "XMLModels");

        /// <summary>
        /// 업데이트 서버의 /XMLModels/&lt;MODEL&gt;/ 에 있는 새 XML 파일을 받아 받은 파일들을 돌려준다 (시작 시 조용히).
        /// 서버에 닿지 않으면 로그만 남기고 null.
        /// </summary>
        public static List<(ModelManager.ToolModelCodes Code, string Path)> DownloadFiles() => DownloadFiles(out _);

        /// <summary>
        /// Returns null on any failure (connect, listing or download), with the exception message
        /// in error. Returns an empty list when the server is reachable but nothing new arrived.
        /// Only files that really transferred are listed.
        /// </summary>
        private static List<(ModelManager.ToolModelCodes Code, string Path)> DownloadFiles(out string error)
        {
            var files = new List<(ModelManager.ToolModelCodes Code, string Path)>();
            error = null;
            try
            {
                using var client = new FtpClient(Host, User, Pass, Port);
                // A short connect timeout (3000 ms) keeps the quiet startup check from stalling
                // when the server is unreachable.
                client.Config.ConnectTimeout = 3000;
                client.Connect();

                // Every model code is tried. A model with no folder on the server is skipped, not
                // treated as an error.
                foreach (ModelManager.ToolModelCodes code in Enum.GetValues(typeof(ModelManager.ToolModelCodes)))
                {
                    var model = code.GetDescFromEnum();
                    var remote = $"/XMLModels/{model}/";
                    if (!client.DirectoryExists(remote)) continue;

                    // Only plain files ending in .xml (any case) are taken. Subfolders are
                    // ignored.
                    foreach (var item in client.GetListing(remote).Where(x => x.Type == FtpObjectType.File && x.Name.EndsWith(".xml", StringComparison.OrdinalIgnoreCase)))
                    {
                        var local = Path.Combine(XmlFolder, model, item.Name);
                        // An existing local file is never overwritten. It comes back as a
                        // non-Success status, so it is left out of the returned list and not
                        // reloaded.
                        if (client.DownloadFile(local, item.FullName, FtpLocalExists.Skip) == FtpStatus.Success) files.Add((code, local));
                    }
                }

                client.Disconnect();
                return files;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                LogManager.WriteLog($"XML update server: {ex.Message}");
                return null;
            }
        }

        private void btDownload_Click(object sender, EventArgs e)
        {
            // A null result means failure and error holds the message. An empty list is a normal
            // "nothing new" result.
            var files = DownloadFiles(out var error);
            if (files == null)
            {
                UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Localization.Message.Message.Error, error, System.Drawing.SystemIcons.Error, DialogManager.CloseTime);
                return;
            }

            // 받은 버전을 표에 넣고, 그 모델의 최신 버전이면 그 맵을 읽는다
            foreach (var (code, file) in files)
            {
                // The map is reloaded only when the new file is now the highest version for its
                // model. An older version just joins the table.
                if (XmlManager.UpdateXmlTable(code, file, out _) && XmlManager.XmlTable[code].Values.OrderBy(x => x.Version).Last().Path == file)
                    XmlManager.UpdateXml(code, file, out _, XmlManager.GetCultureType());
            }
            RefreshList();
        }

        private void RefreshList()
        {
            // The list is rebuilt from XmlTable every time, so it always matches the table.
            lvXml.Items.Clear();
            foreach (var table in XmlManager.XmlTable)
            {
                foreach (var info in table.Value.Values.OrderBy(x => x.Version))
                    lvXml.Items.Add(new ListViewItem(new[] { table.Key.GetDescFromEnum(), $"{info.Version}", $"{info.Firmware}", Path.GetFileName(info.Path) }));
            }
        }

        private void btImport_Click(object sender, EventArgs e)
        {
            using var dialog = new XtraOpenFileDialog { Filter = "XML files (*.xml)|*.xml" };
            if (dialog.ShowDialog() != DialogResult.OK) return;

            // A file with no recognisable model is rejected here and nothing is copied.
            var (valid, code) = (XmlManager.CheckAvailableXmlAndGetModel(dialog.FileName) ?? string.Empty).GetEnumFromDesc<ModelManager.ToolModelCodes>();
            if (!valid)
            {
                UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Localization.Message.Message.Error, Localization.Message.Message.InvalidXmlFile, System.Drawing.SystemIcons.Error, DialogManager.CloseTime);
                return;
            }

            // LoadXmlTable 은 XMLModels/<MODEL>/<MODEL>*.xml 을 읽는다
            var model = code.GetDescFromEnum();
            var name = Path.GetFileName(dialog.FileName);
            var folder = Path.Combine(XmlFolder, model);
            Directory.CreateDirectory(folder);
            // The model name is prefixed unless already present, so the loader's <MODEL>*.xml
            // pattern finds it. For example, "v2.xml" becomes "<MODEL>_v2.xml".
            var file = Path.Combine(folder, name.StartsWith(model, StringComparison.OrdinalIgnoreCase) ? name : $"{model}_{name}");
            // Re-importing a file with the same name replaces the earlier copy.
            File.Copy(dialog.FileName, file, true);
            // Import only adds the file to the table. Unlike Download, it never reloads the active
            // map.
            XmlManager.UpdateXmlTable(code, file, out _);
            RefreshList();
        }
    }
}
