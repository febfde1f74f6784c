/*
 * Lists software or firmware versions kept on an FTP server, lets the user pick one and downloads
 * it. A caller builds the form for one DownloadTypes mode and then calls BeginConnect; once the
 * client is connected, a one-second timer notices the change of state, RefreshVersion reads the
 * server listing into Versions, and the grid is bound to that list. Focusing a row shows its
 * dotted version and description. The download button passes the focused VersionItem to
 * DownloadVersion, which saves the files locally and, for software, starts the installer and ends
 * the application. GetIsLastedVersion compares the highest listed version with the running one, so
 * it only has data after a refresh has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FluentFTP;
using ParaMon.Manager;
using ParaMon.Utils;

namespace ParaMon.Forms
{
    public partial class FormUpdate : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Picks the server folder layout that RefreshVersion reads, and the dialog that
        /// DownloadVersion shows.
        /// </summary>
        public enum DownloadTypes
        {
            Software,
            Firmware,
        }

        /// <summary>
        /// Applied to the client in BeginConnect before each connect.
        /// </summary>
        private const string Host = "update-server.example";
        private const int Port = 18921;
        private const string User = "update_user";
        private const string Pass = "YOUR_FTP_PASSWORD";

        /// <summary>
        /// One downloadable version: Path holds the server paths to fetch, two installer files for
        /// software or a single .bin for firmware.
        /// </summary>
        private class VersionItem
        {
            public DateTime Date { get; set; }
            public int Version { get; set; }
            public List<string> Path { get; set; }
            public string Desc { get; set; }
        }

        /// <summary>
        /// A single client serves the whole lifetime of the form; its connection settings are only
        /// set in BeginConnect.
        /// </summary>
        private AsyncFtpClient Client { get; } = new();
        /// <summary>
        /// Ticks every 1000 ms, but its handler is attached only after a connect succeeds.
        /// </summary>
        private System.Timers.Timer Timer { get; } = new(1000);

        /// <summary>
        /// Filled by RefreshVersion and bound to the grid; each refresh clears it first.
        /// </summary>
        private List<VersionItem> Versions { get; } = new();

        private FormUpdate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Code keeps its enum default when only a mode is given.
        /// </summary>
        public FormUpdate(DownloadTypes mode) : this()
        {
            Mode = mode;
        }

        public FormUpdate(DownloadTypes mode, ModelManager.ToolModelCodes code, int version = 0) : this(mode)
        {
            Code = code;
            FirmwareVersion = version;
        }

        private DownloadTypes Mode { get; }
        private ModelManager.ToolModelCodes Code { get; set; }
        private int FirmwareVersion { get; }

        /// <summary>
        /// No constructor sets it, so it stays the default token, and the FTP calls cannot be
        /// cancelled through it.
        /// </summary>
        private CancellationToken Token { get; }
        /// <summary>
        /// The connection state the timer last saw; it gates listing and downloading.
        /// </summary>
        private bool IsConnected { get; set; }

        private void FormUpdate_Load(object sender, EventArgs e)
        {
            switch (Mode)
            {
                case DownloadTypes.Software:
                    {
                        IconOptions.Image = iconCollection.Images[0];
                        Text = "Update software";
                        // The model code is only used to build firmware paths, so the lookup is
                        // locked here.
                        tbType.ReadOnly = true;

                        tbCurrent.Text = $"{Assembly.GetExecutingAssembly().GetName().Version.Major}"
                                         + $".{Assembly.GetExecutingAssembly().GetName().Version.Minor}"
                                         + $"{Assembly.GetExecutingAssembly().GetName().Version.Build}"
                                         + $".{Assembly.GetExecutingAssembly().GetName().Version.MinorRevision}";
                    }
                    break;
                case DownloadTypes.Firmware:
                    {
                        IconOptions.Image = iconCollection.Images[1];
                        Text = "Download firmware";
                        // The device version is shown dotted, for example 10203 becomes "1.02.03".
                        // A value of 0 means none was given and leaves the box empty.
                        tbCurrent.Text = FirmwareVersion > 0 ? $"{FirmwareVersion}".Insert(1, ".").Insert(4, ".") : string.Empty;

                        var wVals = Enum.GetValues(typeof(ModelManager.ToolModelCodes));
                        // Each model code becomes one lookup row, with its description as display
                        // text and its integer as value, matching the Desc and Value members set
                        // in the designer.
                        tbType.Properties.DataSource = wVals.Cast<ModelManager.ToolModelCodes>()
                                                            .Select(code =>
                                                            {
                                                                return new ListItem(code.GetDescFromEnum(), (int)code);
                                                            }).ToList();

                        // Setting the edit value raises tbType_EditValueChanged, which stores this
                        // same code back into Code.
                        tbType.EditValue = (int)Code;
                        // A known device version locks the model, so only that model's firmware is
                        // listed.
                        tbType.ReadOnly = FirmwareVersion > 0;
                    }
                    break;
            }
        }

        public async void BeginConnect()
        {
            try
            {
                // Returns when already connected, so repeated calls do not hook the timer a second
                // time.
                if (Client == null
                    || Client.IsConnected)
                    return;

                Client.Host = Host;
                Client.Port = Port;
                Client.Credentials.UserName = User;
                Client.Credentials.Password = Pass;

                await Client.Connect(Token);

                // With the form as SynchronizingObject, Elapsed is raised on the UI thread, so the
                // handler can touch controls.
                Timer.SynchronizingObject = this;
                Timer.Elapsed += TimerOnElapsed;
                Timer.Start();
            }
            catch (Exception e)
            {
                //ignored
            }
        }

        public async void BeginDisconnect()
        {
            try
            {
                if (Client == null
                    || !Client.IsConnected)
                    return;

                // Unhooking pairs with the hook in BeginConnect, so a later BeginConnect attaches
                // the handler only once.
                Timer.Elapsed -= TimerOnElapsed;
                Timer.Stop();

                await Client.Disconnect(Token);
            }
            catch (Exception e)
            {
                //ignored
            }
        }

        private void tbType_EditValueChanged(object sender, EventArgs e)
        {
            Code = (ModelManager.ToolModelCodes)Convert.ToInt32(tbType.EditValue);
            // Clearing the flag makes the next timer tick see it differ from a live client, which
            // reruns RefreshVersion for the new Code and rebinds the grid.
            IsConnected = false;

            // Drops the focus and details of the previous model's version.
            gvVersion.FocusedRowHandle = -1;
            tbSelected.Text = string.Empty;
            tbDesc.Text = string.Empty;
        }

        private void gvVersion_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName != "Version")
                return;

            // Skips rows outside the list, such as rows shown before the grid is bound.
            if (e.ListSourceRowIndex < 0
                || e.ListSourceRowIndex >= Versions.Count)
                return;

            // For example 10203 becomes "1.0203" and then "1.02.03". A value with fewer than three
            // digits makes the second Insert throw.
            e.DisplayText = $"{e.Value}".Insert(1, ".")
                                        .Insert(4, ".");
        }

        private void gvVersion_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The handle is read as a position in Versions; negative handles, meaning no row, are
            // skipped.
            if (e.FocusedRowHandle < 0
                || e.FocusedRowHandle >= Versions.Count)
                return;

            tbSelected.Text = $"{Versions[e.FocusedRowHandle].Version}".Insert(1, ".")
                                                                       .Insert(4, ".");
            tbDesc.Text = Versions[e.FocusedRowHandle].Desc;
        }

        private void btDownload_Click(object sender, EventArgs e)
        {
            // Null when no row is focused, for example right after a model change.
            var wRow = gvVersion.GetFocusedRow() as VersionItem;
            if (wRow == null)
                return;

            if (!IsConnected)
                return;

            DownloadVersion(wRow);
        }

        private async void TimerOnElapsed(object sender, ElapsedEventArgs e)
        {
            if (Client == null)
                return;

            // Acts only when the state changes, so a steady connection is not re-listed every
            // second.
            if (IsConnected == Client.IsConnected)
                return;

            IsConnected = Client.IsConnected;
            // On a drop of the connection the old list stays bound until the next reconnect.
            if (!IsConnected)
                return;

            await RefreshVersion();

            // A hidden form skips binding, but GetIsLastedVersion can still read the refreshed
            // list.
            if (!Visible)
                return;

            Invoke(new EventHandler((c, i) =>
            {
                gcVersion.DataSource = Versions;
                gcVersion.RefreshDataSource();

                // Focuses the last row, which is the highest version because the designer sorts
                // colVersion ascending by value.
                gvVersion.FocusedRowHandle = gvVersion.RowCount - 1;
            }));

        }

        private async Task RefreshVersion()
        {
            try
            {
                // Cleared first, so a disconnected or failed refresh leaves an empty or partial
                // list.
                Versions.Clear();

                if (!IsConnected)
                    return;

                switch (Mode)
                {
                    case DownloadTypes.Software:
                        {
                            var wName = System.Windows.Forms.Application.ProductName;
                            // Software versions are folders under \<ProductName>\ whose names,
                            // with their dots removed, parse as an integer, for example "1.2.3"
                            // gives 123.
                            var wFolders = await Client.GetListing($"\\{wName}\\", Token);

                            foreach (var folder in wFolders)
                            {
                                int wValue;
                                if (folder.Type != FtpObjectType.Directory
                                    || !int.TryParse(folder.Name.Replace(".", string.Empty), out wValue))
                                    continue;

                                var wChildren = await Client.GetNameListing($"\\{wName}\\{folder.Name}\\", Token);
                                // Lists only folders holding both <ProductName>Setup.msi and
                                // setup.exe.
                                if (!wChildren.Contains($"{wName}Setup.msi") || !wChildren.Contains("setup.exe"))
                                    continue;

                                Versions.Add(new VersionItem()
                                {
                                    Date = folder.Modified,
                                    Version = wValue,
                                    Path = new List<string>()
                                    {
                                        $"\\{wName}\\{folder.Name}\\{wName}Setup.msi",
                                        $"\\{wName}\\{folder.Name}\\setup.exe",
                                    },
                                });

                                if (!wChildren.Contains("README.txt"))
                                    continue;

                                // Versions.Last() is the item just added for this folder, so the
                                // README becomes its description.
                                var wBytes = await Client.DownloadBytes($"\\{wName}\\{folder.Name}\\README.txt", Token);
                                if (wBytes != null)
                                    Versions.Last().Desc = Encoding.UTF8.GetString(wBytes);
                            }
                        }
                        break;
                    case DownloadTypes.Firmware:
                        {
                            var wCode = Code.GetDescFromEnum();
                            // Firmware files sit in one folder per model, under the company name
                            // and the model's description.
                            var wPath = $"\\Firmware\\{System.Windows.Forms.Application.CompanyName}\\{wCode}\\";
                            var wChildren = await Client.GetListing(wPath, Token);

                            foreach (var item in wChildren)
                            {
                                int wValue;
                                if (item.Type != FtpObjectType.File)
                                    continue;

                                var wSplitItems = item.Name.Split('_');
                                // A name must split into exactly three parts on '_', and the
                                // middle part, without its dots, is the version, so
                                // "A_1.02.03_x.bin" gives 10203.
                                if (wSplitItems.Length != 3
                                    || !int.TryParse(wSplitItems[1].Replace(".", string.Empty), out wValue))
                                    continue;

                                // The .bin and .txt files of one version merge into a single item.
                                var wVersion = Versions.Find(x => x.Version == wValue);
                                var wExt = item.Name.Split('.').Last();

                                if (wVersion == null)
                                {
                                    wVersion = new VersionItem() { Version = wValue };
                                    Versions.Add(wVersion);
                                }

                                switch (wExt)
                                {
                                    case "bin":
                                        {
                                            // The third part, up to its first dot, must be eight
                                            // digits in yyyyMMdd form; any other text throws,
                                            // which ends the whole refresh in the catch below.
                                            wVersion.Date = DateTime.ParseExact(item.Name.Split('_').Last().Split('.')[0], "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                                            wVersion.Version = wValue;
                                            wVersion.Path = new List<string>() { item.FullName };
                                        }
                                        break;
                                    case "txt":
                                        {
                                            var wBytes = await Client.DownloadBytes(item.FullName, Token);
                                            if (wBytes != null)
                                                wVersion.Desc = Encoding.UTF8.GetString(wBytes);
                                        }
                                        break;
                                }
                            }
                            // Drops versions for which only a .txt was found, since they have
                            // nothing to download.
                            Versions.RemoveAll(x => x.Path == null);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
            }
        }

        private async void DownloadVersion(VersionItem item)
        {
            if (!IsConnected)
                return;

            // Built on the UI thread, so its callback runs there and may set the bar's position
            // directly.
            var wPG = new Progress<FtpProgress>(x =>
            {
                pgDownload.Position = Convert.ToInt32(x.Progress);
            });

            switch (Mode)
            {
                case DownloadTypes.Software:
                    {
                        using (var wDlg = new DevExpress.XtraEditors.XtraFolderBrowserDialog())
                        {
                            wDlg.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                            if (wDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                                return;

                            // For example, version 10203 is saved under <chosen
                            // folder>\<ProductName> Installer\1.02.03.
                            var wLocal = Path.Combine(wDlg.SelectedPath, $"{System.Windows.Forms.Application.ProductName} Installer", $"{item.Version}".Insert(1, ".").Insert(4, "."));
                            try
                            {
                                foreach (var file in item.Path)
                                {
                                    var wPath = Path.Combine(wLocal, Path.GetFileName(file.Replace('\\', '/'))); // the server paths use Windows separators
                                    // Resume continues a local file that is already there rather
                                    // than starting it again.
                                    await Client.DownloadFile(wPath, file, FtpLocalExists.Resume, FtpVerify.OnlyVerify, wPG, Token);
                                }
                            }
                            catch (Exception e)
                            {
                                // Any failed file stops here, before the installer is started.
                                return;
                            }

                            System.Diagnostics.Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? "xdg-open" : Path.Combine(wLocal, "setup.exe"), Environment.OSVersion.Platform == PlatformID.Unix ? $"\"{Path.Combine(wLocal, "setup.exe")}\"" : string.Empty); // Mono starts no Windows installer: the desktop's opener gets it
                            // Ends the application once the installer has been started.
                            System.Windows.Forms.Application.Exit();
                            if (Environment.OSVersion.Platform == PlatformID.Unix) Environment.Exit(0); // Mono's main loop misses an Exit made inside a dialog
                        }
                    }
                    break;
                case DownloadTypes.Firmware:
                    {
                        using (var wDlg = new DevExpress.XtraEditors.XtraSaveFileDialog())
                        {
                            wDlg.Filter = "Firmware files | *.bin";
                            // Offers the server's file name as the default local name.
                            wDlg.FileName = Path.GetFileName(item.Path[0]);

                            wDlg.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                            if (wDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                                return;

                            try
                            {
                                await Client.DownloadFile(wDlg.FileName, item.Path[0], FtpLocalExists.Resume, FtpVerify.OnlyVerify, wPG, Token);
                            }
                            catch (Exception e)
                            {
                                //ignored
                            }
                        }
                    }
                    break;
            }
        }

        public bool GetIsLastedVersion()
        {
            try
            {
                if (!IsConnected)
                    return false;

                // An empty list, as before any refresh, reports no newer version.
                if (Versions.Count == 0)
                    return false;

                // Versions are compared as integers, so the last item after ordering is the
                // highest.
                var wSorted = Versions.OrderBy(x => x.Version);
                var wLasted = wSorted.Last();

                int wCurrentVersion;

                switch (Mode)
                {
                    case DownloadTypes.Software:
                        {
                            wCurrentVersion = Convert.ToInt32($"{Assembly.GetExecutingAssembly().GetName().Version.Major}"
                                                              + $"{Assembly.GetExecutingAssembly().GetName().Version.Minor}"
                                                              + $"{Assembly.GetExecutingAssembly().GetName().Version.Build}"
                                                              + $"{Assembly.GetExecutingAssembly().GetName().Version.MinorRevision}");
                            if (wLasted.Version <= wCurrentVersion)
                                return false;

                            return true;
                        }
                    case DownloadTypes.Firmware:
                        {
                            // With no device version given, FirmwareVersion is 0 and any listed
                            // version counts as newer.
                            wCurrentVersion = FirmwareVersion;
                            if (wLasted.Version <= wCurrentVersion)
                                return false;

                            return true;
                        }
                }
            }
            catch (Exception e)
            {
                //ignored
            }

            // Reached when the mode matches no case or an exception is caught.
            return false;
        }
    }
}
