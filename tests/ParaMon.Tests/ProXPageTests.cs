using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using ParaMon.Manager;
using PageManager = ParaMon.Manager.PageManager;
using ParaMon.Modules;
using ParaMon.Utils;
using Xunit;
using InputTypes = HCommPro.Manager.SetManager.InputSet.InputTypes;

namespace ParaMon.Tests
{
	// The device stand-in (stubs/Device) as a Pro X controller with its FTP area; stdin held open, killed at the end.
	public sealed class ProXDevice : IDisposable
	{
		public readonly int Port;
		public readonly string Ftp = Path.Combine(Path.GetTempPath(), "proxftp" + Guid.NewGuid().ToString("N"));
		private Process _process;

		public ProXDevice(string members = "MD,MDT", string scan = "BM")
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			Port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			var exe = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(ProXDevice).Assembly.Location), "../../../../../stubs/Device/bin/Debug/net48/Device.exe"));
			// FTP port 7762 is fixed: wait while another run on this machine holds it
			for (var i = 0; ; i++)
			{
				_process = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" --prox {Port} --member {members} --scan {scan} --ftp \"{Ftp}\"")
				{ UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true });
				string line;
				while ((line = _process.StandardOutput.ReadLine()) != null && !line.Contains("ready")) { }
				if (line != null) break;
				_process.WaitForExit();
				Assert.True(i < 120, "the device stand-in did not start: " + _process.StandardError.ReadToEnd());
				Thread.Sleep(1000);
			}
			new Thread(() => { string l; while ((l = _process.StandardOutput.ReadLine()) != null) lock (_output) _output.AppendLine(l); }) { IsBackground = true }.Start();
		}

		private readonly System.Text.StringBuilder _output = new System.Text.StringBuilder();

		// What the device printed (its console log).
		public string Output { get { lock (_output) return _output.ToString(); } }

		public void Send(string command) => _process.StandardInput.WriteLine(command);

		public void Dispose()
		{
			try { Send("q"); if (!_process.WaitForExit(5000)) _process.Kill(); } catch (Exception) { }
			_process.WaitForExit(5000);
			try { Directory.Delete(Ftp, true); } catch (Exception) { }
		}
	}

	// The Pro X pages and system commands from the ribbon, with FormMain connected to a Pro X group (the device stand-in).
	[Collection("app")]
	public class ProXPageTests
	{
		private readonly AppFixture _app;

		public ProXPageTests(AppFixture app) => _app = app;

		private static void Until(Func<bool> done, string what, int seconds = 20)
		{
			for (var i = 0; i < seconds * 10 && !done(); i++) Thread.Sleep(100);
			Assert.True(done(), what);
		}

		// A Pro X group in the explorer, connected with bbConnect as a user does; the files downloaded.
		private HCommPro.HCommPro Connect(ProXDevice device)
		{
			var name = "Pro X " + device.Port;
			_app.Query($"INSERT INTO table_group (name, group_mode, group_ip, group_port) VALUES ('{name}', 1, '127.0.0.1', {device.Port})");
			_app.Ui(() => _app.Property<TreeManager>("Tree").UpdateTreeList());
			FocusGroup(device);
			_app.Click(_app.Field<BarButtonItem>("bbConnect")).Wait(10000);
			Until(() => StateManager.ConnectedNodeItem?.Progress >= 100, "the group did not connect");
			// the Pro X pages' ribbon tabs are there to click
			Until(() => _app.Ui(() => _app.Field<RibbonPageCategory>("rbpcDevice").Visible && _app.Field<RibbonPage>("rbpSetting").Visible && _app.Field<RibbonPage>("rbpManager").Visible), "the Pro X ribbon pages are hidden");
			return _app.Property<HCommPro.HCommPro>("HPro");
		}

		// Focuses the device's group in the explorer, as a click on it does.
		private void FocusGroup(ProXDevice device) => _app.Ui(() =>
		{
			var tree = _app.Field<DevExpress.XtraTreeList.TreeList>("treeExplorer");
			tree.FocusedNode = tree.FindNode(n => $"{n.GetValue("Name")}" == "Pro X " + device.Port);
		});

		// Disconnects and takes the group and its tools out of the explorer again.
		private void Disconnect()
		{
			var group = StateManager.ConnectedNodeItem.Id;
			_app.Click(_app.Field<BarButtonItem>("bbConnect")).Wait(10000);
			Until(() => StateManager.ConnectedNodeItem == null, "the group did not disconnect");
			_app.Query($"DELETE FROM table_tool WHERE group_id = {group}; DELETE FROM table_group WHERE id = {group}");
			_app.Ui(() => _app.Property<TreeManager>("Tree").UpdateTreeList());
		}

		private T Open<T>(string item) where T : class
		{
			_app.Click(_app.Field<BarButtonItem>(item)).Wait(10000);
			return _app.Ui(() => PageManager.ActivePage as T);
		}

		// Clicks a page's button whose handler may open a modal dialog.
		private void Press(object page, string button)
		{
			var b = AppFixture.Field<DevExpress.XtraEditors.SimpleButton>(page, button);
			_app.Main.BeginInvoke(new Action(b.PerformClick));
		}

		private T Get<T>(object page, string field) => AppFixture.Field<T>(page, field);

		[Fact]
		public void SetManagerWritesTheShareBlockAndReadsItBack()
		{
			using var device = new ProXDevice();
			File.WriteAllText(Path.Combine(device.Ftp, "files", "tool", "Tool 1", "barcode.bm"), "ABC123~0~0~0~3~\n");
			Connect(device);
			try
			{
				var file = Path.Combine(device.Ftp, "files", "set", "share.dat");
				var block = new byte[280];
				System.Text.Encoding.ASCII.GetBytes("admin").CopyTo(block, 1);
				File.WriteAllBytes(file, block);
				var page = Open<PageSetManager>("bbProShare");
				var user = Get<DevExpress.XtraEditors.TextEdit>(page, "tbShareFtpUser");
				var proxy = Get<DevExpress.XtraEditors.SpinEdit>(page, "tbShareModbusPort");
				Until(() => _app.Ui(() => user.Text == "admin"), "the block was not read");
				_app.Ui(() =>
				{
					Assert.Equal(6, Get<DevExpress.XtraBars.Navigation.NavigationFrame>(page, "navFrame").SelectedPageIndex);
					user.Text = "operator";
					Get<DevExpress.XtraEditors.RadioGroup>(page, "tbShareModbus").SelectedIndex = 1;
					proxy.Value = 502;
					Get<DevExpress.XtraEditors.SpinEdit>(page, "tbShareBackupPort").Value = 6000;
				});
				Press(page, "tbShareAction");
				_app.Answer(System.Windows.Forms.DialogResult.OK);
				// an upload rewrites the file: it is empty for a moment
				Until(() => File.ReadAllBytes(file).ElementAtOrDefault(1) == 'o', "the block was not written");

				_app.Ui(() => { user.Text = ""; proxy.Value = 0; });
				Open<PageSetManager>("bbProShare");
				Until(() => _app.Ui(() => user.Text == "operator" && proxy.Value == 502), "the block was not read back");

				// the barcode list shows the first member tool's barcodes (its row is focused when the tool list first shows)
				Until(() => _app.Ui(() => Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gvToolList").RowCount == 2), "the member tools were not listed");
				Open<PageSetManager>("bbProBarcode");
				Until(() => _app.Ui(() => $"{Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gvBarcodeList").GetRowCellValue(0, "Barcode")}" == "ABC123"), "the first tool's barcodes were not loaded");

				// an output port set to "fastening OK" in the output list is written as that type
				Open<PageSetManager>("bbProOutput");
				_app.Ui(() =>
				{
					Assert.Equal("16", Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gvOutput").GetRowCellDisplayText(15, "No"));
					var editor = (global::ParaMon.Forms.ListItemLookUpEdit)Get<DevExpress.XtraGrid.Columns.GridColumn>(page, "colOutType").ColumnEdit;
					var fastenOk = editor.Items.First(x => x.Description == HCommPro.Manager.SetManager.OutputSet.OutputTypes.FastenOk.GetDisplayFromEnum());
					Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gvOutput").SetRowCellValue(0, "Type", fastenOk.Value);
				});
				var io = Path.Combine(device.Ftp, "files", "set", "io.dat");
				Until(() => File.Exists(io) && File.ReadAllBytes(io).ElementAtOrDefault(33) == (byte)HCommPro.Manager.SetManager.OutputSet.OutputTypes.FastenOk, "the output type was not written");

				// each input row is its own input (a big-endian word each): input 3 is read from bytes 4-5 of the block, input 5 written at 8-9
				var bytes = File.ReadAllBytes(io);
				bytes[5] = (byte)InputTypes.JobSelect3;
				File.WriteAllBytes(io, bytes);
				Open<PageSetManager>("bbProInput");
				var inputs = Get<DevExpress.XtraVerticalGrid.VGridControl>(page, "gcInput");
				DevExpress.XtraVerticalGrid.Rows.EditorRow Row(int number) => Get<DevExpress.XtraVerticalGrid.Rows.EditorRow>(page, "rowInput" + number);
				Until(() => _app.Ui(() => $"{inputs.GetCellValue(Row(3), 0)}" == $"{(int)InputTypes.JobSelect3}" && $"{inputs.GetCellValue(Row(1), 0)}" != $"{(int)InputTypes.JobSelect3}"), "input 3 was not read from its bytes");
				_app.Ui(() => inputs.SetCellValue(Row(5), 0, (int)InputTypes.JobSelect2));
				Until(() => File.ReadAllBytes(io) is var block && block.Length > 9 && block[9] == (byte)InputTypes.JobSelect2 && block[5] == (byte)InputTypes.JobSelect3 && block[1] != (byte)InputTypes.JobSelect2, "input 5 was not written at its bytes");
			}
			finally
			{
				Disconnect();
			}
		}

		// Disconnect closes the pages; the replies of the next connect reach no closed page (its Invoke throws under Mono, which
		// ends the program) and the page opened then gets its reply.
		[Fact]
		public void SettingPageGetsItsReplyAfterAReconnect()
		{
			using var device = new ProXDevice();
			var hpro = Connect(device);
			var handed = new System.Collections.Concurrent.ConcurrentQueue<HCommPro.Info.MessageIdTypes>();
			HCommPro.HCommPro.ReplyValues after = (id, values, rev) => handed.Enqueue(id); // runs only when FormMain's handler did not throw
			hpro.ReceivedReplyValues += after;
			try
			{
				Open<PageSetManager>("bbProShare");
				_app.Click(_app.Field<BarButtonItem>("bbConnect")).Wait(10000);
				Until(() => StateManager.ConnectedNodeItem == null, "the group did not disconnect");
				FocusGroup(device); // the group's tools, once found, take the explorer's focus (AddRemoteGroupTool)
				_app.Click(_app.Field<BarButtonItem>("bbConnect")).Wait(10000);
				Until(() => StateManager.ConnectedNodeItem?.Progress >= 100, "the group did not connect again");
				Until(() => handed.Contains(HCommPro.Info.MessageIdTypes.SetSoundReply), "a reply of the new connection made FormMain's handler throw");
				var block = new byte[280];
				System.Text.Encoding.ASCII.GetBytes("again").CopyTo(block, 1);
				File.WriteAllBytes(Path.Combine(device.Ftp, "files", "set", "share.dat"), block);
				var page = Open<PageSetManager>("bbProShare");
				Until(() => _app.Ui(() => Get<DevExpress.XtraEditors.TextEdit>(page, "tbShareFtpUser").Text == "again"), "the page got no reply");
			}
			finally
			{
				hpro.ReceivedReplyValues -= after;
				Disconnect();
			}
		}

		[Fact]
		public void JobManagerSavesANewJobOnTheControllerAndListsItAgain()
		{
			using var device = new ProXDevice();
			var hpro = Connect(device);
			var file = Path.Combine(device.Ftp, "files", "job", "Cover.job");
			try
			{
				var page = Open<PageJobManager>("bbJobManager");
				Press(page, "btJobNew");
				var rename = _app.Dialog<global::ParaMon.Forms.FormRename>();
				_app.Ui(() =>
				{
					AppFixture.All<System.Windows.Forms.TextBox>(rename).First().Text = "Cover";
					rename.AcceptButton.PerformClick();
				});
				Until(() => _app.Ui(() => Get<DevExpress.XtraEditors.TextEdit>(page, "tbJobName").Text) == "Cover", "the new job was not edited");
				_app.Ui(() =>
				{
					Get<DevExpress.XtraEditors.SimpleButton>(page, "btStepFastening").PerformClick();
					Get<DevExpress.XtraEditors.GridLookUpEdit>(page, "tbFastenSelectTool").EditValue = hpro.GetMemberTools()[0].ToolName;
				});
				// the fastening step gets a virtual preset (FormVirtual OK): the preset box shows "Virtual", the step keeps preset 17
				Press(page, "btFastenVirtual");
				var virtualPreset = _app.Dialog<global::ParaMon.Forms.FormVirtual>();
				_app.Ui(() => virtualPreset.AcceptButton.PerformClick());
				Until(() => _app.Ui(() => Get<DevExpress.XtraEditors.ComboBoxEdit>(page, "tbFastenPreset").Text) == "Virtual", "the virtual preset was not shown");
				_app.Ui(() =>
				{
					Get<DevExpress.XtraEditors.SimpleButton>(page, "btStepDelay").PerformClick();
					// the delay step waits for a barcode: the typed barcode is kept in the step
					Get<DevExpress.XtraEditors.CheckEdit>(page, "tbDelayBarcode").Checked = true;
					Get<DevExpress.XtraEditors.TextEdit>(page, "tbDelayBarcodeValue").Text = "LOT-7";
					Get<DevExpress.XtraEditors.SimpleButton>(page, "btStepSave").PerformClick();
				});
				Until(() => File.Exists(file) && new FileInfo(file).Length == HCommPro.Info.JobInfo.HeaderSize + 2 * HCommPro.Info.StepInfo.Size, "the job was not saved on the controller");
				var saved = new HCommPro.Info.JobInfo(file, File.ReadAllBytes(file));
				Assert.Equal(("Cover", 1, 2, 1), (saved.Name, saved.Index, saved.TotalSteps, saved.TotalScrews));
				Assert.Equal((17, true), (((HCommPro.Info.Fastening)saved.StepInfos[0]).Preset, ((HCommPro.Info.Fastening)saved.StepInfos[0]).VirtualPreset.Use));
				Assert.Equal((HCommPro.Info.Delay.DelayTypes.Barcode, "LOT-7"), (((HCommPro.Info.Delay)saved.StepInfos[1]).DelayType, ((HCommPro.Info.Delay)saved.StepInfos[1]).Barcode));
			}
			finally
			{
				Disconnect();
			}

			// the next connection lists the jobs it downloads from the controller
			Connect(device);
			try
			{
				var list = Get<DevExpress.XtraGrid.Views.Grid.GridView>(Open<PageJobManager>("bbJobManager"), "gvJobList");
				Assert.Equal(new object[] { "Cover" }, _app.Ui(() => Enumerable.Range(0, list.RowCount).Select(i => list.GetRowCellValue(i, "Name")).ToArray()));
				Assert.Equal(17, _app.Ui(() => ((HCommPro.Info.Fastening)((HCommPro.Info.JobInfo)list.GetRow(0)).StepInfos[0]).Preset));
			}
			finally
			{
				Disconnect();
			}
		}

		[Fact]
		public void LogManagerDownloadsAndShowsTheDaysResults()
		{
			using var device = new ProXDevice();
			Connect(device);
			try
			{
				device.Send("f 1 ok");
				device.Send("f 2 ng");
				var day = Path.Combine(device.Ftp, "files", "log", $"{DateTime.Now:yyyy}", $"{DateTime.Now:MM}", $"{DateTime.Now:dd}", $"{DateTime.Now:yyyyMMdd}.csv");
				Until(() => File.Exists(day) && File.ReadAllLines(day).Length == 2, "the controller logged no results");

				var page = Open<PageLogManager>("bbLogManager");
				var logs = Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gvLogs");
				_app.Ui(() => Get<DevExpress.XtraEditors.SimpleButton>(page, "btSearch").PerformClick());
				Until(() => _app.Ui(() => logs.RowCount) == 2, "the log was not shown");
				Assert.Equal(new object[] { "Tool 1", "Tool 2" }, _app.Ui(() => new[] { logs.GetRowCellValue(0, "Tool"), logs.GetRowCellValue(1, "Tool") }).OrderBy(x => x).ToArray());
				Assert.True(File.Exists(Path.Combine(JobManager.LogFolder, $"{DateTime.Now:yyyy}", $"{DateTime.Now:MM}", $"{DateTime.Now:dd}", $"{DateTime.Now:yyyyMMdd}.csv")));
			}
			finally
			{
				Disconnect();
			}
		}

		[Fact]
		public void SystemSetsTheClockAndUploadsTheFirmware()
		{
			using var device = new ProXDevice();
			Connect(device);
			try
			{
				var click = _app.Click(_app.Field<BarButtonItem>("bbProXTime"));
				_app.Answer(System.Windows.Forms.DialogResult.OK);
				click.Wait(10000);
				Until(() => device.Output.Contains($"clock set to {DateTime.Now:yyyy-MM-dd HH:mm}"), "the clock was not set");

				var firmware = Path.Combine(device.Ftp, "new.hts");
				File.WriteAllText(firmware, "ParaMon-Pro X 2.00.0");
				click = _app.Click(_app.Field<BarButtonItem>("bbProXFirm"));
				_app.ChooseFile(firmware);
				_app.Answer(System.Windows.Forms.DialogResult.OK); // restart now
				click.Wait(10000);
				Until(() => device.Output.Contains("restart with the new firmware"), "the controller did not restart with the firmware");
				Assert.Equal("ParaMon-Pro X 2.00.0", File.ReadAllText(Path.Combine(device.Ftp, "bmcapp")));
			}
			finally
			{
				Disconnect();
			}
		}

		[Fact]
		public void SystemBacksUpTheControllerAndRestoresIt()
		{
			using var device = new ProXDevice();
			var job = Path.Combine(device.Ftp, "files", "job", "Door.job");
			Directory.CreateDirectory(Path.GetDirectoryName(job));
			File.WriteAllBytes(job, Enumerable.Range(0, HCommPro.Info.JobInfo.HeaderSize).Select(i => (byte)i).ToArray());
			Connect(device);
			try
			{
				var backup = Path.Combine(_app.Data, "controller.p2p");
				var click = _app.Click(_app.Field<BarButtonItem>("bbProXBackup"));
				_app.Answer(System.Windows.Forms.DialogResult.OK);
				_app.ChooseFile(backup);
				click.Wait(10000);
				Until(() => File.Exists(backup) && new FileInfo(backup).Length > HCommPro.Info.JobInfo.HeaderSize, "no backup file");
				File.Delete(job);

				click = _app.Click(_app.Field<BarButtonItem>("bbProXRestore"));
				var option = _app.Dialog<global::ParaMon.Forms.FormDbOption>();
				_app.Main.BeginInvoke(new Action(() => AppFixture.All<System.Windows.Forms.Button>(option).First(b => b.Text == "...").PerformClick()));
				_app.ChooseFile(backup);
				_app.Ui(() => option.AcceptButton.PerformClick());
				click.Wait(10000);
				Until(() => File.Exists(job) && device.Output.Contains("prox: restart"), "the backup was not restored");
				Assert.Equal(HCommPro.Info.JobInfo.HeaderSize, File.ReadAllBytes(job).Length);
			}
			finally
			{
				Disconnect();
			}
		}

		[Fact]
		public void XmlPageShowsTheMapVersionOfEachMemberTool()
		{
			using var device = new ProXDevice();
			Connect(device);
			try
			{
				var page = Open<PageXmlManager>("bbProXml");
				var grid = AppFixture.All<System.Windows.Forms.DataGridView>(page).First();
				Until(() => _app.Ui(() => grid.Rows.Count) == 2, "the versions were not shown");
				Assert.Equal(new object[] { "Tool 1", "v1.3" }, _app.Ui(() => new[] { grid.Rows[0].Cells[1].Value, grid.Rows[0].Cells[5].Value }));
			}
			finally
			{
				Disconnect();
			}
		}

		[Fact]
		public void ToolManagerRegistersScannedToolsAndShowsTheControllersRefusal()
		{
			using var device = new ProXDevice(scan: "BM,BMT");
			var hpro = Connect(device);
			try
			{
				var page = Open<PageToolManager>("bbToolManager");
				var scan = Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gvScanTools");
				var members = Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gvMemberTools");
				var register = Get<DevExpress.XtraEditors.SimpleButton>(page, "btRegister");
				Until(() => _app.Ui(() => scan.RowCount == 2 && members.RowCount == 2), "the page did not list the tools");
				// the scan list sorted by model, last first (two clicks on its header): the first row is the BMT, which is registered
				var header = typeof(System.Windows.Forms.DataGridView).GetMethod("OnColumnHeaderMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
				var scanGrid = AppFixture.All<System.Windows.Forms.DataGridView>(Get<DevExpress.XtraGrid.GridControl>(page, "gcScanTools")).First();
				var click = new System.Windows.Forms.DataGridViewCellMouseEventArgs(2, -1, 0, 0, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 0, 0, 0));
				_app.Ui(() => { header.Invoke(scanGrid, new object[] { click }); header.Invoke(scanGrid, new object[] { click }); scan.FocusedRowHandle = 0; register.PerformClick(); });
				Until(() => _app.Ui(() => scan.RowCount == 1 && members.RowCount == 3), "the tool was not registered");
				Assert.Equal(HCommPro.Info.ToolInfo.ModelTypes.Bmt, hpro.GetMemberTools()[2].Type);

				// another program registers the last scanned tool while this page still lists it: the controller refuses
				Until(() => _app.Ui(() => register.Text == global::ParaMon.Localization.Caption.CaptionProX.ToolRegister), "the button stayed waiting");
				_app.Ui(() =>
				{
					System.Threading.Tasks.Task.Run(async () =>
					{
						var other = new HCommPro.HCommPro();
						Assert.True(await other.Connect("127.0.0.1", device.Port));
						Until(() => other.GetScanTools().Count == 1, "the other program saw no tool");
						other.RegisterTool(0);
						Until(() => other.GetScanTools().Count == 0, "the other program did not register the tool");
						await other.Disconnect();
					}).Wait();
					scan.FocusedRowHandle = 0;
					register.PerformClick();
				});
				Until(() => _app.Ui(() => _app.Field<BarStaticItem>("bbStatus").Caption).Contains("returned an error 2"), "the refusal was not shown");
				Until(() => _app.Ui(() => scan.RowCount == 0 && members.RowCount == 4), "the lists were not updated");
			}
			finally
			{
				Disconnect();
			}
		}
	}
}
