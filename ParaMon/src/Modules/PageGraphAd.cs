/*
 * Collects graph data that the device sends in numbered chunks, joins the chunks into one record
 * per run and shows the records in a read-only grid and a two-series spline chart. UpdateValue
 * parses each finished record into a GraphItem and appends it to GraphItems, the grid's data
 * source. When auto-save is on, it also queues a second copy in SaveItems, and saveTimer_Tick
 * appends one queued item per tick to a daily CSV file. The action buttons start and stop
 * monitoring, which locks the option inputs, or save, load and clear records. Saving and loading
 * use the same 17-field row layout, so each depends on the other.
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

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using ParaMon.Localization.Caption;
using ParaMon.Localization.Message;
using ParaMon.Manager;
using static ParaMon.Manager.ModelManager;
using static ParaMon.Manager.PageManager;
using static ParaMon.Manager.XmlManager;
using ParaMon.Utils;
using static ParaMon.Utils.EnumManager;

using Message = ParaMon.Localization.Message.Message;


namespace ParaMon.Modules
{
	public partial class PageGraphAd : XtraUserControl, IModule, IMonitor
	{
		private FormMain	 FormParent							{ get; set; }
		/// <summary>
		/// Holds partial payloads keyed by chunk number until every chunk of one record has
		/// arrived.
		/// </summary>
		private Dictionary<int, IEnumerable<int>> GraphValues	{ get; } = new Dictionary<int, IEnumerable<int>>();
		/// <summary>
		/// Bound as the grid's data source in PageGraph_Load, so changes only appear after
		/// RefreshDataSource is called.
		/// </summary>
		private List<GraphItem> GraphItems						{ get; } = new List<GraphItem>();
		/// <summary>
		/// First-in, first-out queue for auto-save; saveTimer_Tick writes and removes only the
		/// first item per tick.
		/// </summary>
		private List<GraphItem> SaveItems						{ get; } = new List<GraphItem>();
		/// <summary>
		/// Fixed en-US culture for writing and parsing decimals, so they always use '.' and never
		/// clash with the CSV comma separator.
		/// </summary>
		private CultureInfo Info								{ get; } = new CultureInfo("en-US");

		//고정값
		public ushort[]		MorAddress							{ get; } = { 4100 };
		public ushort[]		MorCount							{ get; } = { 1 };



		public PageGraphAd()
		{
			InitializeComponent();
		}

		public 	ChangedValueDelegate ChangedValue				{ get; set; }
		public 	AvailablePage.PageTypes	Type					=> AvailablePage.PageTypes.GraphAd;

		//IMonitor
		public	bool				Activate					{ get; set; }
		public	bool				MonitorState				{ get; set; }
		public	bool				RequestState				{ get; set; }
		public	ushort[]			Address						=> null;
		public	ushort[]			AddressCount				=> null;
		public	DateTime			RequestIntervalTime			{ get; set; }

		public	void				UpdateXml(XmlCommon xml)
		{}

		/// <summary>
		/// Receives one chunk of graph data, possibly from a non-UI thread, and finishes a record
		/// when the last chunk arrives.
		/// </summary>
		public void UpdateValue(int addr, int count, int[] values)
		{
			// Drops chunks whose array size does not match the announced count.
			if (values == null || values.Length != count)
			{
				return;
			}

			if (InvokeRequired)
			{
				// The array is copied before marshalling so the posted call still sees these
				// values even if the caller reuses its buffer.
				int[] copy = (int[])values.Clone();
				BeginInvoke((EventHandler)delegate { UpdateValue(addr, count, copy); });
				return;
			}

			// The first word packs chunk number in the low byte and chunk total in the high byte;
			// e.g. 0x0302 gives chunk 2 of 3.
			int currIndex = (values[0] >> 0) & 0xff;
			int totalCount = (values[0] >> 8) & 0xff;

			Console.WriteLine($"GRAPH AD: {currIndex} / {totalCount}");

			// Chunk 1 starts a new record and drops anything left from the previous one.
			if (currIndex == 1)
			{
				GraphValues.Clear();
			}

			// Dictionary.Add throws if the same chunk number arrives twice before a new chunk 1
			// resets the buffer.
			GraphValues.Add(currIndex, values.Skip(1));

			// The record stays incomplete until the number of stored chunks equals the total
			// carried in the latest chunk.
			if (GraphValues.Count != totalCount)
			{
				return;
			}

			// Joins the payloads of all chunks in the dictionary's enumeration order into one flat
			// list: 15 header words followed by the sample blocks.
			List<int> list = GraphValues.SelectMany(x => x.Value).ToList();

			// Two separate GraphItem objects are built from the same list, and both get the same
			// Index because GraphItems.Count has not changed yet.
			if (cbAutoSave.Checked)
			{
				SaveItems.Add(new GraphItem(GraphItems.Count, list));
			}

			GraphItems.Add(new GraphItem(GraphItems.Count, list));

			// The record is kept even without a window handle; only the grid and chart refresh are
			// skipped.
			if (!IsHandleCreated)
			{
				return;
			}

			gcGraph.RefreshDataSource();
			gvGraph.MoveLast();
			UpdateChart(GraphItems.Last());
		}

		public void UpdateParentForm(FormMain form)
		{
			FormParent = form;
		}



		/// <summary>
		/// Binds the grid, fills the four option combos from their enums and sets the default
		/// selections.
		/// </summary>
		private void PageGraph_Load(object sender, EventArgs e)
		{
			gcGraph.DataSource = GraphItems;

			// Each combo position is later sent to the device and cast back to an enum as its
			// numeric value, so item order must match the enum's value order starting at 0.
			List<string> channels = Enum.GetValues(typeof(GraphChannelTypes)).Cast<GraphChannelTypes>().Select(x => UtilManager.GetDisplayFromEnum(x)).ToList();
			cbChannel1.Properties.Items.AddRange(channels);
			cbChannel2.Properties.Items.AddRange(channels);

			List<string> sampling = Enum.GetValues(typeof(GraphSamplingTypes)).Cast<GraphSamplingTypes>().Select(x => UtilManager.GetDescFromEnum(x)).ToList();
			// The last sampling enum entry is left out of the combo.
			sampling.RemoveAt(sampling.Count - 1);
			cbSampling.Properties.Items.AddRange(sampling);

			List<string> option = Enum.GetValues(typeof(GraphOptionTypes)).Cast<GraphOptionTypes>().Select(x => UtilManager.GetDisplayFromEnum(x)).ToList();
			cbOption.Properties.Items.AddRange(option);

			// Setting these indices fires cbChannel1_SelectedIndexChanged, which may reset and
			// disable the channel 2 combo.
			cbChannel1.SelectedIndex = 1;
			cbChannel2.SelectedIndex = 0;
			cbSampling.SelectedIndex = 1;
			cbOption.SelectedIndex = 1;

			// Setting Checked fires cbAutoSave_CheckedChanged, which writes the value back to
			// OptionManager and starts or stops saveTimer.
			cbAutoSave.Checked = OptionManager.IsAutoSave;
			tbAutoSavePath.Text = OptionManager.AutoSavePath;
		}

		private void PageGraph_Resize(object sender, System.EventArgs e)
		{
			// Keeps the chart at about 60% of the split height; integer division comes first, so a
			// height of 475 gives 47 * 6 = 282.
			int h = pnGraph.Height;
			pnGraph.SplitterPosition = h / 10 * 6;
		}

		/// <summary>
		/// One handler serves four buttons and tells them apart by reference comparison on sender.
		/// </summary>
		private void btGraphAction_Click(object sender, EventArgs e)
		{
			// Toggles monitoring; the ImageIndex XOR swaps between image 0 (play) and image 1
			// (stop) in imgButton.
			if (sender == btGraph)
			{
				// 검색 상태 변경
				MonitorState = !MonitorState;

				// 검색 버튼 상태 변경
				btGraph.ImageIndex ^= 1;											// XOR

				// 캡션 변경
				btGraph.Text = MonitorState ? Caption.Stop : Caption.Start;

				// Locks the options and auto-save inputs while monitoring, so the settings sent at
				// start stay in effect for the whole run.
				cbAutoSave.ReadOnly = MonitorState;
				tbAutoSavePath.ReadOnly = MonitorState;

				cbChannel1.ReadOnly = MonitorState;
				cbChannel2.ReadOnly = MonitorState;
				cbSampling.ReadOnly = MonitorState;
				cbOption.ReadOnly = MonitorState;

				// Stopping sends nothing to the device.
				if (MonitorState == false)
				{
					return;
				}

				// On start, writes channel 1, channel 2, sampling and option as combo positions to
				// registers 4101 through 4104.
				ChangedValue?.Invoke(new ushort[] { 4101, 4102, 4103, 4104 }
				, new ushort[] { (ushort)cbChannel1.SelectedIndex, (ushort)cbChannel2.SelectedIndex, (ushort)cbSampling.SelectedIndex, (ushort)cbOption.SelectedIndex }, false);
			}

			if (sender == btGraphSave)
			{
				// Saving is refused while monitoring, because records are still being appended to
				// GraphItems.
				if (MonitorState == true)
				{
					UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Warning, Message.DuringMonitor, SystemIcons.Warning, DialogManager.CloseTime);

					return;
				}

				if (GraphItems.Count == 0)
				{
					return;
				}

				using (XtraSaveFileDialog sfd = new XtraSaveFileDialog())
				{
					sfd.StartPosition = FormStartPosition.CenterScreen;
					sfd.Filter = "CSV file (*.csv) | *.csv";
					sfd.Title = Message.GraphSaveDialog;
					sfd.FileName = "Graph_" + FormParent.bbToolModel.Caption + "_" + StateManager.InfoItem.Serial + ".csv";

					if (sfd.ShowDialog() != DialogResult.OK)
					{
						return;
					}

					try
					{
						StringBuilder record = new StringBuilder();
						// The file is opened for overwrite, so its stream length is zero and the
						// header block is always written.
						using (StreamWriter sw = new StreamWriter(sfd.FileName, false))
						{
							if (sw.BaseStream.Length == 0)
							{
								record.AppendLine($"Software,{Application.ProductName}");
								record.AppendLine($"Version,{Assembly.GetEntryAssembly()?.GetName().Version}");
								record.AppendLine($"Device,{StateManager.SelectedToolType.GetDescFromEnum()}");
								record.AppendLine($"Version,{StateManager.InfoItem.Version}");
								record.AppendLine($"Serial,{StateManager.InfoItem.Serial}");
								record.AppendLine($"User,{OptionManager.User}");
								record.AppendLine($"Date,{DateTime.Now:MM/dd/yyyy}");
								record.AppendLine();
								// The column caption line has 18 captions, while each data row has
								// 17 fixed fields followed by the samples.
								record.AppendLine(string.Join(",", gvGraph.Columns.Select(x => x.Caption)));
							}

							foreach (GraphItem item in GraphItems)
							{
								record.Append(item.Index).Append(',');
								record.Append($"{item.Time:HH:mm:ss.fff}").Append(',');
								record.Append($"{item.Channel1.GetDisplayFromEnum()}").Append(',');
								record.Append($"{item.Channel2.GetDisplayFromEnum()}").Append(',');
								record.Append($"{item.Sampling.GetDescFromEnum()}").Append(',');
								record.Append($"{item.Option.GetDisplayFromEnum()}").Append(',');
								record.Append(item.Length).Append(',');
								record.Append(item.FastenTime).Append(',');
								record.Append($"{item.TargetTorque.ToString(Info)}").Append(',');
								record.Append($"{item.Torque.ToString(Info)}").Append(',');
								record.Append(item.Speed).Append(',');
								record.Append(item.Angle1).Append(',');
								record.Append(item.Angle2).Append(',');
								record.Append(item.SnugAngle).Append(',');
								record.Append(item.Error).Append(',');
								record.Append(item.RemainScrew).Append(',');
								record.Append($"{item.Status.GetDisplayFromEnum()}").Append(',');

								// Channel 1 samples come from the first data list and channel 2
								// samples from the last one, which fits the one or two lists a
								// GraphItem holds.
								if (item.Channel1 != GraphChannelTypes.None)
								{
									foreach (double data in item.GraphData[0])
									{
										record.Append(data.ToString(Info)).Append(',');
									}
								}

								if(item.Channel2 != GraphChannelTypes.None)
								{
									foreach (double data in item.GraphData[item.GraphData.Count - 1])
									{
										record.Append(data.ToString(Info)).Append(',');
									}
								}

								// Removes the trailing comma left after the last field.
								record.Remove(record.Length - 1, 1);
								record.AppendLine();
							}

							// All rows are built in memory first, then written in one call.
							sw.WriteLine($"{record}");
						}
					}
					catch (Exception ex)
					{
						LogManager.WriteLog(ex.Message);

						UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, Message.SaveFail, SystemIcons.Error, DialogManager.CloseTime);
					}
				}
			}

			// Loading is refused while monitoring, for the same reason as saving.
			if (sender == btGraphOpen)
			{
				if (MonitorState == true)
				{
					UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Warning, Message.DuringMonitor, SystemIcons.Warning, DialogManager.CloseTime);

					return;
				}

				using (XtraOpenFileDialog ofd = new XtraOpenFileDialog())
				{
					ofd.StartPosition = FormStartPosition.CenterScreen;
					ofd.Filter = "CSV file (*.csv) | *.csv";
					ofd.Title = Message.GraphOpenDialog;

					if (ofd.ShowDialog() != DialogResult.OK)
					{
						return;
					}

					try
					{
						// The list is emptied before reading, so if a row fails partway through,
						// the rows read before it stay loaded.
						GraphItems.Clear();

						using (StreamReader reader = new StreamReader(ofd.FileName))
						{
							string rl;
							// Header lines, the blank line and the caption line all fail the
							// integer test on their first field and are skipped, except the Device
							// line, which is checked.
							while ((rl = reader.ReadLine()) != null)
							{
								string[] values = rl.Split(',');

								if(values.Length == 2 && values[0] == "Device")
								{
									(bool active, var device) = values[1].GetEnumFromDesc<ToolModelCodes>();
									// A file recorded for a different tool model than the one
									// selected is rejected as a whole.
									if (active == false || device != StateManager.SelectedToolType)
									{
										throw new Exception(Message.InvalidMonitorModel);
									}
								}
								else if (int.TryParse(values[0], out int index))
								{
									// Each data row needs at least as many fields as the grid has
									// columns; the GraphItem constructor then checks the exact
									// count.
									if (values.Length < gvGraph.Columns.Count)
									{
										throw new Exception(Message.OutOfStructData);
									}

									GraphItems.Add(new GraphItem(values, Info));
								}
							}
						}

						if (!IsHandleCreated) return;
						// The refresh is posted rather than run inline so it happens after the
						// file dialog and reader have closed.
						gcGraph.BeginInvoke((EventHandler)delegate
						{
							gcGraph.RefreshDataSource();
							gvGraph.MoveLast();
						});

						chart.BeginInvoke((EventHandler)delegate
						{
							if(GraphItems.Count > 0) UpdateChart(GraphItems.Last());
						});
					}
					catch(Exception ex)
					{
						LogManager.WriteLog(ex.Message);

						UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, Message.OpenFail, SystemIcons.Error, DialogManager.CloseTime);
					}
				}
			}

			// Clears all records after confirmation and puts the chart back in its designer state:
			// channel 1 visible, channel 2 hidden.
			if (sender == btGraphClear)
			{
				if (GraphItems.Count == 0)
				{
					return;
				}

				if (UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK, DialogResult.Cancel }, Message.Clear, Message.DeleteAll, SystemIcons.Asterisk, 0) != DialogResult.OK)
				{
					return;
				}

				GraphItems.Clear();

				if (!IsHandleCreated) return;
				gcGraph.BeginInvoke((EventHandler)delegate
				{
					gcGraph.RefreshDataSource();
				});

				chart.BeginInvoke((EventHandler)delegate
				{
					for (int i = 0; i < chart.Series.Count; i++)
					{
						chart.Series[i].Points.Clear();
					}

					chart.Series[0].Name = Caption.Channel + " 1";
					chart.Series[1].Name = Caption.Channel + " 2";

					chart.Series[0].LegendText = Caption.Channel + " 1";
					chart.Series[1].LegendText = Caption.Channel + " 2";

					chart.Series[0].Visible = true;
					chart.Series[1].Visible = false;
				});
			}
		}

		/// <summary>
		/// Redraws the chart from one record, setting each series' points, name and visibility from
		/// the channels recorded in that item.
		/// </summary>
		private void UpdateChart(GraphItem item)
		{
			// Counts the active channels, so it also gives the number of lists in item.GraphData.
			int totalCount = (item.Channel1 > GraphChannelTypes.None ? 1 : 0) + (item.Channel2 > GraphChannelTypes.None ? 1 : 0);
			// Gives the step between samples: milliseconds (5/10/15/30) for time channels, or
			// degrees (5/9/18/36) when channel 1 is TorqueAngle.
			int sampling = item.Channel1 != GraphChannelTypes.TorqueAngle ? item.Sampling == GraphSamplingTypes.Ms5 ? 5 : item.Sampling == GraphSamplingTypes.Ms10 ? 10 : item.Sampling == GraphSamplingTypes.Ms15 ? 15 : 30
			: item.Sampling == GraphSamplingTypes.Ms5 ? 5 : item.Sampling == GraphSamplingTypes.Ms10 ? 9 : item.Sampling == GraphSamplingTypes.Ms15 ? 18 : 36;
			string unit = item.Channel1 == GraphChannelTypes.TorqueAngle ? "º" : "ms";

			// 차트 영역 초기화
			XYDiagram diagram = (XYDiagram)chart.Diagram;
			// Clears any zoom or scroll left from the previous record so the axes fit the new
			// data.
			diagram.ResetZoom();
			diagram.AxisX.VisualRange.Auto = true;
			diagram.AxisY.VisualRange.Auto = true;
			diagram.SecondaryAxesY[0].VisualRange.Auto = true;

			//차트 값 초기화
			for (int i = 0; i < chart.Series.Count; i++)
			{
				chart.Series[i].Points.Clear();
			}
				
			chart.Series[0].Visible = item.Channel1 > GraphChannelTypes.None;
			for (int i = 0; i < totalCount; i++)
			{
				// When channel 1 is None, the only data list belongs to channel 2, so it goes to
				// series 1 while i stays 0 for GraphData.
				int slot = item.Channel1 == GraphChannelTypes.None ? i + 1 : i;
				GraphChannelTypes ch = (GraphChannelTypes)item.Values[slot];
				// For 200-sample records, shifts the axis so the last sample lines up with the end
				// of the run. With sampling 10 and FastenTime 2500, margin is 500, and points run
				// from 500ms to 2490ms.
				int margin = item.Length == 200 ? ch != GraphChannelTypes.TorqueAngle ? item.FastenTime - 200 * sampling : item.Angle1 + item.Angle2 - 200 * sampling : 0;
				SeriesPoint[] points = new SeriesPoint[item.Length];
				for (int j = 0; j < item.Length; j++)
				{
					List<double> gd = item.GraphData[i];
					// Simplifies to j * sampling + margin followed by the unit; arguments are
					// strings, so the X axis is a list of labels rather than numbers.
					string arg = $"{(item.Length * sampling) - ((item.Length - j) * sampling) + margin}{unit}";
					points[j] = new SeriesPoint(arg, new double[] { gd[j] });
				}

				chart.Series[slot].Points.AddRange(points);
				chart.Series[slot].Name = $"{ch.GetDisplayFromEnum()}";
				chart.Series[slot].LegendText = $"{ch.GetDisplayFromEnum()}";
				chart.Series[slot].Visible = ch > GraphChannelTypes.None;
			}
		}

		/// <summary>
		/// TorqueAngle on channel 1 forces channel 2 to position 0 and disables it, so only one
		/// channel is recorded.
		/// </summary>
		private void cbChannel1_SelectedIndexChanged(object sender, EventArgs e)
		{
			GraphChannelTypes type = (GraphChannelTypes)cbChannel1.SelectedIndex;
			if(type == GraphChannelTypes.TorqueAngle)
			{
				cbChannel2.SelectedIndex = 0;
			}
			cbChannel2.Enabled = type != GraphChannelTypes.TorqueAngle;
		}

		/// <summary>
		/// Shows a record in the chart when a grid row is double-clicked; clicks on headers or
		/// empty space are ignored.
		/// </summary>
		private void gvGraph_DoubleClick(object sender, EventArgs e)
		{
			if (sender is not GridView view)
			{
				return;
			}

			if (e is not DXMouseEventArgs me)
			{
				return;
			}

			GridHitInfo hit = view.CalcHitInfo(me.Location);
			if (hit.InRow == false)
			{
				return;
			}

			// Uses the focused row, which the double-click has just focused.
			object row = gvGraph.GetFocusedRow();
			if (row is not GraphItem item)
			{
				return;
			}

			if (!IsHandleCreated) return;
			chart.BeginInvoke((EventHandler)delegate
			{
				UpdateChart(item);
			});
		}

		/// <summary>
		/// Opens the export menu on right-click, but not while monitoring.
		/// </summary>
		private void chart_MouseClick(object sender, MouseEventArgs e)
		{
			if(e.Button != MouseButtons.Right)
			{
				return;
			}

			if (MonitorState == true)
			{
				return;
			}

			popChartMenu.ShowPopup(MousePosition);
		}

		/// <summary>
		/// Saves the chart as currently drawn, including zoom, as a PNG file named after the tool
		/// model and serial.
		/// </summary>
		private void bbExportChart_ItemClick(object sender, ItemClickEventArgs e)
		{
			using (XtraSaveFileDialog sfd = new XtraSaveFileDialog())
			{
				sfd.StartPosition = FormStartPosition.CenterScreen;
				sfd.Filter = "Image files (*.png) | *.png";
				sfd.Title = Message.GraphImageSaveDialog;
				sfd.FileName = "Graph_" + FormParent.bbToolModel.Caption + "_" + StateManager.InfoItem.Serial + ".png";

				if (sfd.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				try
				{
					chart.ExportToImage(sfd.FileName, ImageFormat.Png);
				}
				catch (Exception ex)
				{
					LogManager.WriteLog(ex.Message);

					UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, Message.GraphImageSaveFail, SystemIcons.Error, DialogManager.CloseTime);
				}
			}
		}

		/// <summary>
		/// Persists the setting and starts or stops saveTimer; the designer sets no Interval, so
		/// the timer uses its default.
		/// </summary>
		private void cbAutoSave_CheckedChanged(object sender, EventArgs e)
		{
			OptionManager.IsAutoSave = cbAutoSave.Checked;
			tbAutoSavePath.Enabled = cbAutoSave.Checked;
			saveTimer.Enabled = cbAutoSave.Checked;
		}

		/// <summary>
		/// The folder choice is ignored while monitoring, matching the read-only lock set at start.
		/// </summary>
		private void tbAutoSavePath_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (MonitorState == true)
			{
				return;
			}

			using (XtraFolderBrowserDialog folder = new XtraFolderBrowserDialog())
			{
				folder.StartPosition = FormStartPosition.CenterScreen;

				if (folder.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				tbAutoSavePath.Text = folder.SelectedPath;
				OptionManager.AutoSavePath = folder.SelectedPath;
			}
		}

		/// <summary>
		/// Appends at most one queued record per tick to a per-day file under the chosen folder.
		/// </summary>
		private void saveTimer_Tick(object sender, EventArgs e)
		{
			// With no folder chosen, the queue keeps growing until one is set.
			if (string.IsNullOrWhiteSpace(tbAutoSavePath.Text))
			{
				return;
			}

			// Builds folder/product/year/month/day with unpadded numbers, so month 3 becomes
			// folder "3", not "03".
			string path = Path.Combine(tbAutoSavePath.Text, Application.ProductName??"", $"{DateTime.Now.Year}", $"{DateTime.Now.Month}", $"{DateTime.Now.Day}");

			try
			{
				// The folder is created on every tick, even when the queue is empty.
				Directory.CreateDirectory(path);

				if (SaveItems.Count == 0) return;

				// Opens in append mode; the header is written only when the file is new or empty.
				using (StreamWriter sw = new StreamWriter(Path.Combine(path, "Graph_" + FormParent.bbToolModel.Caption + "_" + StateManager.InfoItem.Serial + ".csv"), true))
				{
					StringBuilder record = new StringBuilder();

					if (sw.BaseStream.Length == 0)
					{
						record.AppendLine($"Software,{Application.ProductName}");
						record.AppendLine($"Version,{Assembly.GetEntryAssembly()?.GetName().Version}");
						record.AppendLine($"Device,{StateManager.SelectedToolType.GetDescFromEnum()}");
						record.AppendLine($"Version,{StateManager.InfoItem.Version}");
						record.AppendLine($"Serial,{StateManager.InfoItem.Serial}");
						record.AppendLine($"User,{OptionManager.User}");
						record.AppendLine($"Date,{DateTime.Now:MM/dd/yyyy}");
						record.AppendLine();
						record.AppendLine(string.Join(",", gvGraph.Columns.Select(x => x.Caption)));
					}

					GraphItem item = SaveItems.First();
					record.Append(item.Index).Append(',');
					record.Append($"{item.Time:HH:mm:ss.fff}").Append(',');
					record.Append($"{item.Channel1.GetDisplayFromEnum()}").Append(',');
					record.Append($"{item.Channel2.GetDisplayFromEnum()}").Append(',');
					record.Append($"{item.Sampling.GetDescFromEnum()}").Append(',');
					record.Append($"{item.Option.GetDisplayFromEnum()}").Append(',');
					record.Append(item.Length).Append(',');
					record.Append(item.FastenTime).Append(',');
					record.Append($"{item.TargetTorque.ToString(Info)}").Append(',');
					record.Append($"{item.Torque.ToString(Info)}").Append(',');
					record.Append(item.Speed).Append(',');
					record.Append(item.Angle1).Append(',');
					record.Append(item.Angle2).Append(',');
					record.Append(item.SnugAngle).Append(',');
					record.Append(item.Error).Append(',');
					record.Append(item.RemainScrew).Append(',');
					record.Append($"{item.Status.GetDisplayFromEnum()}").Append(',');

					if (item.Channel1 != GraphChannelTypes.None)
					{
						foreach (double data in item.GraphData[0])
						{
							record.Append(data.ToString(Info)).Append(',');
						}
					}

					if (item.Channel2 != GraphChannelTypes.None)
					{
						foreach (double data in item.GraphData[item.GraphData.Count - 1])
						{
							record.Append(data.ToString(Info)).Append(',');
						}
					}

					record.Remove(record.Length - 1, 1);
					sw.WriteLine($"{record}");
					// The item is removed only after a successful write, so an item that failed is
					// tried again on the next tick.
					SaveItems.Remove(item);
				}
			}
			catch (Exception ex)
			{
				LogManager.WriteLog(ex.Message);

				// The timer is paused during the message box so repeated failures do not stack up
				// dialogs, then resumed.
				saveTimer.Stop();
				UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, Message.GraphDataSaveFail, SystemIcons.Error, DialogManager.CloseTime);
				saveTimer.Start();
			}
		}

		/// <summary>
		/// One graph record. Values holds the 15 raw header words, the typed properties read and
		/// write fixed positions in it, and GraphData holds one sample list per active channel.
		/// </summary>
		protected class GraphItem
		{
			/// <summary>
			/// Builds a record from a device word list: 15 header words, then a channel 1 block at
			/// offset 15 and a channel 2 block at offset 15 + Length.
			/// </summary>
			public GraphItem(int index, IReadOnlyCollection<int> values)
			{
				Values.AddRange(values.Take(Count));

				if (Channel1 != GraphChannelTypes.None)
				{
					// Torque channels arrive in hundredths, so a raw 1234 becomes 12.34; other
					// channels are kept as they are.
					double digit = Channel1 == GraphChannelTypes.Torque || Channel1 == GraphChannelTypes.TorqueAngle ? 100.0 : 1.0;
					GraphData.Add(new List<double>(values.Skip(Count).Take(Length).Select(value => value / digit)));
				}

				if (Channel2 != GraphChannelTypes.None)
				{
					double digit2 = Channel2 == GraphChannelTypes.Torque || Channel2 == GraphChannelTypes.TorqueAngle ? 100.0 : 1.0;
					// The channel 2 block is read after Length words even when channel 1 is None.
					GraphData.Add(new List<double>(values.Skip(Count).Skip(Length).Take(Length).Select(value => value / digit2)));
				}

				Time = DateTime.Now;
				// Index is the list position plus one, so the first record is 1.
				Index = index + 1;
			}

			/// <summary>
			/// Builds a record from one CSV row in the layout written by the save code.
			/// </summary>
			public GraphItem(IReadOnlyList<string> values, IFormatProvider info)
			{
				// Fills 15 zero slots first so the property setters below can write by position.
				Values.AddRange(new int[Count]);

				Index = Convert.ToInt32(values[0]);
				Time = Convert.ToDateTime(values[1]);
				Channel1 = UtilManager.GetEnumFromDesc<GraphChannelTypes>(values[2]).type;
				Channel2 = UtilManager.GetEnumFromDesc<GraphChannelTypes>(values[3]).type;
				Sampling = UtilManager.GetEnumFromDesc<GraphSamplingTypes>(values[4]).type;
				Option = UtilManager.GetEnumFromDesc<GraphOptionTypes>(values[5]).type;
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
				Status = UtilManager.GetEnumFromDesc<StatusTypes>(values[16]).type;

				// Expects 17 fixed fields plus Length samples for each active channel; any other
				// count throws.
				int totalValues = Count + 2 + (Channel1 != GraphChannelTypes.None ? Length : 0) + (Channel2 != GraphChannelTypes.None ? Length : 0);
				if (values.Count != totalValues)
				{
					throw new Exception(Message.OutOfStructData);
				}

				if (Channel1 != GraphChannelTypes.None)
				{
					GraphData.Add(new List<double>(values.Skip(Count + 2).Take(Length).Select(x => double.Parse(x, info))));
				}

				if (Channel2 != GraphChannelTypes.None)
				{
					// Unlike the device constructor, channel 2 samples follow the fixed fields
					// directly when channel 1 is None.
					GraphData.Add(new List<double>(values.Skip(Count + 2).Skip(Channel1 != GraphChannelTypes.None ? Length : 0).Take(Length).Select(x => double.Parse(x, info))));
				}
			}

			//고정값
			private static ushort		Count => 15;

			//Save
			public DateTime				Time			{ get; }
			public int					Index			{ get; }
			public List<int>			Values			{ get; } = new List<int>();
			public List<List<double>>	GraphData		{ get; } = new List<List<double>>();

			//Parsing
			public GraphChannelTypes	Channel1		{ get => (GraphChannelTypes)Values[0];			private set => Values[0] = (int)value; }
			public GraphChannelTypes	Channel2		{ get => (GraphChannelTypes)Values[1];			private set => Values[1] = (int)value; }
			public GraphSamplingTypes	Sampling		{ get => (GraphSamplingTypes)Values[2];			private set => Values[2] = (int)value; }
			public GraphOptionTypes		Option			{ get => (GraphOptionTypes)Values[3];			private set => Values[3] = (int)value; }
			public int					Length			{ get => Values[4];								private set => Values[4] = value; }
			public int					FastenTime		{ get => Values[5];								private set => Values[5] = value; }
			/// <summary>
			/// Stored in hundredths: setting 12.34 stores 1234, and the getter divides by 100
			/// again.
			/// </summary>
			public float				TargetTorque	{ get => Values[6] / 100.0f;					private set => Values[6] = Convert.ToInt32(value * 100.0f); }
			public float				Torque			{ get => Values[7] / 100.0f;					private set => Values[7] = Convert.ToInt32(value * 100.0f); }
			public int					Speed			{ get => Values[8];								private set => Values[8] = value; }
			/// <summary>
			/// The cast keeps only the low 16 bits of the stored word.
			/// </summary>
			public ushort				Angle1			{ get => (ushort)Values[9];						private set => Values[9] = value; }
			public ushort				Angle2			{ get => (ushort)Values[10];					private set => Values[10] = value; }
			public int					SnugAngle		{ get => Values[11];							private set => Values[11] = value; }
			public int					Error			{ get => Values[12];							private set => Values[12] = value; }
			public int					RemainScrew		{ get => Values[13];							private set => Values[13] = value; }
			/// <summary>
			/// Stored one below the enum value: a raw 0 reads as (StatusTypes)1.
			/// </summary>
			public StatusTypes			Status			{ get => (StatusTypes)Values[14] + 1;			private set => Values[14] = (int)value - 1; }
		}
	}
}
