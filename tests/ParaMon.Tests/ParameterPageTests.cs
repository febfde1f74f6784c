using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using ParaMon.Manager;
using ParaMon.Modules;
using Xunit;
using Codes = ParaMon.Manager.ModelManager.ToolModelCodes;

namespace ParaMon.Tests
{
	// The parameter pages as a user opens them: model type chosen, ribbon button clicked (FormMain.OnItemClick: the page
	// PageManager made, a tab, UpdateXml with the model's map), the tool's values handed in as FormMain does (UpdateValue),
	// then a cell edited through the page's grid; writes are caught where FormMain's OnChangedValue would take them.
	[Collection("app")]
	public class ParameterPageTests : IDisposable
	{
		private readonly AppFixture _app;
		/// <summary>
		/// Each (register, value) pair the page would write, in order. Tests compare the whole
		/// list, so an extra or a missing write fails them.
		/// </summary>
		private readonly List<(int, int)> _writes = new List<(int, int)>();

		public ParameterPageTests(AppFixture app) => _app = app;

		/// <summary>
		/// Closing every tab after each test leaves at most one page of a type open, which the
		/// Single in Open relies on.
		/// </summary>
		public void Dispose() => _app.Ui(() => _app.Field<DocumentManager>("docManager").View.Controller.CloseAll());

		private T Open<T>(Codes code, string button, params (int addr, int[] values)[] read) where T : XtraUserControl => _app.Ui(() =>
		{
			// The model type is set before the click, so the page is built with that model's map.
			_app.Field<BarEditItem>("bbModelType").EditValue = (int)code;
			_app.Field<BarButtonItem>(button).PerformClick();
			// Throws unless exactly one page of type T is open.
			var page = (T)PageManager.Pages.Single(p => p is T);
			Assert.NotNull(_app.Field<DocumentManager>("docManager").GetDocument(page));
			((IModule)page).ChangedValue = (a, v, s) => _writes.AddRange(a.Zip(v, (x, y) => ((int)x, (int)y)));
			// Each read is (first register, values), and its count is the array's length: (101, 64
			// values) covers 101 to 164.
			foreach (var (addr, values) in read) ((IModule)page).UpdateValue(addr, values.Length, values);
			return page;
		});

		private static int[] Fill(int count, int value) => Enumerable.Repeat(value, count).ToArray();

		// Runs an action on the window's thread without waiting (it may open a modal dialog).
		private Task<T> Later<T>(Func<T> f)
		{
			// Carries f's result or exception back to the test thread; Result rethrows a failure
			// wrapped in an AggregateException.
			var done = new TaskCompletionSource<T>();
			// BeginInvoke returns at once, so the test thread is free to answer a modal dialog
			// that f opens. Invoke would wait until the dialog closed.
			_app.Main.BeginInvoke(new Action(() =>
			{
				try { done.SetResult(f()); }
				catch (Exception e) { done.SetException(e); }
			}));
			return done.Task;
		}

		// Types a value into a cell of a vertical grid and posts it; false when the page refuses it. `reading` runs while the editor is open.
		private Task<bool> EditLater(VGridControl grid, BaseRow row, int record, object value, Action reading = null) => Later(() =>
		{
			grid.FocusedRecord = record;
			grid.FocusedRow = row;
			grid.ShowEditor();
			// Runs after the editor opens and before the value is typed, so a refresh arriving
			// mid-edit must not replace the typed value.
			reading?.Invoke();
			grid.ActiveEditor.EditValue = value;
			// PostEditor returns false when the page's validation refuses the value.
			return grid.PostEditor();
		});

		/// <summary>
		/// Blocks until the edit is posted. Use it only for edits that open no dialog, since
		/// nothing would be left to answer one.
		/// </summary>
		private bool Edit(VGridControl grid, BaseRow row, int record, object value, Action reading = null) => EditLater(grid, row, record, value, reading).Result;

		// The same in a grid view's cell.
		private bool Edit(GridView view, int row, GridColumn column, object value, Action reading = null) => _app.Ui(() =>
		{
			view.FocusedRowHandle = row;
			view.FocusedColumn = column;
			view.ShowEditor();
			reading?.Invoke();
			view.ActiveEditor.EditValue = value;
			return view.PostEditor();
		});

		// The page's registers re-read as FormMain does while it is open: the reply comes on the connection's thread.
		private static Action Reading(object page, int addr, int[] values) => () =>
		{
			// Waits for UpdateValue on the pool thread, then DoEvents runs what it queued for the
			// window thread, so the refresh lands while the editor is still open.
			Task.Run(() => ((IModule)page).UpdateValue(addr, values.Length, values)).Wait();
			Application.DoEvents();
		};

		private object Cell(VGridControl grid, int row, int record = 0) => _app.Ui(() => grid.GetCellValue(grid.Rows[row], record));

		[Fact]
		public void FasteningShowsThePresetsAndWritesAnEditedValue()
		{
			// Three blocks of 64 registers are handed in, at 101, 1101 and 2101. The raw 250 shows
			// as 2.5, and 50.01 is above 5000 / 100.
			var page = Open<PageFastening>(Codes.Md, "bbFastening", (101, Fill(64, 250)), (1101, Fill(64, 10)), (2101, Fill(64, 5000)));
			var grid = AppFixture.Field<VGridControl>(page, "gcFastening");
			Assert.Equal(new ushort[] { 101, 1101, 2101 }, ((IMonitor)page).Address);
			Assert.Equal("Target torque", grid.Rows[2].Properties.Caption);
			Assert.Equal(2.5, Convert.ToDouble(Cell(grid, 2)));
			// 64 registers hold 8 presets of 8.
			Assert.Equal(8, ((System.Collections.IList)grid.DataSource).Count);

			// Empty text is refused, like a value out of range.
			Assert.False(Edit(grid, grid.Rows[2], 1, ""));
			Assert.False(Edit(grid, grid.Rows[2], 1, "50.01"));
			Assert.True(Edit(grid, grid.Rows[2], 1, "12.5"));
			Assert.True(Edit(grid, grid.Rows[2], 2, "7.5", Reading(page, 101, Fill(64, 250))));
			// Presets are 8 registers apart: 12.5 goes to 101 + 8 × 1 = 109 as 1250, and 7.5 goes
			// to 101 + 8 × 2 = 117 as 750.
			Assert.Equal(new[] { (109, 1250), (117, 750) }, _writes);
		}

		[Fact]
		public void AdvancedShowsThePresetsAndWritesAnEditedValue()
		{
			var page = Open<PageAdvanced>(Codes.Md, "bbAdvanced", (201, Fill(32, 20)), (1201, Fill(32, 0)), (2201, Fill(32, 100)));
			var grid = AppFixture.Field<VGridControl>(page, "gcAdvanced");
			// Row 1 is a category header and holds no register.
			Assert.IsType<CategoryRow>(grid.Rows[1]);
			Assert.Equal("Torque compensation", grid.Rows[2].Properties.Caption);
			Assert.Equal(2.0, Convert.ToDouble(Cell(grid, 2)));

			// Raw values are tenths here: 10.1 is above 100 / 10, and 1.5 is written as 15.
			Assert.False(Edit(grid, grid.Rows[2], 1, "10.1"));
			Assert.True(Edit(grid, grid.Rows[2], 1, "1.5"));
			Assert.Equal(new[] { (205, 15) }, _writes);
		}

		[Fact]
		public void AdvancedPlusShowsThePresetModesItemsAndWritesModeAndValue()
		{
			var values = Fill(48, 0);
			values[0] = 1; // preset 1: clamp control
			// The 300 shows as 3.0 in the clamp torque row.
			values[1] = 300;
			var page = Open<PageAdvancedPlus>(Codes.MdtPlus, "bbAdvancedPlus", (201, values), (1201, Fill(48, 0)), (2201, Fill(48, 1000)));
			var grid = AppFixture.Field<VGridControl>(page, "gcAdvancedValue");
			var view = AppFixture.Field<GridView>(page, "gvAdvanced");
			Assert.Equal("Clamp torque", grid.Rows[1].Properties.Caption);
			Assert.Equal(3.0, Convert.ToDouble(Cell(grid, 1)));

			// 10.01 is above 1000 / 100, and 3.5 is written as 350 at 202.
			Assert.False(Edit(grid, grid.Rows[1], 0, "10.01"));
			Assert.True(Edit(grid, grid.Rows[1], 0, "3.5", Reading(page, 201, values)));
			// The mode is chosen in the grid view, not the vertical grid; the mode of view row 2
			// lands at 213.
			Assert.True(Edit(view, 2, AppFixture.Field<GridColumn>(page, "gcAdvMode"), 3));
			Assert.Equal(new[] { (202, 350), (213, 3) }, _writes);
		}

		[Fact]
		public void InOutShowsThePortsAndWritesAChosenFunction()
		{
			var page = Open<PageInOut>(Codes.Md, "bbInOut", (11, new[] { 1, 2, 3, 0, 0, 0, 0, 0 }), (21, new[] { 1, 2, 3, 4, 0, 0, 0, 0 }));
			var grid = AppFixture.Field<VGridControl>(page, "gcInOut");
			// There are six addresses, though only the first two blocks are handed in.
			Assert.Equal(new ushort[] { 11, 21, 1011, 1021, 2011, 2021 }, ((IMonitor)page).Address);
			Assert.Equal("Output 1", grid.Rows[10].Properties.Caption);
			// Row 2 shows the second input register, whose value is 2.
			Assert.Equal(2, Cell(grid, 2));

			// Row 10, "Output 1", writes register 21, the first of the output block.
			Assert.True(Edit(grid, grid.Rows[10], 0, 2));
			Assert.Equal(new[] { (21, 2) }, _writes);
		}

		[Fact]
		public void ScrewCountShowsItsItemsAndWritesAnEditedValue()
		{
			var page = Open<PageScrewCount>(Codes.Md, "bbScrewCount", (51, new[] { 1, 3, 0 }), (1051, new[] { 0, 0, 0 }), (2051, new[] { 1, 99, 1 }));
			var grid = AppFixture.Field<VGridControl>(page, "gcScrewCount");
			Assert.Equal("Number of screws", grid.Rows[2].Properties.Caption);
			Assert.Equal(3.0, Convert.ToDouble(Cell(grid, 2)));

			// 100 is above the 99 read at 2052.
			Assert.False(Edit(grid, grid.Rows[2], 0, "100"));
			Assert.True(Edit(grid, grid.Rows[2], 0, "5"));
			Assert.Equal(new[] { (52, 5) }, _writes);
		}

		[Fact]
		public void ControllerShowsItsItemsAndWritesAnEditedValue()
		{
			// Here row n shows register n: row 2 is register 2 (value 2), and row 5 is register 5,
			// whose maximum read at 2005 is 1.
			var page = Open<PageController>(Codes.Md, "bbController", (1, new[] { 1, 2, 0, 1, 0 }), (1001, Fill(5, 0)), (2001, Fill(5, 1)));
			var grid = AppFixture.Field<VGridControl>(page, "gcController");
			Assert.Equal("Torque unit", grid.Rows[2].Properties.Caption);
			Assert.Equal(2, Cell(grid, 2));

			// Choosing item 3 writes its value to register 2.
			Assert.True(Edit(grid, grid.Rows[2], 0, 3));
			Assert.False(Edit(grid, grid.Rows[5], 0, "2"));
			Assert.True(Edit(grid, grid.Rows[5], 0, "1"));
			Assert.Equal(new[] { (2, 3), (5, 1) }, _writes);
		}

		[Fact]
		public void MultiSeqShowsTheStepsAndWritesAnEditedStep()
		{
			// The step 1003 shows 3 in the value column. An edit keeps the thousands, so 5 is
			// written as 1005.
			var page = Open<PageMultiSeq>(Codes.Md, "bbMultiSeq", (301, new[] { 1003, 3010 }.Concat(Fill(14, 0)).ToArray()));
			var view = AppFixture.Field<GridView>(page, "gvMS");
			var value = AppFixture.Field<GridColumn>(page, "colMsValue");
			Assert.Equal(16, _app.Ui(() => view.RowCount));
			Assert.Equal(3, _app.Ui(() => view.GetRowCellValue(0, value)));

			// 16 is refused.
			Assert.False(Edit(view, 0, value, "16"));
			Assert.True(Edit(view, 0, value, "5", Reading(page, 301, new[] { 1003, 3010 }.Concat(Fill(14, 0)).ToArray())));
			Assert.Equal(new[] { (301, 1005) }, _writes);
		}

		[Fact]
		public void ModelShowsTheStepsAndWritesAnEditedStep()
		{
			// 1 << 12 | 2 << 8 | 10 = 4618, and the second value column shows its low byte, 10.
			var page = Open<PageModel>(Codes.Md, "bbModels", (401, new[] { 1 << 12 | 2 << 8 | 10 }.Concat(Fill(31, 0)).ToArray()));
			var view = AppFixture.Field<GridView>(page, "gvModels");
			var second = AppFixture.Field<GridColumn>(page, "colModelSecondValue");
			Assert.Equal(32, _app.Ui(() => view.RowCount));
			Assert.Equal(10, _app.Ui(() => view.GetRowCellValue(0, second)));

			Assert.False(Edit(view, 0, second, "251"));
			Assert.True(Edit(view, 0, second, "20"));
			// Only the low byte changes: 4096 + 512 + 20 = 4628.
			Assert.Equal(new[] { (401, 1 << 12 | 2 << 8 | 20) }, _writes);
		}

		[Fact]
		public void NetworkShowsTheAddressesAndWritesAnEditedAddress()
		{
			// Fourteen registers from 31: four octets each from 31, 35 and 39, and the port, 5000,
			// at 43 (31 + 12).
			var page = Open<PageNetwork>(Codes.Md, "bbNetwork", (31, new[] { 192, 168, 0, 10, 255, 255, 255, 0, 192, 168, 0, 1, 5000, 0 }));
			var grid = AppFixture.Field<VGridControl>(page, "gcNetwork");
			Assert.Equal("192.168.0.10", Cell(grid, 0));
			Assert.Equal(5000, Cell(grid, 3));

			Assert.True(Edit(grid, grid.Rows[0], 0, "10.0.0.5"));
			Assert.False(Edit(grid, grid.Rows[3], 0, "10000"));
			Assert.True(Edit(grid, grid.Rows[3], 0, "5001"));
			Assert.Equal(new[] { (31, 10), (32, 0), (33, 0), (34, 5), (43, 5001) }, _writes);
		}

		[Fact]
		public void DriverSetWritesOnlyAfterThePasswordAndInRange()
		{
			var page = Open<PageDriverSet>(Codes.Md, "bbDrvSet", (61, new[] { 1, 15, 0, 0, 1, 500, 100 }));
			var grid = AppFixture.Field<VGridControl>(page, "gcDriverSet");
			// The first five registers show as two digits each: 1, 15, 0, 0, 1 gives "0115000001".
			Assert.Equal("0115000001", Cell(grid, 2));
			Assert.Equal(500.0, Convert.ToDouble(Cell(grid, 3)));

			// Before the password the page shows a message and writes nothing, though the post
			// still returns true.
			var refused = EditLater(grid, grid.Rows[3], 0, "600");
			_app.Answer(DialogResult.OK); // no password yet
			Assert.True(refused.Result);
			// Row 0 takes the password. After "0000", 1001 is refused and 600 goes to 61 + 5 = 66.
			Assert.True(Edit(grid, grid.Rows[0], 0, "0000"));
			Assert.False(Edit(grid, grid.Rows[3], 0, "1001"));
			Assert.True(Edit(grid, grid.Rows[3], 0, "600"));
			Assert.Equal(new[] { (66, 600) }, _writes);
		}

		[Fact]
		public void DriverCalShowsTheSensorAndStartsAndSavesAfterThePassword()
		{
			// -3 & 0xffff is 0xfffd, as the register carries it. The page shows it as the short
			// -3, and shows 0x12, 0x34 as the 32-bit value 0x1234.
			var page = Open<PageDriverCal>(Codes.Mdt, "bbDriverCal", (4200, new[] { 7, -3 & 0xffff, 0x12, 0x34 }));
			var grid = AppFixture.Field<VGridControl>(page, "gcDriverCal");
			var start = AppFixture.Field<SimpleButton>(page, "btStart");
			Assert.Equal((uint)0x1234, _app.Ui(() => grid.GetCellValue("Value", 0)));
			Assert.Equal((short)-3, _app.Ui(() => grid.GetCellValue("Offset", 0)));

			Assert.True(Edit(grid, grid.Rows["rowPassword"], 0, "1234"));
			// A wrong password leaves Start hidden.
			Assert.False(_app.Ui(() => start.Visible));
			Assert.True(Edit(grid, grid.Rows["rowPassword"], 0, "0000", Reading(page, 4200, new[] { 7, -3 & 0xffff, 0x12, 0x34 })));
			_app.Ui(() => start.PerformClick());
			// Save opens a dialog, answered from the test thread.
			var save = Later(() => { AppFixture.Field<SimpleButton>(page, "btSave").PerformClick(); return true; });
			_app.Answer(DialogResult.OK);
			save.Wait(10000);
			// Start writes 1 to 4110. Save writes the sensor value high word first: 0x12 at 962,
			// then 0x34 at 963.
			Assert.Equal(new[] { (4110, 1), (962, 0x12), (963, 0x34) }, _writes);
		}
	}
}
