using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ParaMon.Forms;
using ParaMon.Manager;
using Xunit;

namespace ParaMon.Tests
{
	// Software, firmware and XML updates against the update server stand-in (stubs/UpdateServer/serve.py) on
	// 127.0.0.1:18921, the port the code fixes (collection "app" runs alone). The program's address stays
	// update-server.example: the README's /etc/hosts line is added here when it is missing (CI runs as root).
	[Collection("app")]
	public class UpdateTests : IDisposable
	{
		private readonly AppFixture _app;
		private Process _server;

		public UpdateTests(AppFixture app)
		{
			_app = app;
			if (!File.ReadAllText("/etc/hosts").Contains(" update-server.example"))
				File.AppendAllText("/etc/hosts", "127.0.0.1 update-server.example\n");
		}

		// Serves a copy of stubs/UpdateServer/root, named for the test host (its product and company names stand for ParaMon's).
		private void Serve()
		{
			var stub = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(AppFixture).Assembly.Location), "../../../../../stubs/UpdateServer"));
			var root = Path.Combine(_app.Home, "update-server");
			foreach (var file in Directory.GetFiles(Path.Combine(stub, "root"), "*", SearchOption.AllDirectories))
			{
				// Skips the stub folder plus the "/root/" part, six characters, so
				// ".../UpdateServer/root/a.xml" becomes "a.xml". The firmware folder is renamed
				// first, because the second Replace would otherwise give it the product name.
				var name = Path.Combine(root, file.Substring(stub.Length + 6).Replace("Firmware/ParaMon", $"Firmware/{Application.CompanyName}").Replace("ParaMon", Application.ProductName));
				Directory.CreateDirectory(Path.GetDirectoryName(name));
				File.Copy(file, name, true);
			}
			_server = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"\"{stub}/serve.py\" \"{root}\"") { UseShellExecute = false, RedirectStandardError = true });
			_server.BeginErrorReadLine();
			for (var i = 0; i < 100; i++)
			{
				// A successful connect means the server is listening. 100 tries at 100 ms each
				// allow about 10 s.
				try { using (new TcpClient("127.0.0.1", 18921)) return; }
				catch (SocketException) { Thread.Sleep(100); }
			}
			throw new TimeoutException("the update server did not start");
		}

		public void Dispose()
		{
			// Tests that never call Serve leave no process.
			if (_server == null) return;
			// The next test binds the same fixed port, so this waits for the process to exit.
			_server.Kill();
			_server.WaitForExit();
		}

		// Starts a click that may open a modal dialog; the task ends when the click's handler returns.
		private Task Press(Action click)
		{
			var done = new TaskCompletionSource<bool>();
			// BeginInvoke keeps the test thread free while the handler blocks in a modal dialog.
			// The task completes only after the handler returns, and never if it throws.
			_app.Main.BeginInvoke(new Action(() => { click(); done.SetResult(true); }));
			return done.Task;
		}

		// The dialog opened over the given form.
		private Form Over(Form form)
		{
			// Polls for up to 5 s (100 × 50 ms) for another dialog to take the top. If none opens,
			// this returns the form itself.
			for (var i = 0; i < 100 && _app.Dialog<Form>() == form; i++) Thread.Sleep(50);
			return _app.Dialog<Form>();
		}

		private FormUpdate Versions(string item, int rows, out Task click)
		{
			click = _app.Click(_app.Field<BarButtonItem>(item));
			var form = _app.Dialog<FormUpdate>();
			var view = AppFixture.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvVersion");
			// The assert after the poll reports the actual row count if the poll times out.
			for (var i = 0; i < 100 && _app.Ui(() => view.RowCount) != rows; i++) Thread.Sleep(50);
			Assert.Equal(rows, _app.Ui(() => view.RowCount));
			return form;
		}

		[Fact]
		public void FirmwareUpdateListsTheModelsVersionsAndDownloadsOne()
		{
			Serve();
			_app.Ui(() => _app.Field<BarEditItem>("bbModelType").EditValue = (int)ModelManager.ToolModelCodes.Md);
			var form = Versions("bbFirmware", 2, out var click);
			Assert.Equal("1.01.0", _app.Ui(() => AppFixture.Field<TextEdit>(form, "tbSelected").Text));
			Assert.Contains("Faster fastening cycle", _app.Ui(() => AppFixture.Field<MemoEdit>(form, "tbDesc").Text));

			var file = Path.Combine(_app.Data, "MD.bin");
			Press(AppFixture.Field<SimpleButton>(form, "btSelected").PerformClick);
			Over(form);
			_app.ChooseFile(file);
			for (var i = 0; i < 100 && !File.Exists(file); i++) Thread.Sleep(50);
			_app.Ui(() => form.Close());
			click.Wait(10000);
			Assert.Contains("MD firmware 1.01.0", File.ReadAllText(file));
		}

		[Fact]
		public void UpdateTimerSeesTheNewerSoftwareWhichItsButtonLists()
		{
			Serve();
			var button = _app.Field<BarButtonItem>("bbSoftwareUpdate");
			// The property is non-public, so it is set through reflection before the timer starts.
			_app.Ui(() => _app.Main.GetType().GetProperty("IsSoftware", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(_app.Main, false));
			_app.Ui(() => _app.Field<System.Windows.Forms.Timer>("updateTimer").Start());
			// Allows up to 15 s (300 × 50 ms) for the timer's check to finish.
			for (var i = 0; i < 300 && button.Visibility != BarItemVisibility.Always; i++) Thread.Sleep(50);
			Assert.Equal(BarItemVisibility.Always, button.Visibility);

			var form = Versions("bbSoftwareUpdate", 2, out var click);
			Assert.Equal("1.01.0", _app.Ui(() => AppFixture.Field<TextEdit>(form, "tbSelected").Text));
			Assert.Equal("1.00.0", _app.Ui(() => AppFixture.Field<TextEdit>(form, "tbCurrent").Text));
			_app.Ui(() => form.Close());
			click.Wait(10000);
		}

		[Fact]
		public void XmlUpdateFetchesAndLoadsTheNewerMap()
		{
			Serve();
			const ModelManager.ToolModelCodes code = ModelManager.ToolModelCodes.MdPlus;
			Assert.DoesNotContain(14, XmlManager.XmlTable[code].Keys);
			var click = _app.Click(_app.Field<BarButtonItem>("bbXmlUpdate"));
			var form = _app.Dialog<FormUpdateXml>();
			_app.Ui(() => AppFixture.All<Button>(form).First(b => b.Text == "Download").PerformClick());
			_app.Ui(() => form.Close());
			click.Wait(10000);

			Assert.Contains(14, XmlManager.XmlTable[code].Keys);
			Assert.Equal("v1.4", XmlManager.XmlInfos[code].Version);
			Assert.Equal("Brake error", XmlManager.XmlErrors[code][106].Description);
			Assert.True(File.Exists(Path.Combine(_app.Data, "XMLModels", "MD+", "MD+_v1.4.xml")));
		}

		[Fact]
		public void WithTheServerDownUpdatesListNothingAndXmlUpdateSaysWhy()
		{
			Assert.Null(FormUpdateXml.DownloadFiles()); // at start: only logged

			var form = Versions("bbUpdate", 0, out var click);
			// Zero rows can also mean the list has not arrived yet, so this waits long enough for
			// a late fetch to show up before checking again.
			Thread.Sleep(1500);
			Assert.Equal(0, _app.Ui(() => AppFixture.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvVersion").RowCount));
			_app.Ui(() => form.Close());
			click.Wait(10000);

			click = _app.Click(_app.Field<BarButtonItem>("bbXmlUpdate"));
			var xml = _app.Dialog<FormUpdateXml>();
			var download = Press(AppFixture.All<Button>(xml).First(b => b.Text == "Download").PerformClick);
			var box = Over(xml);
			Assert.Equal("Error", _app.Ui(() => box.Text));
			Assert.NotEmpty(_app.Ui(() => AppFixture.All<Label>(box).First().Text));
			_app.Answer(DialogResult.OK);
			download.Wait(10000);
			_app.Ui(() => xml.Close());
			click.Wait(10000);
		}
	}
}
