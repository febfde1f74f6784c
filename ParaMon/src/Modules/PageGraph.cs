/*
 * Shows fastening-curve records from the device as a grid and a spline chart, and saves them to or
 * loads them from CSV files. UpdateValue turns each incoming int block into a GraphItem and
 * appends it to GraphItems, the grid's data source. When auto-save is on, it also queues a second
 * GraphItem in SaveItems, and saveTimer_Tick appends the oldest queued item to a dated CSV file on
 * each tick. btGraphAction_Click starts and stops monitoring by sending the combo selections
 * through ChangedValue, and also handles manual save, open and clear. UpdateChart redraws the
 * chart from one GraphItem. GraphItems is a plain List with no change notification, so changes to
 * it are followed by RefreshDataSource.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Base;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ParaMon.Localization.Caption;
using ParaMon.Localization.Message;
using ParaMon.Manager;
using PageManager = ParaMon.Manager.PageManager;
using ParaMon.Utils;
using Message = ParaMon.Localization.Message.Message;

namespace ParaMon.Modules
{
	public partial class PageGraph : XtraUserControl, IModule, IMonitor
	{
		/// <summary>
		/// Main form, set through UpdateParentForm; its tool model caption goes into default and
		/// auto-save file names, so saving or exporting before it is set fails.
		/// </summary>
		private FormMain FormParent { get; set; }

		/// <summary>
		/// Every record shown in the grid, oldest first; the chart draws one of them at a time.
		/// </summary>
		private List<GraphItem> GraphItems
		{
			get;
		} = new();

		/// <summary>
		/// Records waiting for saveTimer_Tick, which writes the first one and removes it only after
		/// the write succeeds.
		/// </summary>
		private List<GraphItem> SaveItems
		{
			get;
		} = new();

		/// <summary>
		/// Fixed en-US culture for writing and parsing torque and sample values, so decimals always
		/// use '.' and never collide with the comma separating CSV fields.
		/// </summary>
		private CultureInfo Info
		{
			get;
		} = new ("en-US");

		public PageGraph()
		{
			InitializeComponent();
		}

		public ChangedValueDelegate ChangedValue { get; set; }

		public PageManager.AvailablePage.PageTypes Type => PageManager.AvailablePage.PageTypes.Graph;

		public bool Activate { get; set; }

		public void UpdateXml(XmlManager.XmlCommon xml)
		{
		}

		/// <summary>
		/// Called with a block read from the device; a null block or one whose length differs from
		/// count is dropped.
		/// </summary>
		public void UpdateValue(int addr, int count, int[] values)
		{
			if ((values == null) || (values.Length != count))
			{
				return;
			}

			if (InvokeRequired)
			{
				// The queued call runs later, so it gets its own copy and the caller may reuse its
				// buffer meanwhile.
				var copy = (int[])values.Clone();
				BeginInvoke(new EventHandler((c, _) => UpdateValue(addr, count, copy)));
				return;
			}

			// The saved and the displayed record are separate objects built from the same block
			// and given the same Index.
			if (cbAutoSave.Checked)
			{
				SaveItems.Add(new GraphItem(GraphItems.Count, values));
			}

			GraphItems.Add(new GraphItem(GraphItems.Count, values));

			// The record is kept even before the control has a window; it shows on the next
			// refresh.
			if (!IsHandleCreated)
			{
				return;
			}

			gcGraph.RefreshDataSource();
			gvGraph.MoveLast();
			// Redraws the chart from the record just added, so the chart follows the live data.
			UpdateChart(GraphItems.Last());
		}

		public void UpdateParentForm(FormMain form)
		{
			FormParent = form;
		}

		/// <summary>
		/// Runs once when the page loads; fills the combos and restores the auto-save settings.
		/// </summary>
		private void PageGraph_Load(object sender, EventArgs e)
		{
			if (StateManager.SelectedToolType == ModelManager.ToolModelCodes.Bpt)
			{
				// On Bpt tools the sampling column binds to SamplingBpt, so the same raw number is
				// shown through the Bpt sampling enum.
				colGraphSampling.FieldName = "SamplingBpt";
			}

			// The grid reads this list directly; later Add and Clear calls need RefreshDataSource
			// to be seen.
			gcGraph.DataSource = GraphItems;

			// Add
			var items = Enum.GetValues(typeof(EnumManager.GraphChannelTypes))
				.Cast<EnumManager.GraphChannelTypes>()
				.Select(x => x.GetDisplayFromEnum())
				.ToList();
			// Both channel combos list GraphChannelTypes in enum order; the handlers cast
			// SelectedIndex straight back to the enum, which holds only while enum values match
			// their positions.
			cbChannel1.Properties.Items.AddRange(items);
			cbChannel2.Properties.Items.AddRange(items);

			// Sampling
			var samples = StateManager.SelectedToolType == ModelManager.ToolModelCodes.Bpt
				? Enum.GetValues(typeof(EnumManager.GraphSamplingTypesBpt))
					.Cast<EnumManager.GraphSamplingTypesBpt>()
					.Select(x => x.GetDescFromEnum())
					.ToList()
				: Enum.GetValues(typeof(EnumManager.GraphSamplingTypes))
					.Cast<EnumManager.GraphSamplingTypes>()
					.Select(x => x.GetDescFromEnum())
					.ToList();
			// The sampling list depends on the tool type, so combo index 1 means a different
			// interval on Bpt tools.
			cbSampling.Properties.Items.AddRange(samples);

			// Opitons
			var options = Enum.GetValues(typeof(EnumManager.GraphOptionTypes))
				.Cast<EnumManager.GraphOptionTypes>()
				.Select(x => x.GetDisplayFromEnum())
				.ToList();
			cbOption.Properties.Items.AddRange(options);

			// Init
			cbChannel1.SelectedIndex = 1;
			// cbChannel1 is set just above, which fires cbChannel1_SelectedIndexChanged before
			// channel 2 gets its start value.
			cbChannel2.SelectedIndex = 0;
			cbSampling.SelectedIndex = 1;
			cbOption.SelectedIndex = 1;
			// If this changes the check state, cbAutoSave_CheckedChanged runs, writes the option
			// back and enables the path box and the save timer.
			cbAutoSave.Checked = OptionManager.IsAutoSave;
			tbAutoSavePath.Text = OptionManager.AutoSavePath;
		}

		private void PageGraph_Resize(object sender, EventArgs e)
		{
			var height = pnGraph.Height;
			// Integer division first, so the chart takes about 60%: height 509 gives 509 / 10 =
			// 50, then 50 * 6 = 300.
			pnGraph.SplitterPosition = height / 10 * 6;
		}
		private void cbChannel1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Torque-angle mode uses channel 2 itself, so channel 2 is forced to None and locked
			// while it is selected.
			var select = (EnumManager.GraphChannelTypes)cbChannel1.SelectedIndex;
			if (select == EnumManager.GraphChannelTypes.TorqueAngle)
			{
				cbChannel2.SelectedIndex = (int)EnumManager.GraphChannelTypes.None;
			}

			cbChannel2.Enabled = select != EnumManager.GraphChannelTypes.TorqueAngle;
		}

		/// <summary>
		/// Shows a past record in the chart when a grid row is double-clicked.
		/// </summary>
		private void gvGraph_DoubleClick(object sender, EventArgs e)
		{
			if (sender is not GridView gv)
			{
				return;
			}

			// Only mouse-driven double-clicks pass; the cast below needs mouse coordinates.
			if ((e as DevExpress.Utils.DXMouseEventArgs) == null)
			{
				return;
			}

			// Double-clicks on headers or empty space are ignored so the focused row isn't redrawn
			// by accident.
			if (!gv.CalcHitInfo(((MouseEventArgs)e).Location).InRow)
			{
				return;
			}

			var select = gvGraph.GetFocusedRow();
			if (select is not GraphItem item)
			{
				return;
			}

			if (!IsHandleCreated)
			{
				return;
			}

			// Queued on the chart's thread so the redraw runs after the grid finishes handling the
			// click.
			chart?.BeginInvoke(new EventHandler((c, _) =>
			{
				UpdateChart(item);
			}));
		}

		private void chart_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right)
			{
				return;
			}

			// The export menu is shown only when monitoring is stopped.
			if (MonitorState)
			{
				return;
			}

			// MousePosition is in screen coordinates, which ShowPopup expects.
			popChartMenu.ShowPopup(MousePosition);
		}

		/// <summary>
		/// Saves the current chart as a PNG; a failed export is logged and reported in a dialog
		/// that closes on its own.
		/// </summary>
		private void bbExportChart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			using var dialog = new XtraSaveFileDialog();
			dialog.StartPosition = FormStartPosition.CenterScreen;
			dialog.Filter = @"image files (*.png) | *.png";
			dialog.Title = Message.GraphImageSaveDialog;
			dialog.FileName = $@"Graph_{FormParent.bbToolModel.Caption}_{StateManager.InfoItem.Serial}.png";

			if (dialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			try
			{
				chart.ExportToImage(dialog.FileName, ImageFormat.Png);
			}
			catch (Exception ex)
			{
				LogManager.WriteLog(ex.Message);
				UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, Message.GraphImageSaveFail, SystemIcons.Error, DialogManager.CloseTime);
			}
		}

		/// <summary>
		/// Stores the choice in OptionManager and turns the path box and the save timer on or off
		/// together, so queued records are written only while auto-save is checked.
		/// </summary>
		private void cbAutoSave_CheckedChanged(object sender, EventArgs e)
		{
			OptionManager.IsAutoSave = cbAutoSave.Checked;
			tbAutoSavePath.Enabled = cbAutoSave.Checked;
			saveTimer.Enabled = cbAutoSave.Checked;
		}

		private void tbAutoSavePath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The folder can't be changed while monitoring, even though the button is still
			// clickable.
			if (MonitorState)
			{
				return;
			}

			using XtraFolderBrowserDialog dialog = new();
			dialog.StartPosition = FormStartPosition.CenterScreen;
			if (dialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			tbAutoSavePath.Text = dialog.SelectedPath;
			OptionManager.AutoSavePath = dialog.SelectedPath;
		}

		/// <summary>
		/// One click handler for four buttons, told apart by sender.
		/// </summary>
		private void btGraphAction_Click(object sender, EventArgs e)
		{
			if (sender == btGraph)
			{
				MonitorState = !MonitorState;
				// XOR with 1 swaps image 0 and 1 of imgButton, switching between the play and stop
				// icons.
				btGraph.ImageIndex ^= 1;
				btGraph.Text = MonitorState ? Caption.Stop : Caption.Start;
				// Settings are locked while monitoring so the records keep matching what was sent
				// to the device.
				cbAutoSave.ReadOnly = MonitorState;
				tbAutoSavePath.ReadOnly = MonitorState;
				cbChannel1.ReadOnly = MonitorState;
				cbChannel2.ReadOnly = MonitorState;
				cbSampling.ReadOnly = MonitorState;
				cbOption.ReadOnly = MonitorState;
				if (MonitorState)
				{
					// Only on start: the four combo indexes are sent, paired by position, to
					// addresses 4101 to 4104. Stopping sends nothing.
					ChangedValue?.Invoke(new ushort[] { 4101, 4102, 4103, 4104 }, new ushort[] { (ushort)cbChannel1.SelectedIndex, (ushort)cbChannel2.SelectedIndex, (ushort)cbSampling.SelectedIndex, (ushort)cbOption.SelectedIndex }, false);
				}
			}
			else if (sender == btGraphSave)
			{
				if (MonitorState)
				{
					UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Warning, Message.DuringMonitor, SystemIcons.Warning, DialogManager.CloseTime);
					return;
				}

				// An empty list writes no file at all.
				if (GraphItems.Count == 0)
				{
					return;
				}

				using var dialog = new XtraSaveFileDialog();
				dialog.StartPosition = FormStartPosition.CenterScreen;
				dialog.Filter = @"CSV file (*.csv) | *.csv";
				dialog.Title = Message.GraphSaveDialog;
				dialog.FileName = $@"Graph_{FormParent.bbToolModel.Caption}_{StateManager.InfoItem.Serial}.csv";

				if (dialog.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				try
				{
					var text = new StringBuilder();

					// The file is opened for overwrite, so it starts empty and the header block
					// below is written on every save.
					using var sw = new StreamWriter(dialog.FileName, false);
					if (sw.BaseStream.Length == 0)
					{
						text.AppendLine($@"Software,{Application.ProductName}");
						text.AppendLine($@"{nameof(Version)},{Assembly.GetEntryAssembly()?.GetName().Version}");
						text.AppendLine($@"Device,{StateManager.SelectedToolType.GetDescFromEnum()}");
						text.AppendLine($@"{nameof(Version)},{StateManager.InfoItem.Version}");
						text.AppendLine($@"{nameof(StateManager.InfoItem.Serial)},{StateManager.InfoItem.Serial}");
						text.AppendLine($@"{nameof(OptionManager.User)},{OptionManager.User}");
						text.AppendLine($@"Date,{DateTime.Now:MM/dd/yyyy}");
						text.AppendLine();

						// The last header row holds all 18 grid captions; the open path later
						// requires this many fields per data row.
						text.AppendLine(string.Join(",", gvGraph.Columns.Select(x => x.Caption)));
					}

					// Each row has 17 fixed fields (Index, Time and the 15 values), then the
					// samples of each channel that is in use.
					foreach (var item in GraphItems)
					{
						text.Append(item.Index).Append(',');
						text.Append($@"{item.Time:HH:mm:ss.fff}").Append(',');
						text.Append(item.Channel1.GetDisplayFromEnum()).Append(',');
						text.Append(item.Channel2.GetDisplayFromEnum()).Append(',');
						text.Append(item.Sampling.GetDescFromEnum()).Append(',');
						text.Append(item.Option.GetDisplayFromEnum()).Append(',');
						text.Append(item.Length).Append(',');
						text.Append(item.FastenTime).Append(',');
						text.Append(item.TargetTorque.ToString(Info)).Append(',');
						text.Append(item.Torque.ToString(Info)).Append(',');
						text.Append(item.Speed).Append(',');
						text.Append(item.Angle1).Append(',');
						text.Append(item.Angle2).Append(',');
						text.Append(item.SnugAngle).Append(',');
						text.Append(item.Error).Append(',');
						text.Append(item.RemainScrew).Append(',');
						text.Append(item.Status.GetDisplayFromEnum()).Append(',');

						if (item.Channel1 != EnumManager.GraphChannelTypes.None)
						{
							foreach (var data in item.GraphData[0])
							{
								text.Append(data.ToString(Info)).Append(',');
							}
						}

						if (item.Channel2 != EnumManager.GraphChannelTypes.None)
						{
							// The last list is channel 2 both when it is alone (index 0) and when
							// channel 1 is also present (index 1).
							foreach (var data in item.GraphData[item.GraphData.Count - 1])
							{
								text.Append(data.ToString(Info)).Append(',');
							}
						}

						// Every row ends with a comma, so the last character is always removed.
						text.Remove(text.Length - 1, 1); // 마지막 쉼표 제거
						text.AppendLine();
					}

					sw.WriteLine($@"{text}");
				}
				catch (Exception ex)
				{
					LogManager.WriteLog(ex.Message);
					UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, Message.SaveFail, SystemIcons.Error, DialogManager.CloseTime);
				}
			}
			else if (sender == btGraphOpen)
			{
				if (MonitorState)
				{
					UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Warning, Message.DuringMonitor, SystemIcons.Warning, DialogManager.CloseTime);
					return;
				}

				using var dialog = new XtraOpenFileDialog();
				dialog.StartPosition = FormStartPosition.CenterScreen;
				dialog.Filter = @"CSV file (*.csv) | *.csv";
				dialog.Title = Message.GraphOpenDialog;

				if (dialog.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				try
				{
					// The list is cleared before parsing, so a failure part way leaves only the
					// rows read so far.
					GraphItems.Clear();

					using var sr = new StreamReader(dialog.FileName);
					// Metadata and header lines are told apart from data rows by their shape.
					while (sr.ReadLine() is { } value)
					{
						var values = value.Split(',');

						if ((values.Length == 2) && (values[0] == "Device"))
						{
							// A file written for another tool type is rejected, because its
							// sampling and scale values would be read wrongly.
							var (success, select) = UtilManager.GetEnumFromDesc<ModelManager.ToolModelCodes>(values[1]);

							if (!success || (select != StateManager.SelectedToolType))
							{
								throw new Exception(Message.InvalidMonitorModel);
							}
						}
						else
						{
							// Lines whose first field isn't a number (the other metadata lines,
							// the caption row, blank lines) are skipped.
							if (!int.TryParse(values[0], out _))
							{
								continue;
							}

							// A data row has at least 17 fixed fields plus samples; fewer than the
							// 18 grid columns cannot hold a single sample, so the file is
							// rejected.
							if (values.Length < gvGraph.Columns.Count)
							{
								throw new Exception(Message.OutOfStructData);
							}

							GraphItems.Add(new GraphItem(values, Info));
						}
					}

					// The grid and chart updates are queued for the UI thread, grid first, so the
					// chart shows the last row the grid moved to.
					if (IsHandleCreated)
					{
						gcGraph?.BeginInvoke(new EventHandler((c, _) =>
						{
							gcGraph.RefreshDataSource();
							gvGraph.MoveLast();
						}));

						chart?.BeginInvoke(new EventHandler((c, _) =>
						{
							if (GraphItems.Count > 0)
							{
								UpdateChart(GraphItems.Last());
							}
						}));
					}
				}
				catch (Exception ex)
				{
					LogManager.WriteLog(ex.Message);
					UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, Message.OpenFail, SystemIcons.Error, DialogManager.CloseTime);
				}
			}
			else if (sender == btGraphClear)
			{
				if (GraphItems.Count == 0)
				{
					return;
				}

				// Only GraphItems is cleared; records already queued in SaveItems are still
				// written by the timer.
				if (UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK, DialogResult.Cancel }, Message.Clear, Message.DeleteAll, SystemIcons.Asterisk) != DialogResult.OK)
				{
					return;
				}

				GraphItems.Clear();

				if (IsHandleCreated)
				{
					gcGraph?.BeginInvoke(new EventHandler((c, _) =>
					{
						gcGraph.RefreshDataSource();
					}));

					// The chart goes back to its layout at load time: default names, channel 1
					// shown, channel 2 hidden.
					chart?.BeginInvoke(new EventHandler((c, _) =>
					{
						for (var i = 0; i < chart.Series.Count; i++)
						{
							chart.Series[i].Points.Clear();
						}

						chart.Series[0].Name = $"{Caption.Channel} 1";
						chart.Series[1].Name = $"{Caption.Channel} 2";

						chart.Series[0].LegendText = $"{Caption.Channel} 1";
						chart.Series[1].LegendText = $"{Caption.Channel} 2";

						chart.Series[0].Visible = true;
						chart.Series[1].Visible = false;
					}));
				}
			}
		}

		/// <summary>
		/// Appends at most one queued record per tick to a per-day file.
		/// </summary>
		private void saveTimer_Tick(object sender, EventArgs e)
		{
			if (string.IsNullOrWhiteSpace(tbAutoSavePath.Text))
			{
				return;
			}

			// Folder is root/product/year/month/day without zero padding; for example March 5
			// becomes ".../3/5".
			var path = Path.Combine(tbAutoSavePath.Text, Application.ProductName ?? "", $"{DateTime.Now.Year}", $"{DateTime.Now.Month}", $"{DateTime.Now.Day}");

			try
			{
				// The folder is created even when nothing is queued, so the day folder appears as
				// soon as the timer runs.
				Directory.CreateDirectory(path);

				if (SaveItems.Count == 0)
				{
					return;
				}

				// Opened for append, so records from the same tool and serial gather in one daily
				// file.
				using var sw = new StreamWriter(Path.Combine(path, $"Graph_{FormParent.bbToolModel.Caption}_{StateManager.InfoItem.Serial}.csv"), true);

				var text = new StringBuilder();

				// A new or empty file gets the same metadata and caption header as a manual save,
				// so the open path can read it.
				if (sw.BaseStream.Length == 0)
				{
					text.AppendLine($@"Software,{Application.ProductName}");
					text.AppendLine($@"{nameof(Version)},{Assembly.GetEntryAssembly()?.GetName().Version}");
					text.AppendLine($@"Device,{StateManager.SelectedToolType.GetDescFromEnum()}");
					text.AppendLine($@"{nameof(Version)},{StateManager.InfoItem.Version}");
					text.AppendLine($@"{nameof(StateManager.InfoItem.Serial)},{StateManager.InfoItem.Serial}");
					text.AppendLine($@"{nameof(OptionManager.User)},{OptionManager.User}");
					text.AppendLine($@"Date,{DateTime.Now:MM/dd/yyyy}");
					text.AppendLine();

					text.AppendLine(string.Join(",", gvGraph.Columns.Select(x => x.Caption)));
				}

				var item = SaveItems.First();
				text.Append(item.Index).Append(',');
				text.Append($@"{item.Time:HH:mm:ss.fff}").Append(',');
				text.Append(item.Channel1.GetDisplayFromEnum()).Append(',');
				text.Append(item.Channel2.GetDisplayFromEnum()).Append(',');
				text.Append(item.Sampling.GetDescFromEnum()).Append(',');
				text.Append(item.Option.GetDisplayFromEnum()).Append(',');
				text.Append(item.Length).Append(',');
				text.Append(item.FastenTime).Append(',');
				text.Append(item.TargetTorque.ToString(Info)).Append(',');
				text.Append(item.Torque.ToString(Info)).Append(',');
				text.Append(item.Speed).Append(',');
				text.Append(item.Angle1).Append(',');
				text.Append(item.Angle2).Append(',');
				text.Append(item.SnugAngle).Append(',');
				text.Append(item.Error).Append(',');
				text.Append(item.RemainScrew).Append(',');
				text.Append(item.Status.GetDisplayFromEnum()).Append(',');

				if (item.Channel1 != EnumManager.GraphChannelTypes.None)
				{
					foreach (var data in item.GraphData[0])
					{
						text.Append(data.ToString(Info)).Append(',');
					}
				}

				if (item.Channel2 != EnumManager.GraphChannelTypes.None)
				{
					foreach (var data in item.GraphData[item.GraphData.Count - 1])
					{
						text.Append(data.ToString(Info)).Append(',');
					}
				}

				text.Remove(text.Length - 1, 1); // 마지막 쉼표 제거
				sw.WriteLine($@"{text}");

				// Removed only after the write, so a failed record stays first and is tried again
				// on the next tick.
				SaveItems.Remove(item);
			}
			catch (Exception ex)
			{
				LogManager.WriteLog(ex.Message);
				// The timer is paused during the modal error box so ticks don't stack up more
				// boxes, then restarted.
				saveTimer.Stop();
				UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, Message.GraphDataSaveFail, SystemIcons.Error, DialogManager.CloseTime);
				saveTimer.Start();
			}
		}

		/// <summary>
		/// Fills the chart series from one record, with sample offsets as axis labels.
		/// </summary>
		private void UpdateChart(GraphItem item)
		{
			// A channel value above zero counts as active; with only channel 2 set this gives 1.
			var channelCount = (item.Channel1 > 0 ? 1 : 0) + (item.Channel2 > 0 ? 1 : 0);
			var interval = 0;

			if (StateManager.SelectedToolType != ModelManager.ToolModelCodes.Bpt)
			{
				switch (item.Sampling)
				{
					case EnumManager.GraphSamplingTypes.Ms5:
						interval = 5;
						break;
					case EnumManager.GraphSamplingTypes.Ms10:
						// Torque-angle mode uses its own step values: for example Ms15 gives 15
						// normally but 18 in torque-angle mode. A sampling value matching no case
						// leaves interval 0.
						interval = item.Channel1 != EnumManager.GraphChannelTypes.TorqueAngle ? 10 : 9;
						break;
					case EnumManager.GraphSamplingTypes.Ms15:
						interval = item.Channel1 != EnumManager.GraphChannelTypes.TorqueAngle ? 15 : 18;
						break;
					case EnumManager.GraphSamplingTypes.Ms30:
						interval = item.Channel1 != EnumManager.GraphChannelTypes.TorqueAngle ? 30 : 36;
						break;
				}
			}
			else
			{
				// Bpt tools read the same raw slot through SamplingBpt; Ms1 gives 1, or 5 in
				// torque-angle mode.
				switch (item.SamplingBpt)
				{
					case EnumManager.GraphSamplingTypesBpt.Ms1:
						interval = item.Channel1 != EnumManager.GraphChannelTypes.TorqueAngle ? 1 : 5;
						break;
					case EnumManager.GraphSamplingTypesBpt.Ms5:
						interval = item.Channel1 != EnumManager.GraphChannelTypes.TorqueAngle ? 5 : 9;
						break;
					case EnumManager.GraphSamplingTypesBpt.Ms10:
						interval = item.Channel1 != EnumManager.GraphChannelTypes.TorqueAngle ? 10 : 18;
						break;
					case EnumManager.GraphSamplingTypesBpt.Ms15:
						interval = item.Channel1 != EnumManager.GraphChannelTypes.TorqueAngle ? 15 : 36;
						break;
				}
			}

			// The torque-angle label is in degrees; all other modes are in milliseconds.
			var unit = item.Channel1 == EnumManager.GraphChannelTypes.TorqueAngle ? "º" : "ms";

			var diagram = (XYDiagram)chart.Diagram;
			// The zoom and ranges left from the previous record are dropped, so every record opens
			// fully scaled.
			diagram.ResetZoom(null);
			diagram.AxisX.VisualRange.Auto = true;
			diagram.AxisY.VisualRange.Auto = true;
			diagram.SecondaryAxesY[0].VisualRange.Auto = true;

			for (var i = 0; i < chart.Series.Count; i++)
			{
				chart.Series[i].Points.Clear();
			}

			chart.Series[0].Visible = item.Channel1 > 0;
			for (var channel = 0; channel < channelCount; channel++)
			{
				// slot picks the chart series (series 1 is on the secondary Y axis); channel picks
				// the list in GraphData. With only channel 2 active, channel 0 maps to slot 1.
				var slot = item.Channel1 == EnumManager.GraphChannelTypes.None ? channel + 1 : channel;
				// Values[0] and Values[1] hold the Channel1 and Channel2 types, so slot also reads
				// the type of that series.
				var type = (EnumManager.GraphChannelTypes)item.Values[slot];
				// With 200 samples the curve is shifted to end at the fastening time or the total
				// angle: FastenTime 3000 and interval 10 give offset 1000.
				var offset = item.Length == 200
					? type != EnumManager.GraphChannelTypes.TorqueAngle
						? item.FastenTime - 200 * interval
						: item.Angle1 + item.Angle2 - 200 * interval
					: 0;

				var points = new SeriesPoint[item.Length];
				for (var index = 0; index < item.Length; index++)
				{
					var data = item.GraphData[channel];
					// This reduces to index * interval + offset; with the numbers above index 0
					// gives "1000ms" and index 199 gives "2990ms".
					var argument = $"{item.Length * interval - (item.Length - index) * interval + offset}{unit}";
					points[index] = new SeriesPoint(argument, new[] { data[index] });
				}

				chart.Series[slot].Points.Clear();
				chart.Series[slot].Points.AddRange(points);
				chart.Series[slot].Name = type.GetDisplayFromEnum() ?? "";
				chart.Series[slot].LegendText = type.GetDisplayFromEnum() ?? "";
				// A series with no channel type is hidden, even though its points were just set.
				chart.Series[slot].Visible = type > 0;
			}
		}

		/// <summary>
		/// One record: 15 header ints in Values, read through typed properties, plus one sample
		/// list per active channel.
		/// </summary>
		protected class GraphItem
		{
			public List<int> Values { get; } = new();
			/// <summary>
			/// Holds one list per active channel, in channel order, so it has 0, 1 or 2 lists.
			/// </summary>
			public List<List<double>> GraphData { get; } = new();

			/// <summary>
			/// Builds a record from a device block: 15 header ints, then Length samples for channel
			/// 1, then Length for channel 2.
			/// </summary>
			public GraphItem(int index, IReadOnlyCollection<int> values)
			{
				Values.AddRange(values.Take(Count));

				if (Channel1 != EnumManager.GraphChannelTypes.None)
				{
					// Torque samples come in hundredths: a raw 1234 becomes 12.34; other types are
					// kept unscaled.
					var digit = (Channel1 == EnumManager.GraphChannelTypes.Torque) || (Channel1 == EnumManager.GraphChannelTypes.TorqueAngle) ? 100 : 1;
					GraphData.Add(new List<double>(
						values.Skip(Convert.ToInt32(Count)).Take(Length).Select(value => (double)value / digit)));
				}

				if (Channel2 != EnumManager.GraphChannelTypes.None)
				{
					var digit = (Channel2 == EnumManager.GraphChannelTypes.Torque) || (Channel2 == EnumManager.GraphChannelTypes.TorqueAngle) ? 100 : 1;
					// Channel 2 always starts Length past the header, even when channel 1 is None.
					// With Length 200 it reads block items 215 to 414.
					GraphData.Add(new List<double>(
						values.Skip(Convert.ToInt32(Count)).Skip(Length).Take(Length).Select(value => (double)value / digit)));
				}

				// Index is 1-based, so the first record of a run gets 1.
				Time = DateTime.Now;
				Index = index + 1;
			}

			/// <summary>
			/// Rebuilds a record from one CSV row written by the save paths; the header fields are
			/// set through the private setters.
			/// </summary>
			public GraphItem(IReadOnlyList<string> values, IFormatProvider info)
			{
				// Fills 15 zeros so the setters below have slots to write into.
				Values.AddRange(new int[Count]);

				Index = Convert.ToInt32(values[0]);
				// The row holds only a time of day, so the parsed date part is the date when the
				// file is read.
				Time = Convert.ToDateTime(values[1]);
				Channel1 = UtilManager.GetEnumFromDesc<EnumManager.GraphChannelTypes>(values[2]).Item2;
				Channel2 = UtilManager.GetEnumFromDesc<EnumManager.GraphChannelTypes>(values[3]).Item2;
				Sampling = UtilManager.GetEnumFromDesc<EnumManager.GraphSamplingTypes>(values[4]).Item2;
				Option = UtilManager.GetEnumFromDesc<EnumManager.GraphOptionTypes>(values[5]).Item2;
				Length = Convert.ToInt32(values[6]);
				FastenTime = Convert.ToInt32(values[7]);
				TargetTorque = float.Parse(values[8], info);
				Torque = float.Parse(values[9], info);
				Speed = Convert.ToInt32(values[10]);
				Angle1 = Convert.ToUInt16(values[11]);
				Angle2 = Convert.ToUInt16(values[12]);
				SnugAngle = Convert.ToInt32(values[13]);
				Error = Convert.ToInt32(values[14]);
				RemainScrew = Convert.ToInt32(values[15]);
				Status = UtilManager.GetEnumFromDesc<EnumManager.StatusTypes>(values[16]).Item2;

				// Index and Time add 2 fields to the 15; with Length 200 and both channels a row
				// must have exactly 17 + 400 = 417 fields.
				var valueCount = Count + 2 + ((Channel1 != EnumManager.GraphChannelTypes.None) ? Length : 0) + ((Channel2 != EnumManager.GraphChannelTypes.None) ? Length : 0);
				if (values.Count != valueCount)
				{
					throw new Exception(Message.OutOfStructData);
				}

				if (Channel1 != EnumManager.GraphChannelTypes.None)
				{
					GraphData.Add(new List<double>(values.Skip(Count + 2).Take(Length).Select(x => double.Parse(x, info))));
				}

				if (Channel2 != EnumManager.GraphChannelTypes.None)
				{
					// Saved rows pack the active channels back to back, so channel 2 skips Length
					// only when channel 1 was written.
					GraphData.Add(new List<double>(values.Skip(Count + 2).Skip(Channel1 != EnumManager.GraphChannelTypes.None ? Length : 0).Take(Length).Select(x => double.Parse(x, info))));
				}
			}

			/// <summary>
			/// Number of header ints at the start of each device block and in Values; samples start
			/// after them.
			/// </summary>
			private static ushort Count => 15;
			public DateTime Time { get; }
			public int Index { get; }

			public EnumManager.GraphChannelTypes Channel1
			{
				get => (EnumManager.GraphChannelTypes)Values[0];
				private set => Values[0] = (int)value;
			}

			public EnumManager.GraphChannelTypes Channel2
			{
				get => (EnumManager.GraphChannelTypes)Values[1];
				private set => Values[1] = (int)value;
			}
			public EnumManager.GraphSamplingTypes Sampling
			{
				get => (EnumManager.GraphSamplingTypes)Values[2];
				private set => Values[2] = (int)value;
			}
			/// <summary>
			/// Shares slot 2 with Sampling; the tool type decides which enum reads it.
			/// </summary>
			public EnumManager.GraphSamplingTypesBpt SamplingBpt
			{
				get => (EnumManager.GraphSamplingTypesBpt)Values[2];
				private set => Values[2] = (int)value;
			}
			public EnumManager.GraphOptionTypes Option
			{
				get => (EnumManager.GraphOptionTypes)Values[3];
				private set => Values[3] = (int)value;
			}

			public int Length
			{
				get => Values[4];
				private set => Values[4] = value;
			}

			public int FastenTime
			{
				get => Values[5];
				private set => Values[5] = value;
			} // ms

			/// <summary>
			/// Kept in hundredths: raw 1250 reads as 12.5, and setting 12.5 stores 1250.
			/// </summary>
			public float TargetTorque
			{
				get => Values[6] / 100.0f;
				private set => Values[6] = Convert.ToInt32(value * 100);
			} // Nm

			public float Torque
			{
				get => Values[7] / 100.0f;
				private set => Values[7] = Convert.ToInt32(value * 100);
			} // Nm

			public int Speed
			{
				get => Values[8];
				private set => Values[8] = value;
			} // rpm

			/// <summary>
			/// The cast keeps only the low 16 bits of the raw value.
			/// </summary>
			public ushort Angle1
			{
				get => (ushort)Values[9];
				private set => Values[9] = value;
			} // º

			public ushort Angle2
			{
				get => (ushort)Values[10];
				private set => Values[10] = value;
			} // º

			public int SnugAngle
			{
				get => Values[11];
				private set => Values[11] = value;
			} // º

			public int Error
			{
				get => Values[12];
				private set => Values[12] = value;
			}

			public int RemainScrew
			{
				get => Values[13];
				private set => Values[13] = value;
			}

			/// <summary>
			/// The raw value is offset by one: raw 0 reads as the status whose value is 1, and
			/// setting it subtracts 1 back.
			/// </summary>
			public EnumManager.StatusTypes Status
			{
				get => (EnumManager.StatusTypes)(Values[14] + 1);
				private set => Values[14] = (int)value - 1;
			}
		}

		/// <summary>
		/// A monitor address of 4100 with a count of 1, next to the 4101 to 4104 settings sent when
		/// monitoring starts.
		/// </summary>
		public ushort[] MorAddress { get; } = { 4100 };
		public ushort[] MorCount { get; } = { 1 };
		/// <summary>
		/// True while monitoring; it locks the settings and blocks save, open, the chart menu and
		/// the folder picker.
		/// </summary>
		public bool MonitorState { get; set; }
		public bool RequestState { get; set; }

        public ushort[] Address => null;

        public ushort[] AddressCount => null;

        public DateTime RequestIntervalTime { get; set; }
    }
}
