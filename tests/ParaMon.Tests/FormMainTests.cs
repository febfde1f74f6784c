using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ParaMon.Forms;
using ParaMon.Manager;
using PageManager = ParaMon.Manager.PageManager;
using ParaMon.Utils;
using Xunit;

namespace ParaMon.Tests
{
	// The program as Program.Main starts it: FormMain on its own UI thread, over a data folder
	// made by ParaMon/setup.sh in a temporary home. Dialogs are answered as a user would.
	public sealed class AppFixture : IDisposable
	{
		public readonly string Home, Data, Db;
		public FormMain Main;
		private readonly Thread _ui;

		public AppFixture()
		{
			Home = Path.Combine(Path.GetTempPath(), "paramon" + Guid.NewGuid().ToString("N"));
			Environment.SetEnvironmentVariable("HOME", Home);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, ".config"));
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Home, ".local", "share"));
			Data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName);
			var setup = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(AppFixture).Assembly.Location), "../../../../../ParaMon/setup.sh"));
			Process.Start(new ProcessStartInfo("sh", $"\"{setup}\" \"{Data}\"") { UseShellExecute = false }).WaitForExit();
			Db = Path.Combine(Data, $"{Application.ProductName}.db"); // the test host's product name
			if (!File.Exists(Db)) File.Copy(Path.Combine(Data, "ParaMon.db"), Db);

			var shown = new ManualResetEventSlim();
			_ui = new Thread(() =>
			{
				Main = new FormMain();
				Main.Shown += (s, e) => shown.Set();
				Application.Run(Main);
			}) { IsBackground = true };
			_ui.SetApartmentState(ApartmentState.STA);
			_ui.Start();
			Assert.True(shown.Wait(60000), "FormMain did not open");
		}

		public T Ui<T>(Func<T> f) => (T)Main.Invoke(f);
		public void Ui(Action a) => Main.Invoke(a);

		// Starts a click that opens a modal dialog; the task ends when the click's handler returns.
		public Task Click(BarItem item)
		{
			var done = new TaskCompletionSource<bool>();
			Main.BeginInvoke(new Action(() =>
			{
				try { item.PerformClick(); done.SetResult(true); }
				catch (Exception e) { done.SetException(e); }
			}));
			return done.Task;
		}

		// The open form of type T (the newest one that is not the main window).
		public T Dialog<T>() where T : Form
		{
			for (var i = 0; i < 200; i++)
			{
				var form = Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f != Main && f is T && f.Visible));
				if (form != null) return (T)form;
				Thread.Sleep(50);
			}
			throw new TimeoutException($"no {typeof(T).Name} opened");
		}

		// Answers the message box that is open with one of its buttons.
		public void Answer(DialogResult result)
		{
			var box = Dialog<Form>();
			Ui(() => All<Button>(box).First(b => b.DialogResult == result).PerformClick());
		}

		// Types a path into the open file dialog and confirms it.
		public void ChooseFile(string path)
		{
			var dialog = Dialog<Form>();
			Ui(() =>
			{
				All<ComboBox>(dialog).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				All<Button>(dialog).First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
			});
		}

		// Picks a folder in the open folder dialog and confirms it.
		public void ChooseFolder(string path)
		{
			var dialog = Dialog<Form>();
			Ui(() =>
			{
				((FolderBrowserDialog)Field<CommonDialog>(dialog, "owner")).SelectedPath = path;
				All<Button>(dialog).First(b => b.Text == "OK").PerformClick();
			});
		}

		public static IEnumerable<T> All<T>(Control parent) where T : Control
			=> parent.Controls.Cast<Control>().SelectMany(c => (c is T t ? new[] { t } : new T[0]).Concat(All<T>(c)));

		public static T Field<T>(object owner, string name)
			=> (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

		public T Field<T>(string name) => Field<T>(Main, name);

		public T Property<T>(string name)
			=> (T)Main.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Main);

		// A tool of the given model in the explorer, focused as a user's click does.
		public TreeManager.Item AddTool(string name, ModelManager.ToolModelCodes code)
		{
			Query($"INSERT INTO table_tool (connect, target, option, name) VALUES (2, '127.0.0.1', 5000, '{name}');" +
			      $"INSERT INTO table_tool_info (tool_id, type, serial) VALUES (last_insert_rowid(), {(int)code}, '0115000001')");
			return Ui(() =>
			{
				var tree = Field<DevExpress.XtraTreeList.TreeList>("treeExplorer");
				Property<TreeManager>("Tree").UpdateTreeList();
				tree.FocusedNode = tree.FindNode(n => $"{n.GetValue("Name")}" == name);
				return StateManager.SelectedNodeItem;
			});
		}

		public object Query(string sql)
		{
			using var conn = new SQLiteConnection($"Data source={Db};Version=3");
			conn.Open();
			using var cmd = new SQLiteCommand(sql, conn);
			return cmd.ExecuteScalar();
		}

		public void Dispose()
		{
			try { Ui(() => Main.Close()); } catch (Exception) { }
			try { Directory.Delete(Home, true); } catch (Exception) { }
		}
	}

	[CollectionDefinition("app", DisableParallelization = true)]
	public class AppCollection : ICollectionFixture<AppFixture> { }

	[Collection("app")]
	public class FormMainTests
	{
		private readonly AppFixture _app;

		public FormMainTests(AppFixture app) => _app = app;

		[Fact]
		public void StartOpensTheWindowWithItsPanelsAndEveryModel()
		{
			Assert.True(_app.Ui(() => _app.Main.Visible));
			Assert.All(Enum.GetValues(typeof(ModelManager.ToolModelCodes)).Cast<ModelManager.ToolModelCodes>(),
				code => Assert.NotEmpty(XmlManager.XmlTable[code]));
			// every page in the build is made (one that throws would stop the loading of the rest)
			Assert.Equal(new[] { "Advanced", "AdvancedPlus", "AutoCustom", "Barcode", "Controller", "DriverCal", "DriverSet", "Error", "Fastening", "Graph", "GraphAd", "GraphBmt", "GraphMdt", "GraphPro", "InOut", "JobManager", "LogManager", "Model", "MorBackup", "MorBackupPlus", "MultiSeq", "Network", "RealTime", "RealTimePlus", "Remote", "ScrewCount", "SetManager", "ToolManager", "XmlManager" }, PageManager.Pages.Select(p => $"{p.Tag}").OrderBy(t => t, StringComparer.Ordinal));
			Assert.Equal(1L, _app.Query("PRAGMA user_version"));
			Assert.Equal("Log-in", _app.Field<BarButtonItem>("bbLogin").Caption);
		}

		[Fact]
		public void ModelTypeAndVersionShowThatModelsPages()
		{
			foreach (var (code, shown, hidden) in new[] { (ModelManager.ToolModelCodes.Ad, "bbGraphAd", "bbGraphMdt"), (ModelManager.ToolModelCodes.Mdt, "bbGraphMdt", "bbGraphAd") })
			{
				_app.Ui(() => _app.Field<BarEditItem>("bbModelType").EditValue = (int)code);
				Assert.Equal(code, StateManager.SelectedToolType);
				Assert.Equal(BarItemVisibility.Always, _app.Field<BarButtonItem>(shown).Visibility);
				Assert.Equal(BarItemVisibility.Never, _app.Field<BarButtonItem>(hidden).Visibility);
				Assert.Equal(XmlManager.XmlTable[code].Keys.Max(), Convert.ToInt32(_app.Field<BarEditItem>("bbModelVersion").EditValue));
			}
		}

		[Fact]
		public void LogInManagesUsersAndLogsOut()
		{
			var login = _app.Field<BarButtonItem>("bbLogin");
			void LogIn(string password, bool ok, string user = "admin")
			{
				var click = _app.Click(login);
				var form = _app.Dialog<FormLogin>();
				_app.Ui(() =>
				{
					var boxes = AppFixture.All<TextBox>(form).ToList();
					boxes[0].Text = user;
					boxes[1].Text = password;
					AppFixture.All<Button>(form).First(b => b.Text == "Log-in").PerformClick();
					if (!ok) form.Close(); // a wrong password keeps the form open
				});
				click.Wait(10000);
			}

			LogIn("wrong", false);
			Assert.False(OptionManager.Login);
			LogIn("", true);
			Assert.True(OptionManager.Login && OptionManager.Super);
			Assert.Equal("Log-out", login.Caption);

			var users = _app.Click(_app.Field<BarButtonItem>("bbUser"));
			var form = _app.Dialog<FormUsers>();
			_app.Ui(() => AppFixture.Field<SimpleButton>(form, "btNew").PerformClick());
			// the new user gets a name and a password: the password is stored hashed, not as typed
			_app.Ui(() =>
			{
				AppFixture.Field<TextEdit>(form, "tbName").Text = "op";
				AppFixture.Field<TextEdit>(form, "tbPass").Text = "pw1";
				AppFixture.Field<TextEdit>(form, "tbPassValid").Text = "pw1";
				AppFixture.Field<SimpleButton>(form, "btSave").PerformClick();
			});
			_app.Ui(() => form.Close());
			users.Wait(10000);
			Assert.Equal(2L, _app.Query("SELECT COUNT(*) FROM table_user"));
			Assert.StartsWith("pbkdf2:", (string)_app.Query("SELECT password FROM table_user WHERE name = 'op'"));

			_app.Click(login).Wait(10000);
			Assert.False(OptionManager.Login);
			Assert.Equal("Log-in", login.Caption);

			LogIn("pw2", false, "op");
			LogIn("pw1", true, "op");
			Assert.True(OptionManager.Login && !OptionManager.Super);
			_app.Click(login).Wait(10000);
		}

		[Fact]
		public void LanguageChangeAsksAndTheNextStartUsesIt()
		{
			var click = _app.Click(_app.Field<BarButtonItem>("bbFrench"));
			_app.Answer(DialogResult.Cancel);
			click.Wait(10000);
			Assert.Equal(XmlManager.XmlElement.XmlLanguageTypes.English, OptionManager.Language);

			var culture = _app.Ui(() =>
			{
				var before = Thread.CurrentThread.CurrentUICulture;
				OptionManager.Language = XmlManager.XmlElement.XmlLanguageTypes.French;
				using (new FormMain()) DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
				var name = Thread.CurrentThread.CurrentUICulture.Name;
				OptionManager.Language = XmlManager.XmlElement.XmlLanguageTypes.English;
				Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture = before;
				return name;
			});
			Assert.Equal("fr", culture);
		}

		[Fact]
		public void ParameterPanelImportsOpensSavesComparesExportsAndDeletes()
		{
			var tool = _app.AddTool("Param tool", ModelManager.ToolModelCodes.Md);
			var info = XmlManager.XmlInfos[ModelManager.ToolModelCodes.Md];
			var dir = Path.Combine(_app.Data, "export");
			Directory.CreateDirectory(dir);
			var csv = Path.Combine(dir, "import.csv");
			File.WriteAllLines(csv, new[]
			{
				"Driver Parameter data file,", $"Driver model,{ModelManager.IndexToModelName(ModelManager.ToolModelCodes.Md, 0)}",
				"Driver serial,0115000001", "Firmware version,1.00.0", "Date,01/02/2024 03:04:05"
			}.Concat(Enumerable.Range(info.Start, info.Count).Select(a => $"A{a:D4},{a % 7}")));
			var view = _app.Field<DevExpress.XtraGrid.Views.Grid.GridView>("gvParams");
			BarButtonItem Item(string name) => _app.Field<BarButtonItem>(name);
			long Count() => (long)_app.Query($"SELECT COUNT(*) FROM table_params WHERE tool_id = {tool.Id}");

			var click = _app.Click(Item("bbParamImport"));
			_app.ChooseFile(csv);
			click.Wait(10000);
			Assert.Equal(1L, Count());

			_app.Ui(() => view.SelectRow(0));
			click = _app.Click(Item("bbParamOpen"));
			_app.Answer(DialogResult.OK);
			click.Wait(10000);
			Assert.Equal(info.Count, StateManager.WorkState.Parameter.Items.Count);

			click = _app.Click(Item("bbParamSave"));
			_app.Answer(DialogResult.OK);
			click.Wait(10000);
			Assert.Equal(2L, Count());

			_app.Ui(() => { view.SelectRow(0); view.SelectRow(1); });
			click = _app.Click(Item("bbParamCompare"));
			var compare = _app.Dialog<FormParameters>();
			Assert.Equal(info.Count, _app.Ui(() => compare.Grid.Rows.Count));
			_app.Ui(() => compare.Close());
			click.Wait(10000);

			click = _app.Click(Item("bbParamExport"));
			_app.ChooseFolder(dir);
			click.Wait(10000);
			Assert.Equal(2, Directory.GetFiles(dir, "Params_*.csv").Length);

			_app.Ui(() => { view.SelectRow(0); view.SelectRow(1); });
			click = _app.Click(Item("bbParamDelete"));
			_app.Answer(DialogResult.OK);
			click.Wait(10000);
			Assert.Equal(0L, Count());
		}

		[Fact]
		public void HistoryPanelSavesAndClears()
		{
			var tool = _app.AddTool("History tool", ModelManager.ToolModelCodes.Md);
			_app.Query($"INSERT INTO table_history (tool_id, time, address, before, after, name, user) VALUES ({tool.Id}, '2024-01-02 03:04:05', 1, 10, 20, 'Torque', 'admin')");
			_app.Ui(() => _app.Property<HistoryManager>("History").UpdateHistoryList(tool.Id));
			var file = Path.Combine(_app.Data, "history.csv");

			var click = _app.Click(_app.Field<BarButtonItem>("bbHistorySave"));
			_app.ChooseFile(file);
			click.Wait(10000);
			Assert.Contains("03:04:05,1,", File.ReadAllText(file));

			click = _app.Click(_app.Field<BarButtonItem>("bbHistoryClear"));
			_app.Answer(DialogResult.OK);
			click.Wait(10000);
			Assert.Equal(0L, _app.Query($"SELECT COUNT(*) FROM table_history WHERE tool_id = {tool.Id}"));
		}

		[Fact]
		public void DatabaseBackupCopiesTheApplicationDatabase()
		{
			var file = Path.Combine(_app.Data, "backup.db");
			var click = _app.Click(_app.Field<BarButtonItem>("bbDbBackup"));
			_app.ChooseFile(file);
			click.Wait(10000);
			using var conn = new SQLiteConnection($"Data source={file};Version=3");
			conn.Open();
			Assert.Equal(1L, new SQLiteCommand("SELECT COUNT(*) FROM table_user WHERE name = 'admin'", conn).ExecuteScalar());
		}

		[Fact]
		public void HelpAndLogFolderOpen()
		{
			// the placeholder manual ships beside ParaMon.exe; the test host starts elsewhere, so help says it is missing
			Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(typeof(FormMain).Assembly.Location), "ParaMon_UserManual.pdf")));
			var click = _app.Click(_app.Field<BarButtonItem>("bbHelp"));
			_app.Answer(DialogResult.OK);
			click.Wait(10000);

			// the log folder goes to the desktop's opener (xdg-open): a stand-in opener records it
			var bin = Path.Combine(_app.Data, "bin");
			Directory.CreateDirectory(bin);
			File.WriteAllText(Path.Combine(bin, "xdg-open"), $"#!/bin/sh\necho \"$1\" > \"{bin}/opened\"\n");
			Process.Start("chmod", $"+x \"{bin}/xdg-open\"").WaitForExit();
			var path = Environment.GetEnvironmentVariable("PATH");
			Environment.SetEnvironmentVariable("PATH", $"{bin}:{path}");
			LogManager.WriteLog("log folder test");
			_app.Click(_app.Field<BarButtonItem>("bbLog")).Wait(10000);
			for (var i = 0; i < 50 && !File.Exists(Path.Combine(bin, "opened")); i++) Thread.Sleep(100);
			Environment.SetEnvironmentVariable("PATH", path);
			Assert.Equal(Path.Combine(_app.Data, "Logs"), File.ReadAllText(Path.Combine(bin, "opened")).Trim());
		}

		[Fact]
		public void ExplorerCreatesEditsSearchesAndDeletesGroupsAndTools()
		{
			var tree = _app.Field<DevExpress.XtraTreeList.TreeList>("treeExplorer");
			void Group(string barItem, string name)
			{
				var click = _app.Click(_app.Field<BarButtonItem>(barItem));
				var form = _app.Dialog<FormGroup>();
				_app.Ui(() =>
				{
					AppFixture.Field<TextEdit>(form, "tbGroupName").Text = name;
					AppFixture.Field<SimpleButton>(form, "btSave").PerformClick();
				});
				click.Wait(10000);
			}
			void Select(string name) => _app.Ui(() => tree.FocusedNode = tree.FindNode(n => $"{n.GetValue("Name")}" == name));

			Group("bbCreateGroup", "Line A");
			Select("Line A");
			Group("bbEditGroup", "Line B");
			Assert.Equal("Line B", _app.Query("SELECT name FROM table_group"));

			var create = _app.Click(_app.Field<BarButtonItem>("bbCreateTool"));
			var tool = _app.Dialog<FormTool>();
			_app.Ui(() =>
			{
				AppFixture.Field<ComboBoxEdit>(tool, "tbToolConnection").SelectedIndex = 1; // Ethernet
				AppFixture.Field<TextEdit>(tool, "tbToolName").Text = "Tool 1";
				AppFixture.Field<TextEdit>(tool, "tbToolSerial").Text = "0115000001";
				AppFixture.Field<SimpleButton>(tool, "btSave").PerformClick();
			});
			create.Wait(10000);
			Assert.Equal("192.168.0.100", _app.Query("SELECT target FROM table_tool WHERE name = 'Tool 1'"));

			var grid = _app.Ui(() => AppFixture.All<DataGridView>(tree).First());
			var rows = _app.Ui(() => grid.RowCount);
			_app.Click(_app.Field<BarButtonItem>("bbExplorerSearch")).Wait(10000);
			Assert.Equal(1, _app.Ui(() => { tree.Controls.OfType<TextBox>().First().Text = "line b"; return grid.RowCount; }));
			_app.Click(_app.Field<BarButtonItem>("bbExplorerSearch")).Wait(10000);
			Assert.Equal(rows, _app.Ui(() => grid.RowCount));

			Select("Tool 1");
			var delete = _app.Click(_app.Field<BarButtonItem>("bbDeleteTool"));
			_app.Answer(DialogResult.Cancel);
			delete.Wait(10000);
			_app.Ui(() => // the user clicks the tool again
			{
				var cell = grid.GetCellDisplayRectangle(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex, false);
				var at = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
				foreach (var name in new[] { "OnMouseDown", "OnMouseUp" }) typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { at });
			});
			delete = _app.Click(_app.Field<BarButtonItem>("bbDeleteTool"));
			_app.Answer(DialogResult.OK);
			delete.Wait(10000);
			Select("Line B");
			delete = _app.Click(_app.Field<BarButtonItem>("bbDeleteGroup"));
			_app.Answer(DialogResult.OK);
			delete.Wait(10000);
			Assert.Equal(0L, _app.Query("SELECT (SELECT COUNT(*) FROM table_tool WHERE name = 'Tool 1') + (SELECT COUNT(*) FROM table_group WHERE name = 'Line B')"));
			Assert.Equal(rows - 2, _app.Ui(() => grid.RowCount));
		}
	}
}
