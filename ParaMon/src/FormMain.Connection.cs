	/*
	 * Manages the main form's links for two kinds of tree node: a group node, reached through HPro
	 * as a unit holding several tools, and a single tool node, reached directly through HComm.
	 * Connecting a group downloads the unit's files into JobManager.RootFolder and then sets
	 * Progress to 100; disconnecting and the unit menu wait for that value. StateManager holds the
	 * shared selection: SelectedNodeItem follows tree focus, ConnectedNodeItem is the node with a
	 * live link, and RemoteConnectedNodeItem is the tool chosen inside a connected group.
	 * FormMain_Load opens the SQLite database, builds Param, History and Tree, and subscribes the
	 * HComm and HPro events that the other handlers rely on.
	 */
	using System;
	using System.Data.SQLite;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Threading;
	using System.Threading.Tasks;
	using System.Windows.Forms;
	using DevExpress.XtraBars;
	using DevExpress.XtraBars.Docking2010;
	using DevExpress.XtraBars.Docking2010.Views;
	using DevExpress.XtraBars.Ribbon;
	using DevExpress.XtraEditors;
	using DevExpress.XtraSplashScreen;
	using DevExpress.XtraTreeList;
	using HComm;
	using HComm.Common;
	using HCommPro;
	using HCommPro.Info;
	using HCommPro.Manager;
	using ParaMon.Forms;
	using ParaMon.Localization.Caption;
	using ParaMon.Localization.Message;
	using ParaMon.Manager;
	using PageManager = ParaMon.Manager.PageManager;
	using ParaMon.Modules;
	using ParaMon.Utils;
	using Message = ParaMon.Localization.Message.Message;
	using JobManager = ParaMon.Manager.JobManager;
namespace ParaMon
{

	public partial class FormMain : RibbonForm
	{
		/// <summary>
		/// Toggles the link. If a node is connected, it is disconnected; otherwise the selected
		/// node is connected. TreeManager also receives this handler at construction, so tree
		/// actions can trigger it.
		/// </summary>
		private async void bbConnect_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (StateManager.ConnectedNodeItem != null)
			{
				var item = StateManager.ConnectedNodeItem;

				// Disconnecting is refused while the node is not Ok, or while a group's file
				// download has not yet set Progress to 100.
				if (item.State != TreeManager.Item.StateTypes.Ok || (item.GroupMode && item.Progress < 100))
				{
					return;
				}

				try
				{
					switch (item.Type)
					{
						case TreeManager.Item.Types.Group:
							// The tool-select button is hidden, because a remote tool can only be
							// chosen while a group link exists.
							await this.HPro.Disconnect();
							this.Tree.ChangeStateItem(item, TreeManager.Item.StateTypes.None, false);
							this.bbToolSelect.Visibility = BarItemVisibility.Never;
							break;
						case TreeManager.Item.Types.Tool:
							// A false return from Close becomes an exception, so the catch below
							// marks the node Error.
							if (!this.HComm.Close())
							{
								throw new Exception(Message.DisconnectionFail);
							}

							this.Tree.ChangeStateItem(item, TreeManager.Item.StateTypes.None, false);
							break;
						default:
							throw new ArgumentOutOfRangeException();
					}
				}
				catch (Exception ex)
				{
					this.Tree.ChangeStateItem(item, TreeManager.Item.StateTypes.Error, false);
					LogManager.WriteLog(ex.Message);
				}
			}
			else
			{
				var item = StateManager.SelectedNodeItem;

				// Only nodes in the None state can start a connection. An Error node returns to
				// None only after the delayed reset in the catch below.
				if (item == null || item.State != TreeManager.Item.StateTypes.None)
				{
					return;
				}

				try
				{
					switch (item.Type)
					{
						case TreeManager.Item.Types.Group:
							// Group nodes connect through HPro only in group mode. Tool nodes in
							// group mode are refused at the Tool case and are reached through
							// bbToolSelect instead.
							if (!item.GroupMode)
							{
								return;
							}

							// The group is recorded as connected before the awaited connect. The
							// catch below therefore clears it when any later step fails.
							StateManager.ConnectedNodeItem = item;
							this.Tree.ChangeStateItem(item, TreeManager.Item.StateTypes.Connecting, false);
							this.bbToolSelect.Visibility = BarItemVisibility.Always;

							if (!await this.HPro.Connect(item.GroupTarget, item.GroupOption))
							{
								throw new Exception("Connection cannot be attempted.");
							}

							// Recursively deletes the local job folder so the download starts from
							// an empty copy. If the folder is missing, Delete throws and the catch
							// treats that as a connection failure.
							Directory.Delete(JobManager.RootFolder, true);

							// Download progress is routed to the tree while this initial download
							// runs. The callback is detached afterwards, so later transfers such
							// as backup do not report to the tree.
							this.HPro.File.UpdateStatus = this.Tree.TreeOnStatusChanged;
							await this.HPro.File.DownloadAllFilesAsync(JobManager.RootFolder, "./files", true, false, item.Id);
							// Progress 100 is the gate checked before disconnecting and by every
							// unit menu action.
							item.Progress = 100;
							this.HPro.File.UpdateStatus = null;

							// The status bar shows the unit's model, serial and version only while
							// no remote tool is selected.
							if (StateManager.RemoteConnectedNodeItem == null)
							{
								this.bbToolModel.ImageIndex = 1;
								this.bbToolModel.Caption = "ParaMon-Pro X";
								this.bbToolSerial.Caption = this.HPro.Info.Serial;
								this.bbToolVersion.Caption = this.HPro.Info.Version;
							}

							break;
						case TreeManager.Item.Types.Tool:
							if (item.GroupMode)
							{
								return;
							}

							// SetUp must run before Connect so that the connection type of this
							// tool is in place.
							this.HComm.SetUp(item.ToolConnectionType);
							if (!this.HComm.Connect(item.ToolTarget, item.ToolOption, item.ToolConnectId))
							{
								throw new Exception("Connection cannot be attempted.");
							}

							// A tool node is recorded only after Connect returns true, and it is
							// left in Connecting; this method never sets Ok.
							StateManager.ConnectedNodeItem = item;
							this.Tree.ChangeStateItem(item, TreeManager.Item.StateTypes.Connecting, false);
							break;
						default:
							return;
					}
				}
				catch (Exception ex)
				{
					// Rolls back a failed connect. The node is cleared, and if the HPro link came
					// up, the progress callback is detached and the link closed.
					StateManager.ConnectedNodeItem = null;

					if (item.Type == TreeManager.Item.Types.Group && this.HPro.IsConnected)
					{
						this.HPro.File.UpdateStatus = null;
						await this.HPro.Disconnect();
					}

					this.Tree.ChangeStateItem(item, TreeManager.Item.StateTypes.Error, false);
					this.bbToolSelect.Visibility = BarItemVisibility.Never;

					// The Error state stays visible for DialogManager.CloseTime and is then reset
					// to None on a thread-pool thread, so the node can be connected again.
					await Task.Run(() =>
					{
						Thread.Sleep(DialogManager.CloseTime);

						this.Tree.ChangeStateItem(item, TreeManager.Item.StateTypes.None, true);
					});

					LogManager.WriteLog(ex.Message);
				}
			}
		}

		/// <summary>
		/// Chooses the focused tool inside the connected group as the remote target. The guards
		/// require a live HPro link, a connected group-mode node, no running work, and a focused
		/// Tool node in the Ok state.
		/// </summary>
		private void bbToolSelect_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (!this.HPro.IsConnected)
			{
				return;
			}

			var connectedItem = StateManager.ConnectedNodeItem;

			if (connectedItem.Type != TreeManager.Item.Types.Group || !connectedItem.GroupMode)
			{
				return;
			}

			if (StateManager.WorkState.State != StateManager.OperationState.WorkTypes.None)
			{
				return;
			}

			var item = this.treeExplorer.GetDataRecordByNode(this.treeExplorer.FocusedNode) as TreeManager.Item;
			if (item == null)
			{
				return;
			}

			if (item.Type != TreeManager.Item.Types.Tool)
			{
				return;
			}

			if (item.State != TreeManager.Item.StateTypes.Ok)
			{
				return;
			}

			// The previous remote tool goes back from Selected to Ok, so only one tool shows as
			// Selected.
			if (StateManager.RemoteConnectedNodeItem != null)
			{
				this.Tree.ChangeStateItem(StateManager.RemoteConnectedNodeItem, TreeManager.Item.StateTypes.Ok, false);
			}

			// If the GraphPro page is active and monitoring, this sends the same message that
			// closing a monitoring GraphPro page sends (see tabbedView_DocumentClosing).
			var page = (IModule)PageManager.Pages.Find(x => ((IModule)x).Type == PageManager.AvailablePage.PageTypes.GraphPro);
			if (page != null && page.Activate && ((IMonitor)page).MonitorState)
			{
				this.HPro.RequestMessage(MessageIdTypes.GraphProMonitoring, true);
			}

			// The group-side tool id is handed to HPro together with the selection.
			StateManager.RemoteConnectedNodeItem = item;
			this.HPro.SelectedToolId = item.GroupToolId;
			this.Tree.ChangeStateItem(item, TreeManager.Item.StateTypes.Selected, false);
			this.IsFirmware = false;
		}

		/// <summary>
		/// Unit menu dispatched on the clicked item: backup, restore, clock set and firmware
		/// update. Every action requires a connected group whose initial download reached Progress
		/// 100.
		/// </summary>
		private async void bbParaMonProX_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (!this.HPro.IsConnected || StateManager.ConnectedNodeItem == null || !StateManager.ConnectedNodeItem.GroupMode || StateManager.ConnectedNodeItem.Progress < 100)
			{
				return;
			}

			if (e.Item == this.bbProXBackup)
			{
				if (UtilManager.Dialog.ShowMessageBox(
					new[] { DialogResult.OK, DialogResult.Cancel },
					Caption.Backup,
					Message.BackupProX,
					SystemIcons.Question) != DialogResult.OK)
				{
					return;
				}

				this.bbStatus.Caption = "Please wait while the backup is performed.";
				// Closes all document tabs and hides the monitor before downloading.
				this.tabbedView.Controller.CloseAll();
				this.bbMonitor.Visibility = BarItemVisibility.Never;

				try
				{
					// On a failed download, the method logs, shows the error and returns before
					// the save dialog; finally clears the status text in both cases.
					await this.HPro.File.DownloadAllFilesAsync(JobManager.RootFolder, "./files", true, true, StateManager.ConnectedNodeItem.Id);
				}
				catch (Exception ex)
				{
					LogManager.WriteLog(ex.Message);
					UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Caption.Error, ex.Message, SystemIcons.Error);
					return;
				}
				finally
				{
					this.bbStatus.Caption = string.Empty;
				}

				using (var dlg = new XtraSaveFileDialog())
				{
					dlg.StartPosition = FormStartPosition.CenterScreen;
					dlg.Filter = "P2P files (*.p2p) | *.p2p";
					// The default file name is the node name, an underscore, today's date as
					// yyyyMMdd, and the .p2p extension.
					dlg.FileName = $"{StateManager.ConnectedNodeItem.Name}_{DateTime.Now:yyyyMMdd}.p2p";

					if (dlg.ShowDialog() != DialogResult.OK)
					{
						return;
					}

					using (var outputStream = File.Create(dlg.FileName))
					using (var tarArchive = ICSharpCode.SharpZipLib.Tar.TarArchive.CreateOutputTarArchive(outputStream, System.Text.Encoding.UTF8))
					{
						string filesPath = Path.Combine(JobManager.RootFolder, "files");
						// Setting RootPath to the parent of the files folder stores tar entry
						// names without the RootFolder prefix.
						tarArchive.RootPath = Path.GetDirectoryName(filesPath);
						AddDirectoryFilesToTar(tarArchive, filesPath, true);
					}
				}
			}
			else if (e.Item == this.bbProXRestore)
			{
				using (var dlg = new FormDbOption())
				{
					dlg.StartPosition = FormStartPosition.CenterScreen;

					if (dlg.ShowDialog() != DialogResult.OK)
					{
						return;
					}

					if (!File.Exists(dlg.RestoreFile))
					{
						return;
					}

					var (local, remote) = dlg.GetFilesPath();
					// Local and remote paths are paired by position. Entries past the end of the
					// shorter list are dropped.
					var files = local.Zip(remote, (n, w) => new { Local = n, Remote = w }).ToList();
					if (files.Count == 0)
					{
						return;
					}

					this.bbStatus.Caption = Message.RestoreProX;

					for (int i = 0; i < files.Count; i++)
					{
						await this.HPro.File.UploadFileAsync(files[i].Local, files[i].Remote, true);
						// The percentage uses i before the increment. For 4 files the text reads
						// 0.00, 25.00, 50.00 and 75.00, and the completion message replaces it
						// afterwards.
						this.bbStatus.Caption = $"{Message.RestoreProX} {i / (float)files.Count * 100f:F2} %%";
					}

					this.bbStatus.Caption = Message.RestoreCompleteProX;
					// After the upload the unit is sent Reset, and the status text clears after
					// DialogManager.CloseTime.
					this.HPro.RequestMessage(MessageIdTypes.Reset, true);

					await Task.Delay(DialogManager.CloseTime);
					this.bbStatus.Caption = string.Empty;
				}
			}
			else if (e.Item == this.bbProXTime)
			{
				if (UtilManager.Dialog.ShowMessageBox(
					new[] { DialogResult.OK, DialogResult.Cancel },
					Caption.Backup,
					Message.ProXDateTime,
					SystemIcons.Question) != DialogResult.OK)
				{
					return;
				}

				var year = DateTime.Now.Year;
				var month = DateTime.Now.Month;
				var day = DateTime.Now.Day;
				var hour = DateTime.Now.Hour;
				var minute = DateTime.Now.Minute;
				var second = DateTime.Now.Second;

				// Each field is sent as two bytes, high byte first. For example, hour 13 becomes
				// 0x00, 0x0D, giving 12 bytes in all.
				var set = new byte[]
				{
					(byte)((year >> 8) & 0xFF),
					(byte)(year & 0xFF),
					(byte)((month >> 8) & 0xFF),
					(byte)(month & 0xFF),
					(byte)((day >> 8) & 0xFF),
					(byte)(day & 0xFF),
					(byte)((hour >> 8) & 0xFF),
					(byte)(hour & 0xFF),
					(byte)((minute >> 8) & 0xFF),
					(byte)(minute & 0xFF),
					(byte)((second >> 8) & 0xFF),
					(byte)(second & 0xFF),
				};

				this.HPro.RequestMessage(MessageIdTypes.SetDateTime, set.ToList(), true);
			}
			else if (e.Item == this.bbProXFirm)
			{
				using (var dlg = new XtraOpenFileDialog())
				{
					dlg.StartPosition = FormStartPosition.CenterScreen;
					dlg.Filter = "ParaMon-Pro X firmware update file (*.hts)|*.hts";

					if (dlg.ShowDialog() != DialogResult.OK)
					{
						return;
					}

					// count tallies failed steps; each awaited call that returns false adds 1. The
					// steps upload under a temporary name, chmod it, delete /bmcapp and rename the
					// upload to /bmcapp. An exception skips the remaining steps and goes to the
					// catch.
					var count = 0;

					try
					{
						count += await this.HPro.File.UploadFileAsync(dlg.FileName, "/firmware.hts", true) ? 0 : 1;
						count += await this.HPro.File.ChmodAsync("/firmware.hts", 755) ? 0 : 1;
						count += await this.HPro.File.DeleteFileAsync("/bmcapp") ? 0 : 1;
						count += await this.HPro.File.ChangeFileName("/firmware.hts", "/bmcapp") ? 0 : 1;

						// A restart is offered only when all four steps succeeded.
						if (count == 0)
						{
							if (UtilManager.Dialog.ShowMessageBox(
								new[] { DialogResult.OK, DialogResult.Cancel },
								"Restart",
								"The firmware update requires a restart. Do you want to restart?",
								SystemIcons.Information) != DialogResult.OK)
							{
								return;
							}

							this.HPro.RequestMessage(MessageIdTypes.Reset, true);
						}
						else
						{
							UtilManager.Dialog.ShowMessageBox(
								new[] { DialogResult.OK },
								Caption.Error,
								"Failed to update the firmware",
								SystemIcons.Error);
						}
					}
					catch (Exception)
					{
						UtilManager.Dialog.ShowMessageBox(
							new[] { DialogResult.OK },
							Caption.Error,
							"Failed to update the firmware",
							SystemIcons.Error);
					}
				}
			}
		}

		/// <summary>
		/// Saves the options and writes the dock layout to the same AppData path that FormMain_Load
		/// restores from.
		/// </summary>
		private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			OptionManager.SaveOption();

			var layout = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName, "layout.xml");
			this.dockManager.SaveToXml(layout);
		}

		private void FormMain_Load(object sender, EventArgs e)
		{
			try
			{
				this.bbVersion.Caption = $"v{Assembly.GetExecutingAssembly().GetName().Version.Major}" +
										 $".{Assembly.GetExecutingAssembly().GetName().Version.Minor}" +
										 $"{Assembly.GetExecutingAssembly().GetName().Version.Build}" +
										 $".{Assembly.GetExecutingAssembly().GetName().Version.MinorRevision}";

				var layout = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName, $"{"layout.xml"}");
				// Panel captions are not taken from the saved XML, so the designer or localized
				// texts stay in place.
				this.dockManager.SerializationOptions.RestoreDockPanelsText = false;
				if (File.Exists(layout))
				{
					this.dockManager.RestoreFromXml(layout);
				}

				// Updated XML files are fetched before the table and the culture-specific models
				// are loaded from them.
				FormUpdateXml.DownloadFiles();
				XmlManager.LoadXmlTable();
				XmlManager.LoadModels(XmlManager.GetCultureType());

				if (!Directory.Exists(JobManager.RootFolder))
				{
					Directory.CreateDirectory(JobManager.RootFolder);
				}

				// The database must already exist. If it is missing, the exception leads to the
				// error dialog and the form closes.
				var db = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName, $"{Application.ProductName}.db");
				if (!File.Exists(db))
				{
					throw new Exception(Message.DbNotFound);
				}

				this.Conn.ConnectionString = $"Data source={db};Version=3";
				this.Conn.Open();
				this.Command.Connection = this.Conn;

				// Version Check
				{
					var manager = new DbManager(this.Conn);

					// When CheckVersion fails, every version it returns is applied in the listed
					// order.
					if (!manager.CheckVersion(out var versions))
					{
						foreach (var t in versions)
						{
							manager.UpdateVersion(t);
						}
					}
				}

				// Param Processing
				{
					// Param, History and Tree share one command on the opened connection, and each
					// toolbar's buttons are routed to its manager.
					this.Param = new ParamManager(this.Command, this.gcParams);

					foreach (var link in this.barParamTools.ItemLinks)
					{
						((BarButtonItemLink)link).Item.ItemClick += this.Param.bbParamAction_ItemClick;
					}
				}

				// History Processing
				{
					this.History = new HistoryManager(this.Command, this.gcHistory);

					foreach (var link in this.barHistoryTools.ItemLinks)
					{
						((BarButtonItemLink)link).Item.ItemClick += this.History.bbHistoryAction_ItemClick;
					}
				}

				// TreeList Processing
				{
					// Tree receives the connect and tool-select handlers so that tree actions can
					// trigger them.
					this.Tree = new TreeManager(this.Command, this.treeExplorer, this.bbConnect_ItemClick, this.bbToolSelect_ItemClick);

					foreach (var link in this.barExplorerTools.ItemLinks)
					{
						((BarButtonItemLink)link).Item.ItemClick += this.Tree.bbExplorerAction_ItemClick;
					}

					this.Tree.UpdateTreeList();
				}

				PageManager.LoadPages();

				// In login mode ChangeLogin(false) runs. Otherwise the four parameter file buttons
				// start disabled and updateTimer starts.
				if (OptionManager.IsLogin)
				{
					this.ChangeLogin(false);
				}
				else
				{
					this.bbParamBackup.Enabled = false;
					this.bbParamRestore.Enabled = false;
					this.bbParamSave.Enabled = false;
					this.bbParamOpen.Enabled = false;

					this.updateTimer.Start();
				}

				// Every button in every ribbon category page group is routed to OnItemClick.
				foreach (var category in this.ribbon.PageCategories)
				{
					foreach (var page in ((RibbonPageCategory)category).Pages)
					{
						foreach (var group in ((RibbonPage)page).Groups)
						{
							foreach (var link in ((RibbonPageGroup)group).ItemLinks)
							{
								((BarButtonItemLink)link).Item.ItemClick += this.OnItemClick;
							}
						}
					}
				}

				var types = Enum.GetValues(typeof(ModelManager.ToolModelCodes));
				// The model dropdown lists every ToolModelCodes value with its description and
				// starts at code 1.
				this.repModelType.DataSource = (from ModelManager.ToolModelCodes code in types select new ListItem(code.GetDescFromEnum(), (int)code)).ToList();
				this.bbModelType.EditValue = 1;

				// Connection and message events are subscribed only after Param, History and Tree
				// exist.
				this.HComm.ChangedConnection += this.OnChangedConnection;
				this.HComm.ReceivedMsg += this.OnReceivedMsg;

				this.HPro.ChangedConnection += this.OnChangedConnection;
				this.HPro.ReceivedModbusValues += this.OnReceivedModbusMsg;
				this.HPro.ReceivedReplyValues += OnReceivedReplyValues;
				this.HPro.ReceivedErrorValues += this.OnReceivedErrorValues;
				this.HPro.ReceivedEventValues += this.OnReceivedEvent;

				SplashScreenManager.CloseForm();
			}
			catch (Exception ex)
			{
				LogManager.WriteLog(ex.Message);
				// On failure the splash closes, the error is shown, and the main form closes.
				SplashScreenManager.CloseForm(false);
				UtilManager.Dialog.ShowMessageBox(
					new[] { DialogResult.OK },
					Caption.Error,
					ex.Message,
					SystemIcons.Error);
				this.Close();
			}
		}
		
		/// <summary>
		/// Closing a tab stops the page's monitoring and swaps the page for a fresh instance with
		/// the same tag, so reopening it starts clean. Pages are matched by Tag against the control
		/// name.
		/// </summary>
		private void tabbedView_DocumentClosing(object sender, DocumentCancelEventArgs e)
		{
			var tag = e.Document.Control.Name;
			var found = PageManager.Pages.Find(x => string.Format("{0}", x.Tag) == tag);
			if (found == null)
			{
				return;
			}

			if (found is IModule module && found is IMonitor monitor)
			{
				if (module.Type == PageManager.AvailablePage.PageTypes.GraphPro && monitor.MonitorState)
				{
					this.HPro.RequestMessage(MessageIdTypes.GraphProMonitoring, true);
				}
				else if (module.Type == PageManager.AvailablePage.PageTypes.AutoCustom && monitor.MonitorState)
				{
					// A monitoring AutoCustom page is stopped by writing 0 to parameter 4011 over
					// HComm.
					this.HComm.SetParam(4011, 0, false);
				}

				// Only page types numbered below 24 have their request and monitor flags cleared.
				if ((int)module.Type < 24)
				{
					monitor.RequestState = false;
					monitor.MonitorState = false;
				}
			}

			// ActivePage is cleared first so it never refers to the removed instance.
			if (PageManager.ActivePage == found) PageManager.ActivePage = null;
			PageManager.Pages.Remove(found);
			PageManager.Pages.Add(PageManager.CreatePage(tag, ((IModule)found).Type.GetDisplayFromEnum()));
		}

		private void tabbedView_DocumentActivated(object sender, DocumentEventArgs e)
		{
			// Records the page whose tab became active, matched the same way as in
			// DocumentClosing.
			var tag = e.Document.Control.Name;
			var find = PageManager.Pages.Find(x => string.Format("{0}", x.Tag) == tag);
			if (find == null)
			{
				return;
			}

			PageManager.ActivePage = find;
		}

		/// <summary>
		/// Records the selection, disables the four parameter file buttons, then re-enables them
		/// case by case. Param and History are reloaded for the focused tool, or given -1 for a
		/// group or empty focus.
		/// </summary>
		private void treeExplorer_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
		{
			var item = this.treeExplorer.GetDataRecordByNode(e.Node) as TreeManager.Item;
			StateManager.SelectedNodeItem = item;

			this.bbParamBackup.Enabled = false;
			this.bbParamRestore.Enabled = false;
			this.bbParamSave.Enabled = false;
			this.bbParamOpen.Enabled = false;

			if (item == null || item.Type == TreeManager.Item.Types.Group)
			{
				this.Param.UpdateParamList(-1);
				this.History.UpdateHistoryList(-1);
				return;
			}

			if (item.Type == TreeManager.Item.Types.Tool)
			{
				// For the connected or remote tool, backup is enabled. Restore is enabled when
				// login mode is off, or when the user is logged in as super.
				if (item == StateManager.ConnectedNodeItem || item == StateManager.RemoteConnectedNodeItem)
				{
					this.bbParamBackup.Enabled = true;
					this.bbParamRestore.Enabled = !OptionManager.IsLogin || (OptionManager.Login && OptionManager.Super);
				}
				else if (this.HComm.State != ConnectionState.Connected && !this.HPro.IsConnected)
				{
					this.bbParamSave.Enabled = !OptionManager.IsLogin || (OptionManager.Login && OptionManager.Super);
					this.bbParamOpen.Enabled = !OptionManager.IsLogin || (OptionManager.Login && OptionManager.Super);

					this.bbModelType.EditValue = (int)item.ToolModelType;
					StateManager.WorkState.Parameter.Items.Clear();
				}

				this.Param.UpdateParamList(item.Id);
				this.History.UpdateHistoryList(item.Id);
			}
		}

		/// <summary>
		/// Double-clicking a group-mode node triggers tool select. That handler reads the focused
		/// node rather than hitInfo.Node.
		/// </summary>
		private void treeExplorer_DoubleClick(object sender, EventArgs e)
		{
			var hitInfo = this.treeExplorer.CalcHitInfo(this.treeExplorer.PointToClient(Control.MousePosition));
			if (hitInfo == null)
			{
				return;
			}

			var item = this.treeExplorer.GetDataRecordByNode(hitInfo.Node) as TreeManager.Item;
			if (item == null)
			{
				return;
			}

			if (!item.GroupMode)
			{
				return;
			}

			this.bbToolSelect.PerformClick();
		}
	}
}
