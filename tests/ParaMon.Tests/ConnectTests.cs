using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using ParaMon.Manager;
using ParaMon.Modules;
using ParaMon.Utils;
using PageManager = ParaMon.Manager.PageManager;
using Xunit;

namespace ParaMon.Tests
{
	// The device stand-in (stubs/Device) on free ports of 127.0.0.1; its stdin stays open until Dispose.
	public sealed class DeviceProcess : IDisposable
	{
		public readonly int Port = FreePort();
		private readonly BlockingCollection<string> Lines = new BlockingCollection<string>();
		private readonly Process _process;

		public DeviceProcess(string options)
		{
			var exe = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(DeviceProcess).Assembly.Location), "../../../../../stubs/Device/bin/Debug/net48/Device.exe"));
			// options is a format string whose {0} becomes Port.
			_process = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {string.Format(options, Port)}")
				{ UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
			// A null line marks the end of output. CompleteAdding then makes TryTake fail at once,
			// so WaitFor throws instead of waiting 20 s.
			_process.OutputDataReceived += (s, e) => { if (e.Data != null) Lines.Add(e.Data); else Lines.CompleteAdding(); };
			_process.BeginOutputReadLine();
			WaitFor("ready");
		}

		/// <summary>
		/// Port 0 lets the system pick a free port, which is released again for the device to bind.
		/// </summary>
		public static int FreePort()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		public void Send(string command) => _process.StandardInput.WriteLine(command);

		public void WaitFor(string text)
		{
			// Waits up to 20 s for each line. Lines before the match are used up, so a later
			// WaitFor sees only newer output.
			while (Lines.TryTake(out var line, 20000))
				if (line.Contains(text)) return;
			throw new TimeoutException($"the device did not print \"{text}\" (it has ended when the Pro X FTP port 7762 is taken)");
		}

		public void Dispose()
		{
			// Closing stdin lets the device end by itself; it is killed if still running after 5
			// s.
			try { _process.StandardInput.Close(); if (!_process.WaitForExit(5000)) _process.Kill(); } catch (Exception) { }
		}
	}

	// FormMain's device path (connect, tool select, status bar, parameter backup/restore) against the device stand-in.
	[Collection("app")]
	public class ConnectTests
	{
		private readonly AppFixture _app;

		public ConnectTests(AppFixture app) => _app = app;

		private static void Until(Func<bool> condition, int ms = 20000)
		{
			// Polls every 50 ms for up to ms. The final assert checks the condition once more, so
			// a late success still passes.
			for (var i = 0; i < ms / 50 && !condition(); i++) Thread.Sleep(50);
			Assert.True(condition());
		}

		private string Caption(string item) => _app.Ui(() => _app.Field<BarItem>(item).Caption);

		private void Connect() => _app.Ui(() => _app.Field<BarButtonItem>("bbConnect").PerformClick());

		// A click on the item whose dialog the user confirms.
		private void Confirm(string item)
		{
			var click = _app.Click(_app.Field<BarButtonItem>(item));
			_app.Answer(DialogResult.OK);
			click.Wait(10000);
		}

		// The user clicks the item in the explorer.
		private TreeManager.Item Focus(TreeManager.Item item) => _app.Ui(() =>
		{
			var tree = _app.Field<TreeList>("treeExplorer");
			// Clearing first makes the focus change even when the node was already focused.
			tree.FocusedNode = null;
			tree.FocusedNode = tree.FindNode(n => Equals(n.GetValue("Index"), item.Index));
			return StateManager.SelectedNodeItem;
		});

		private TreeManager.Item Tool(string name, int port)
		{
			var tool = _app.AddTool(name, ModelManager.ToolModelCodes.Md);
			// Only the explorer item gets the device's port; the database row keeps 5000 from
			// AddTool.
			tool.ToolOption = port;
			return tool;
		}

		private TreeManager.Item Group(string name, int port)
		{
			// last_insert_rowid comes back as a long.
			var id = _app.Query($"INSERT INTO table_group (name, group_mode, group_ip, group_port) VALUES ('{name}', 1, '127.0.0.1', {port}); SELECT last_insert_rowid()");
			_app.Ui(() => _app.Property<TreeManager>("Tree").UpdateTreeList());
			return Focus(new TreeManager.Item { Index = Convert.ToInt32(id) });
		}

		private string Backup(TreeManager.Item tool)
		{
			Confirm("bbParamBackup");
			// The backup is written in the background: wait until exactly one row exists for the
			// tool.
			Until(() => (long)_app.Query($"SELECT COUNT(*) FROM table_params WHERE tool_id = {tool.Id}") == 1);
			return $"{_app.Query($"SELECT params FROM table_params WHERE tool_id = {tool.Id}")}";
		}

		[Fact]
		public void ConnectAndDisconnectADirectTool()
		{
			// The device serves a single MDT tool on Port.
			using var device = new DeviceProcess("--tool {0}:MDT");
			var tool = Tool("Direct tool", device.Port);
			Connect();
			Until(() => tool.State == TreeManager.Item.StateTypes.Ok && Caption("bbToolSerial") == "2401150001");
			Assert.Same(tool, StateManager.ConnectedNodeItem);
			Assert.Equal(new[] { "MDT-10", "1.00.0", "Disconnect" }, new[] { Caption("bbToolModel"), Caption("bbToolVersion"), Caption("bbConnect") });
			Assert.Equal(ModelManager.ToolModelCodes.Mdt, tool.ToolModelType);
			Until(() => ParamBackupEnabled()); // the explorer's refresh focuses the connected tool anew

			Connect();
			Until(() => tool.State == TreeManager.Item.StateTypes.None && StateManager.ConnectedNodeItem == null && !ParamBackupEnabled());
			device.WaitFor("program disconnected");
		}

		private bool ParamBackupEnabled() => _app.Ui(() => _app.Field<BarButtonItem>("bbParamBackup").Enabled);

		[Fact]
		public void HistoryNamesAnAdvancedPlusValueByItsPresetsMode()
		{
			using var device = new DeviceProcess("--tool {0}:MDT+");
			device.Send("w 201 3"); // preset 1: thread tapping
			device.Send("w 207 2"); // preset 2: prevailing control
			device.WaitFor("write 207 = 2");
			var tool = Tool("Plus tool", device.Port);
			Connect();
			Until(() => Caption("bbToolSerial") == "2401150001");
			var grid = _app.Ui(() =>
			{
				_app.Field<BarButtonItem>("bbAdvancedPlus").PerformClick();
				var page = PageManager.Pages.Single(p => p is PageAdvancedPlus);
				AppFixture.Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gvAdvanced").FocusedRowHandle = 1;
				return AppFixture.Field<DevExpress.XtraVerticalGrid.VGridControl>(page, "gcAdvancedValue");
			});
			// Row 1 of the presets is preset 2. The value grid's third caption follows that
			// preset's mode, so wait until it has loaded.
			Until(() => _app.Ui(() => grid.Rows[2].Properties.Caption) == "Prevailing torque max");
			_app.Ui(() =>
			{
				grid.FocusedRow = grid.Rows[2];
				grid.ShowEditor();
				grid.ActiveEditor.EditValue = "3";
				Assert.True(grid.PostEditor());
			});
			// The 3 entered in the grid reaches the device as 300.
			device.WaitFor("write 209 = 300");
			Until(() => $"{_app.Query($"SELECT name FROM table_history WHERE tool_id = {tool.Id} AND address = 209")}" == "Prevailing torque max");
			// Close the opened pages, so the later tests of the shared window start without them.
			_app.Ui(() => _app.Field<DevExpress.XtraBars.Docking2010.DocumentManager>("docManager").View.Controller.CloseAll());
			Connect();
			Until(() => StateManager.ConnectedNodeItem == null);
		}

		[Fact]
		public void ConnectAGroupAndSelectATool()
		{
			// Doubled braces keep {0} in the text for DeviceProcess to fill with the port.
			using var device = new DeviceProcess($"--prox {{0}} --member BMT,MD --ftp \"{Path.Combine(_app.Home, "prox")}\"");
			var group = Group("Pro X", device.Port);
			Connect();
			Until(() => group.State == TreeManager.Item.StateTypes.Ok && group.Progress == 100);
			// Connecting a Pro X fetches its FTP files into JobManager.RootFolder.
			Assert.True(File.Exists(Path.Combine(JobManager.RootFolder, "files", "set", "log.dat")));
			Assert.Equal("PX24010001", Caption("bbToolSerial"));
			System.Collections.Generic.List<TreeManager.Item> Tools() => _app.Ui(() => _app.Property<TreeManager>("Tree").GetChildTools(group.Id));
			Until(() => Tools().Count(t => t.State == TreeManager.Item.StateTypes.Ok) == 2); // the tool timer brings the members in

			var tool = Focus(Tools().Single(t => t.ToolSerial == "2401010002"));
			_app.Ui(() => _app.Field<BarButtonItem>("bbToolSelect").PerformClick());
			Assert.Equal(TreeManager.Item.StateTypes.Selected, tool.State);
			Until(() => Caption("bbToolSerial") == "2401010002");
			device.Send("w 2 101 777");
			device.WaitFor("write 101 = 777");
			Focus(tool);
			Assert.Contains("101-777,", Backup(tool)); // read through the Pro X from the selected tool

			Connect();
			Until(() => group.State == TreeManager.Item.StateTypes.None && StateManager.ConnectedNodeItem == null);
			// Remove the group and its tools, so the tests that follow on the same database do not
			// see them.
			_app.Query($"DELETE FROM table_tool WHERE group_id = {group.Id}; DELETE FROM table_group WHERE id = {group.Id}");
			_app.Ui(() => _app.Property<TreeManager>("Tree").UpdateTreeList());
		}

		[Fact]
		public void ParameterBackupThenRestoreWritesTheToolsRegisters()
		{
			using var device = new DeviceProcess("--tool {0}:MD");
			var tool = Tool("Backup tool", device.Port);
			Connect();
			Until(() => Caption("bbToolSerial") == "2401010001");
			device.Send("w 101 1234");
			device.WaitFor("write 101 = 1234");
			Focus(tool);
			Assert.Contains("101-1234,", Backup(tool));

			device.Send("w 101 500");
			device.WaitFor("write 101 = 500");
			// The backup made above is the only row.
			_app.Ui(() => _app.Field<DevExpress.XtraGrid.Views.Grid.GridView>("gvParams").SelectRow(0));
			Confirm("bbParamRestore");
			device.WaitFor("write 101 = 1234");
			Until(() => (long)_app.Query($"SELECT COUNT(*) FROM table_history WHERE tool_id = {tool.Id}") == 1, 60000); // restore complete
			Until(() => _app.Ui(() => Application.OpenForms.Cast<Form>().All(f => f == _app.Main || !f.Visible))); // its message closes by itself
			Connect();
			Until(() => StateManager.ConnectedNodeItem == null);
		}

		[Fact]
		public void ConnectWhereNothingListensFails()
		{
			// Nothing listens on a freed port, so the connection is refused.
			var tool = Tool("Dead tool", DeviceProcess.FreePort());
			// read in the click's own UI call: the refusal comes back through the UI thread right after it
			Assert.Equal(TreeManager.Item.StateTypes.Connecting, _app.Ui(() => { _app.Field<BarButtonItem>("bbConnect").PerformClick(); return tool.State; }));
			Until(() => tool.State == TreeManager.Item.StateTypes.None && StateManager.ConnectedNodeItem == null);

			var group = Group("Dead Pro X", DeviceProcess.FreePort());
			Connect();
			Until(() => group.State == TreeManager.Item.StateTypes.Error);
			// The log file is named by today's date.
			var log = Path.Combine(LogManager.LogFolder, $"{DateTime.Now:yyyyMMdd}.log");
			Until(() => group.State == TreeManager.Item.StateTypes.None && StateManager.ConnectedNodeItem == null
				&& File.Exists(log) && File.ReadAllText(log).Contains("Connection cannot be attempted."));
		}
	}
}
