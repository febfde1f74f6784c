using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using HComm.Common;
using HCommPro.Info;
using ParaMon.Manager;
using PageManager = ParaMon.Manager.PageManager;
using ParaMon.Modules;
using ParaMon.Utils;
using Xunit;
using Codes = ParaMon.Manager.ModelManager.ToolModelCodes;

namespace ParaMon.Tests
{
	// Each monitor page as a user opens it from the ribbon (no tool connected), fed with what FormMain hands on from
	// the tool (OnReceivedMsg as HComm raises it, on HComm's thread), and its own save, open, clear and auto-save.
	[Collection("app")]
	public class MonitorPagesTests : IDisposable
	{
		private readonly AppFixture _app;
		private readonly string _dir;
		private readonly List<(ushort addr, ushort value)> _written = new List<(ushort, ushort)>();

		public MonitorPagesTests(AppFixture app)
		{
			_app = app;
			// Each test has its own folder, so an auto-save count never picks up another test's
			// files.
			_dir = Path.Combine(app.Data, "monitor" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(_dir);
		}

		public void Dispose()
		{
			// The app is shared by the whole collection, so pages and static state are reset after
			// each test.
			_app.Ui(() => _app.Field<DevExpress.XtraBars.Docking2010.DocumentManager>("docManager").View.Controller.CloseAll());
			StateManager.ConnectedNodeItem = null;
			StateManager.RemoteConnectedNodeItem = null;
			OptionManager.IsAutoSave = false;
		}

		private T Open<T>(Codes model, string button = null) where T : XtraUserControl, IModule
		{
			var tool = _app.AddTool("Monitor tool", model);
			_app.Ui(() => _app.Field<BarEditItem>("bbModelType").EditValue = (int)model);
			// With no button given, the button name is the type name without "Page": PageRealTime
			// → bbRealTime.
			_app.Ui(() => _app.Field<BarButtonItem>("bb" + (button ?? typeof(T).Name.Substring(4))).PerformClick());
			StateManager.ConnectedNodeItem = tool; // FormMain hands on tool messages only while a tool is connected
			var page = (T)PageManager.Pages.Single(p => p is T);
			Assert.True(page.Activate && page.Parent != null);
			// Values the page would write to the tool are recorded here instead.
			page.ChangedValue = (addr, value, slow) => _written.AddRange(addr.Zip(value, (a, v) => (a, v)));
			return page;
		}

		// A message from the tool, handed to FormMain on another thread as HComm does; returns when the page has shown it.
		private void Receive(Command cmd, int addr, params int[] values)
		{
			// Invoked on the test thread, as HComm calls it from its own thread. The empty UI call
			// then returns only after the work queued before it.
			typeof(FormMain).GetMethod("OnReceivedMsg", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_app.Main, new object[] { cmd, addr, values });
			_app.Ui(() => { });
		}

		private static T Get<T>(object page, string name) => AppFixture.Field<T>(page, name);

		private void Press(object page, string button) => _app.Ui(() => Get<SimpleButton>(page, button).PerformClick());

		// A button that opens a dialog: the task ends when its handler returns.
		private Task Click(object page, string button)
		{
			var done = new TaskCompletionSource<bool>();
			// BeginInvoke keeps the test thread free to answer the dialog while the click is still
			// running.
			_app.Main.BeginInvoke(new Action(() =>
			{
				try { Get<SimpleButton>(page, button).PerformClick(); done.SetResult(true); }
				catch (Exception e) { done.SetException(e); }
			}));
			return done.Task;
		}

		// Save to a file, clear (answered OK), open the file again: the rows come back.
		private void SaveClearOpen(object page, string save, string clear, string open, GridView view)
		{
			var file = Path.Combine(_dir, $"{page.GetType().Name}.csv");
			// Deleted first, so the rows opened later can only come from this save.
			File.Delete(file);
			var rows = _app.Ui(() => view.RowCount);
			var click = Click(page, save);
			_app.ChooseFile(file);
			click.Wait(10000);
			click = Click(page, clear);
			_app.Answer(DialogResult.OK);
			click.Wait(10000);
			Assert.Equal(0, _app.Ui(() => view.RowCount));
			click = Click(page, open);
			_app.ChooseFile(file);
			click.Wait(10000);
			_app.Ui(() => { });
			Assert.Equal(rows, _app.Ui(() => view.RowCount));
		}

		private object Cell(GridView view, int row, string field) => _app.Ui(() => view.GetRowCellValue(row, field));

		private double[] Points(object page, int series = 0) => _app.Ui(() => Get<ChartControl>(page, "chart").Series[series].Points.Select(p => p.Values[0]).ToArray());

		// The real-time block 3200: index, time, preset, target, torque, speed, angles 1-3, remaining screws, error,
		// direction, status - 1, snug angle, [Plus: seating, clamp, prevailing, snug torque], barcode.
		private static int[] RealTime(int index, int torque, int status, bool plus = false, string barcode = "") =>
			new[] { index, 500, 1, 1000, torque, 600, 1529, 265, 132, 3, 0, 0, status, 265 }
				.Concat(plus ? new[] { 800, 950, 50, 800 } : new int[0])
				.Concat(Enumerable.Range(0, 32).Select(i => i < barcode.Length ? barcode[i] : 0)).ToArray();

		// A graph frame of the direct tools: channels, sampling, option, length, result, then the samples.
		private static readonly int[] Curve = { 50, 300, 600, 995 };

		/// <summary>
		/// Curve samples 50, 300, 600, 995 are drawn as 0.5, 3, 6, 9.95. The BMT frame adds the
		/// four step torques, 950 being the clamp torque (9.5).
		/// </summary>
		private static int[] Graph(bool bmt = false) =>
			new[] { 1, 0, 1, 1, Curve.Length, 500, 1000, 995 }.Concat(bmt ? new[] { 800, 950, 50, 800 } : new int[0])
				.Concat(new[] { 600, 1529, 265, 265, 0, 0, 1 }).Concat(Curve).ToArray();

		private void AutoSaved(string name, int rows)
		{
			// Waits up to 50 × 100 ms for the file, then 500 ms more for the rows to be written.
			// Only lines starting with a digit count as rows, which leaves out the headers.
			for (var i = 0; i < 50 && Directory.GetFiles(_dir, $"{name}_*.csv", SearchOption.AllDirectories).Length == 0; i++) Thread.Sleep(100);
			Thread.Sleep(500);
			var file = Directory.GetFiles(_dir, $"{name}_*.csv", SearchOption.AllDirectories).Single();
			Assert.Equal(rows, File.ReadAllLines(file).Count(l => l.Length > 0 && char.IsDigit(l[0])));
		}

		[Fact]
		public void RealTimeShowsEachResultAndSavesOpensClearsAndAutoSaves()
		{
			OptionManager.AutoSavePath = _dir; // the page takes the auto-save option when it opens
			OptionManager.IsAutoSave = true;
			var page = Open<PageRealTime>(Codes.Md);
			Press(page, "btRealTime");
			Receive(Command.ReadInput, 3200, RealTime(7, 0, 1)); // the tool's last result, from before
			Receive(Command.ReadInput, 3200, RealTime(8, 1002, 1));
			Receive(Command.ReadInput, 3200, RealTime(8, 1002, 1)); // the same result polled again
			Receive(Command.ReadInput, 3200, RealTime(9, 600, 2));

			var view = Get<GridView>(page, "gvRealTime");
			Assert.Equal(2, _app.Ui(() => view.RowCount));
			// A torque of 1002 is shown as 10.02.
			Assert.Equal(10.02f, Cell(view, 0, "Torque"));
			Assert.Equal(EnumManager.StatusTypes.FNg, Cell(view, 1, "Status"));
			Assert.Equal("2", _app.Ui(() => Get<TextEdit>(page, "tbCount").Text)); // process capability of the OK/NG results
			AutoSaved("RealTime", 2);

			Press(page, "btRealTime");
			SaveClearOpen(page, "btRealMorSave", "btRealMorClear", "btRealMorOpen", view);
			// After reopening, row 1 is result 9, with torque 600 shown as 6.
			Assert.Equal(6f, Cell(view, 1, "Torque"));
		}

		[Fact]
		public void RealTimePlusShowsTheTorquesOfEachStep()
		{
			var page = Open<PageRealTimePlus>(Codes.MdtPlus);
			Press(page, "btRealTime");
			Receive(Command.ReadInput, 3200, RealTime(1, 0, 1, true));
			// Result 1 with torque 0 adds no row. The barcode goes as one character per value.
			Receive(Command.ReadInput, 3200, RealTime(2, 995, 1, true, "SN-42"));

			var view = Get<GridView>(page, "gvRealTime");
			Assert.Equal(1, _app.Ui(() => view.RowCount));
			Assert.Equal(9.5f, Cell(view, 0, "ClampTorque"));
			Assert.Equal("SN-42", Cell(view, 0, "Barcode"));

			Press(page, "btRealTime");
			SaveClearOpen(page, "btRealMorSave", "btRealMorClear", "btRealMorOpen", view);
			// A prevailing torque of 50 is shown as 0.5.
			Assert.Equal(0.5f, Cell(view, 0, "PrevailingTorque"));
		}

		[Fact]
		public void GraphShowsEachCurveAndSavesOpensAndClears()
		{
			var page = Open<PageGraph>(Codes.Md);
			Press(page, "btGraph");
			// Starting the graph writes its settings to 4101–4104 before any curve comes.
			Assert.Equal(new (ushort, ushort)[] { (4101, 1), (4102, 0), (4103, 1), (4104, 1) }, _written); // torque, fastening, 5 ms
			Receive(Command.Graph, 0, Graph());

			var view = Get<GridView>(page, "gvGraph");
			Assert.Equal(9.95f, Cell(view, 0, "Torque"));
			Assert.Equal(new[] { 0.5, 3, 6, 9.95 }, Points(page));

			Press(page, "btGraph");
			SaveClearOpen(page, "btGraphSave", "btGraphClear", "btGraphOpen", view);
			Assert.Equal(new[] { 0.5, 3, 6, 9.95 }, Points(page));

			var image = Path.Combine(_dir, "graph.png"); // the chart's menu: export as an image
			var export = _app.Click(Get<BarButtonItem>(page, "bbExportChart"));
			_app.ChooseFile(image);
			export.Wait(10000);
			using (var png = System.Drawing.Image.FromFile(image))
				Assert.True(png.Width > 0);
		}

		[Fact]
		public void GraphAdJoinsTheBlocksOfACurve()
		{
			var page = Open<PageGraphAd>(Codes.Ad);
			Press(page, "btGraph");
			var frame = Graph();
			// The first value is the block count in the high byte and the block number in the low
			// byte: 2 << 8 | 1 = 513 is block 1 of 2. The frame is split after 10 values, and one
			// row comes only when both blocks are in.
			Receive(Command.GraphAd, 0, new[] { 2 << 8 | 1 }.Concat(frame.Take(10)).ToArray());
			Receive(Command.GraphAd, 0, new[] { 2 << 8 | 2 }.Concat(frame.Skip(10)).ToArray());

			var view = Get<GridView>(page, "gvGraph");
			Assert.Equal(1, _app.Ui(() => view.RowCount));
			Assert.Equal(new[] { 0.5, 3, 6, 9.95 }, Points(page));

			Press(page, "btGraph");
			SaveClearOpen(page, "btGraphSave", "btGraphClear", "btGraphOpen", view);

			// a curve of channel 2 alone (channel 1 none): drawn on channel 2's series, saved and opened again
			Press(page, "btGraph");
			// Channel values 0, 1 and zeroed channel-1 samples, followed by the curve as channel
			// 2.
			var second = new[] { 0, 1 }.Concat(frame.Skip(2).Take(13)).Concat(new int[Curve.Length]).Concat(Curve);
			Receive(Command.GraphAd, 0, new[] { 1 << 8 | 1 }.Concat(second).ToArray());
			Assert.Equal(new[] { 0.5, 3, 6, 9.95 }, Points(page, 1));
			Press(page, "btGraph");
			SaveClearOpen(page, "btGraphSave", "btGraphClear", "btGraphOpen", view);
			Assert.Equal(new[] { 0.5, 3, 6, 9.95 }, Points(page, 1));
		}

		[Fact]
		public void GraphBmtShowsTheCurveWithTheTorquesOfEachStep()
		{
			var page = Open<PageGraphBmt>(Codes.Bmt);
			Press(page, "btGraph");
			Receive(Command.Graph, 0, Graph(true));

			var view = Get<GridView>(page, "gvGraph");
			Assert.Equal(9.5f, Cell(view, 0, "ClampTorque"));
			Assert.Equal(new[] { 0.5, 3, 6, 9.95 }, Points(page));

			Press(page, "btGraph");
			SaveClearOpen(page, "btGraphSave", "btGraphClear", "btGraphOpen", view);
		}

		[Fact]
		public void GraphMdtDrawsTheCurveAsItComesAndListsTheResult()
		{
			var page = Open<PageGraphMdt>(Codes.Mdt);
			Press(page, "btGraph");
			Assert.Equal(new (ushort, ushort)[] { (4101, 1), (4102, 0) }, _written);
			// GR_DATA comes in parts, and points show before GR_DONE: two parts of two samples
			// give Length 4.
			Receive(Command.GR_DATA, 0, 0, 1, 0, 50, 300);
			Assert.Equal(new[] { 0.5, 3 }, Points(page));
			Receive(Command.GR_DATA, 0, 1, 1, 0, 600, 995);
			Receive(Command.GR_DONE, 0, 0, 1, 0, 500, 1000, 995, 800, 950, 50, 800, 600, 1529, 265, 265, 0, 0, 1);

			var view = Get<GridView>(page, "gvGraph");
			Assert.Equal(9.95f, Cell(view, 0, "Torque"));
			Assert.Equal(4, Cell(view, 0, "Length"));
			Assert.Equal(new[] { 0.5, 3, 6, 9.95 }, Points(page));

			Press(page, "btGraph");
			SaveClearOpen(page, "btGraphSave", "btGraphClear", "btGraphOpen", view);
		}

		[Fact]
		public void GraphProListsTheResultsOfTheControllersTools()
		{
			_app.Query("INSERT INTO table_group (name, group_mode, group_ip, group_port) VALUES ('Pro X line', 1, '127.0.0.1', 5000)");
			var group = _app.Ui(() =>
			{
				var tree = _app.Field<DevExpress.XtraTreeList.TreeList>("treeExplorer");
				_app.Property<TreeManager>("Tree").UpdateTreeList();
				tree.FocusedNode = tree.FindNode(n => $"{n.GetValue("Name")}" == "Pro X line");
				return StateManager.SelectedNodeItem;
			});
			_app.Ui(() => _app.Field<BarButtonItem>("bbGraph").PerformClick()); // a Pro X group opens the Pro graph
			var page = (PageGraphPro)PageManager.Pages.Single(p => p is PageGraphPro);
			Assert.True(page.Activate);
			StateManager.RemoteConnectedNodeItem = group;
			Press(page, "btGraph");
			page.UpdateItem(new MonitorInfo("1,0,1,4,0,0,1,2,2024-01-02 03:04:05,7,50,1,10.00,9.95,600,1529,265,132,3,0,0,1,265,8.00,9.50,0.50,8.00,SN-7,0.5,3,6,9.95"));
			_app.Ui(() => { });

			var view = Get<GridView>(page, "gvGraph");
			// The row takes the tool id from the info line, here 2.
			Assert.Equal(2, Cell(view, 0, "ToolId"));
			Assert.Equal(new[] { 0.5, 3, 6, 9.95 }, Points(page));

			Press(page, "btGraph");
			SaveClearOpen(page, "btGraphSave", "btGraphClear", "btGraphOpen", view);
			Assert.Equal(9.95f, Cell(view, 0, "ConvertedTorque"));
			_app.Query("DELETE FROM table_group WHERE name = 'Pro X line'");
			_app.Ui(() => _app.Property<TreeManager>("Tree").UpdateTreeList());
		}

		[Fact]
		public void RemoteShowsTheToolStateAndSendsItsCommands()
		{
			var page = Open<PageRemote>(Codes.Md);
			Press(page, "btRemote");
			// 3300: torque, speed, current, preset, torque up, fastening OK, ready, running, alarm, direction, screws, in, out, temperature
			Receive(Command.ReadInput, 3300, 995, 600, 0, 1, 1, 1, 0, 1, 0, 1, 3, 0, 5, 253);
			Assert.Equal(Localization.Caption.Caption.Running, _app.Ui(() => Get<LabelControl>(page, "cbRunStatus").Text));
			Assert.Equal(Localization.Caption.Caption.Loosening, _app.Ui(() => Get<LabelControl>(page, "cbDirection").Text));
			Assert.EndsWith(": 3", _app.Ui(() => Get<LabelControl>(page, "cbRemainScrews").Text));
			// A temperature of 253 is shown as 25.3.
			Assert.StartsWith("25.3", _app.Ui(() => Get<LabelControl>(page, "cbTemp").Text));
			// A torque of 995 is plotted as 9.95.
			Assert.Equal(new[] { 9.95 }, Points(page));

			Press(page, "btControl");
			Press(page, "btControl");
			Press(page, "btReset");
			Press(page, "btDirection");
			var click = Click(page, "btInitTool");
			_app.Answer(DialogResult.OK);
			click.Wait(10000);
			// btControl toggles 4003 between 1 and 0. Init tool writes 5 = 77 only after the
			// dialog is answered OK.
			Assert.Equal(new (ushort, ushort)[] { (4003, 1), (4003, 0), (4000, 1), (4005, 1), (5, 77) }, _written);
		}

		[Fact]
		public void ErrorListsTheToolsErrorHistoryWithTheirNames()
		{
			var page = Open<PageError>(Codes.Md);
			// The error page asks for block 341 as soon as it opens.
			Assert.True(page.RequestState && page.Address.SequenceEqual(new ushort[] { 341 }));
			Receive(Command.ReadMen, 341, 201, 101, 0, 0, 0, 0, 0, 0);

			var view = Get<GridView>(page, "gvError");
			Assert.Equal(8, _app.Ui(() => view.RowCount));
			Assert.Equal(201, Cell(view, 0, "Code"));
			Assert.Equal("Overcurrent", Cell(view, 1, "Description"));
			Receive(Command.ReadMen, 341, 0, 101, 0, 0, 0, 0, 0, 0); // the newest error cleared: its name goes too
			Assert.Null(Cell(view, 0, "CodeName"));

			var click = Click(page, "btErrors");
			var errors = _app.Dialog<Forms.FormErrors>();
			_app.Ui(() => errors.Close());
			click.Wait(10000);
		}

		[Fact]
		public void AutoCustomShowsThePresetAndTheMeasuredRunDownAndApplies()
		{
			var page = Open<PageAutoCustom>(Codes.Md, "AutoCustom");
			Receive(Command.ReadMen, 101, 1000, 1100, 600, 900, 0, 0, 0, 0); // preset 1
			var grid = Get<DevExpress.XtraVerticalGrid.VGridControl>(page, "gcFastening");
			// A torque of 1000 is shown as 10.0 in row 2, and the speed of 900 as it is in row 5.
			Assert.Equal(10.0, Convert.ToDouble(_app.Ui(() => grid.GetCellValue(grid.Rows[2], 0))));
			Assert.Equal(900.0, Convert.ToDouble(_app.Ui(() => grid.GetCellValue(grid.Rows[5], 0))));

			Press(page, "btAutoCustom");
			Receive(Command.ReadInput, 3400, 1529, 265, 600, 1200, 1264, 1137);
			Assert.Equal(1137m, _app.Ui(() => Get<SpinEdit>(page, "tbSeatingPoint").Value));
			Assert.Equal(1200m, _app.Ui(() => Get<SpinEdit>(page, "tbFreeSpeed").Value));

			var click = Click(page, "btApply");
			_app.Answer(DialogResult.OK);
			click.Wait(10000);
			// Writes from before 4011 are left out. Applying sets 4011, then 4012, clears 4011
			// again and stops monitoring.
			Assert.Equal(new (ushort, ushort)[] { (4011, 1), (4012, 1), (4011, 0) }, _written.Where(w => w.addr >= 4011));
			Assert.False(page.MonitorState);
		}

		// MOR backup pages open only on a network connection: made as PageManager makes them, shown as a document.
		private T Backup<T>(Codes model) where T : XtraUserControl, IModule, IMonitor
		{
			_app.Ui(() => _app.Field<BarEditItem>("bbModelType").EditValue = (int)model);
			// The page name is the type name without "Page".
			var page = (T)PageManager.CreatePage(typeof(T).Name.Substring(4));
			_app.Ui(() =>
			{
				_app.Field<DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView>("tabbedView").AddDocument(page);
				page.UpdateParentForm(_app.Main);
			});
			page.ChangedValue = (addr, value, slow) => _written.AddRange(addr.Zip(value, (a, v) => (a, v)));
			return page;
		}

		private void MorBackup<T>(Codes model, int length) where T : XtraUserControl, IModule, IMonitor
		{
			var page = Backup<T>(model);
			// MOR pages poll 2900 and 2903. The 3 at 2900 is the number of results to fetch.
			Assert.True(page.RequestState && page.Address.SequenceEqual(new ushort[] { 2900, 2903 }));
			page.UpdateValue(2900, 2, new[] { 3, 0 });
			page.UpdateValue(2903, 1, new[] { 0 });
			_app.Ui(() => { });
			Assert.Equal(3m, _app.Ui(() => Get<SpinEdit>(page, "nmCount").Value));

			Press(page, "btRequest"); // 0: what is not backed up yet
			// The request writes 0 to 2902.
			Assert.Equal(new (ushort, ushort)[] { (2902, 0) }, _written);
			foreach (var torque in new[] { 1002, 998, 600 })
				page.UpdateValue(0, length, RealTime(1, torque, torque > 900 ? 1 : 2, length > 46, "B1"));
			page.UpdateValue(2900, 2, new[] { 3, 3 }); // all backed up: the next poll gives the buttons back
			page.UpdateValue(2903, 1, new[] { 0 });
			_app.Ui(() => { });
			Assert.Equal(0m, _app.Ui(() => Get<SpinEdit>(page, "nmCount").Value));
			var view = Get<GridView>(page, "gvRealTime");
			Assert.Equal(3, _app.Ui(() => view.RowCount));

			var file = Path.Combine(_dir, "mor.csv");
			var click = Click(page, "btSave");
			_app.ChooseFile(file);
			click.Wait(10000);
			var rows = File.ReadAllLines(file).Where(l => l.Length > 0 && char.IsDigit(l[0])).ToList();
			Assert.Equal(3, rows.Count);
			// The third result's torque of 600 is saved as 6, and the barcode is the last column.
			Assert.Contains(",6,", rows[2]);
			Assert.EndsWith(",B1", rows[2]);
		}

		/// <summary>
		/// 46 is RealTime's 14 values plus 32 barcode characters. The Plus block adds 4 more,
		/// giving 50.
		/// </summary>
		[Fact]
		public void MorBackupRequestsTheToolsResultsListsAndSavesThem() => MorBackup<PageMorBackup>(Codes.Bm, 46);

		[Fact]
		public void MorBackupPlusRequestsTheToolsResultsListsAndSavesThem() => MorBackup<PageMorBackupPlus>(Codes.Bmt, 50);

		// The barcode table is read from a connected tool (the device stand-in), a scan fills the entry being edited,
		// and the entry is written back: the tool then picks the entry's preset when it reads that barcode.
		[Fact]
		public void BarcodeReadsTheToolsTableAndRegistersAScannedBarcode()
		{
			// Port 0 lets the system pick a free port. The listener is stopped so the device
			// process can bind that port.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			// Five folders up from the test assembly is the folder holding ParaMon and stubs.
			var root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(AppFixture).Assembly.Location), "../../../../.."));
			var device = Process.Start(new ProcessStartInfo("mono", $"\"{root}/stubs/Device/bin/Debug/net48/Device.exe\" --tool 127.0.0.1:{port}:BM --xml \"{root}/ParaMon/XMLModels\"")
				{ UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
			var output = new List<string>();
			device.OutputDataReceived += (s, e) => { lock (output) output.Add(e.Data); };
			device.BeginOutputReadLine();
			bool Printed(string text)
			{
				// Waits up to 100 × 100 ms for the text in the device's output.
				for (var i = 0; i < 100; i++, Thread.Sleep(100))
					lock (output) if (output.Any(l => l?.Contains(text) == true)) return true;
				return false;
			}
			var hcomm = _app.Property<HComm.HComm>("HComm");
			try
			{
				Assert.True(Printed("ready"));
				_app.Query($"INSERT INTO table_tool (connect, target, option, name) VALUES (2, '127.0.0.1', {port}, 'Barcode tool');" +
				           "INSERT INTO table_tool_info (tool_id, type, serial) VALUES (last_insert_rowid(), 10, '2401100001')");
				_app.Ui(() =>
				{
					var tree = _app.Field<DevExpress.XtraTreeList.TreeList>("treeExplorer");
					_app.Property<TreeManager>("Tree").UpdateTreeList();
					tree.FocusedNode = tree.FindNode(n => $"{n.GetValue("Name")}" == "Barcode tool");
				});
				_app.Click(_app.Field<BarButtonItem>("bbConnect")).Wait(10000);
				// connected, the tool's model known, and the work timer going (it times a barcode read from its last idle tick)
				for (var i = 0; i < 50 && (hcomm.State != ConnectionState.Connected || StateManager.SelectedToolType != Codes.Bm || (DateTime.Now - StateManager.WorkState.Timeout).TotalSeconds > 1); i++) Thread.Sleep(100);

				_app.Ui(() => _app.Field<BarButtonItem>("bbBarcode").PerformClick());
				var page = (PageBarcode)PageManager.Pages.Single(p => p is PageBarcode);
				var view = Get<GridView>(page, "gvBarcode");
				// The table is read from the tool after the page opens, so this waits up to 10 s
				// for every entry.
				for (var i = 0; i < 100 && _app.Ui(() => view.RowCount) < PageBarcode.BarcodeCount; i++) Thread.Sleep(100);
				Assert.Equal(PageBarcode.BarcodeCount, _app.Ui(() => view.RowCount));

				_app.Ui(() => view.FocusedRowHandle = 1);
				var edit = Click(page, "btEdit");
				var form = _app.Dialog<Forms.FormBarcode>();
				// The device reports a scan of ABC-123 while the dialog is open.
				device.StandardInput.WriteLine("b 1 ABC-123");
				var box = AppFixture.All<TextBox>(form).First();
				for (var i = 0; i < 50 && _app.Ui(() => box.Text) != "ABC-123"; i++) Thread.Sleep(100);
				Assert.Equal("ABC-123", _app.Ui(() => box.Text));
				_app.Ui(() =>
				{
					AppFixture.All<NumericUpDown>(form).First().Value = 2; // preset
					AppFixture.All<Button>(form).First(b => b.Text == "OK").PerformClick();
				});
				edit.Wait(10000);
				Assert.Equal("ABC-123", Cell(view, 1, "Barcode"));
				Assert.True(Printed("write 5006 = 1"));
				device.StandardInput.WriteLine("b 1 ABC-123");
				// Scanned again after the entry is written, the barcode now selects preset 2.
				Assert.True(Printed("barcode ABC-123, preset 2"));
			}
			finally
			{
				// HComm is closed before the device process is stopped.
				hcomm.Close();
				device.StandardInput.Close();
				// Closing stdin lets the device exit on its own. It is killed only if it is still
				// running after 5 s.
				if (!device.WaitForExit(5000)) device.Kill();
			}
		}
	}
}
