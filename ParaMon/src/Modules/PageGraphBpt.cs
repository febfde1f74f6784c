/*
 * Hosts a page that collects fastening graph records, lists them in a grid and plots one of them
 * on a two-series spline chart. UpdateValue receives each raw integer record, wraps it in a
 * GraphItem, appends it to the grid list and redraws the chart with the newest entry. When
 * auto-save is on, the same record is also queued in SaveItems, which saveTimer_Tick drains one
 * row per tick into a dated CSV folder. The Start button sends the four combo selections out
 * through ChangedValue and locks the editors until Stop. Save, Open and the chart menu are refused
 * while monitoring. GraphItem keeps the 15 header integers in Values and exposes them as typed
 * properties, so both save paths write one CSV layout and the string constructor reads it back.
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
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using ParaMon.Localization.Caption;
using ParaMon.Utils;
using static ParaMon.Utils.EnumManager;
using XmlManager = ParaMon.Manager.XmlManager;
using Application = System.Windows.Forms.Application;
using Msg = ParaMon.Localization.Message.Message;

namespace ParaMon.Modules
{
	/// <summary>
	/// Implements the module and monitor contracts. The grid binds directly to GraphItems, so every
	/// change to that list must be followed by RefreshDataSource on the UI thread.
	/// </summary>
	public class PageGraphBpt : XtraUserControl, Interface.IModule, IMonitor
	{
		private IContainer components;
		
		private Timer saveTimer;
		private BarManager barMgr;
		private Bar bar2;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private ImageCollection imgButton;
		private BarButtonItem bbExportChart;
		private PopupMenu popChartMenu;
		private ButtonEdit tbAutoSavePath;
		private CheckEdit cbAutoSave;
		private ComboBoxEdit cbChannel1;
		private ComboBoxEdit cbChannel2;
		private ComboBoxEdit cbSampling;
		private ComboBoxEdit cbOption;
		private SimpleButton btGraphOpen;
		private SimpleButton btGraphClear;
		private SimpleButton btGraphSave;
		private DevExpress.XtraGrid.GridControl gcGraph;
		private DevExpress.XtraGrid.Views.Grid.GridView gvGraph;
		private DevExpress.XtraGrid.Columns.GridColumn colGraphIndex;
		private DevExpress.XtraGrid.Columns.GridColumn colGraphTime;
		private DevExpress.XtraGrid.Columns.GridColumn colGraphChannel1;
		private DevExpress.XtraGrid.Columns.GridColumn colGraphChannel2;
		private DevExpress.XtraGrid.Columns.GridColumn colGraphSampling;
		private DevExpress.XtraGrid.Columns.GridColumn colGraphOption;
		private DevExpress.XtraGrid.Columns.GridColumn colGraphLength;
		private DevExpress.XtraGrid.Columns.GridColumn colGraphFastenTime;
		private DevExpress.XtraGrid.Columns.GridColumn colGraphTargetTorque;
		private DevExpress.XtraGrid.Columns.GridColumn colGraphTorque;
		private DevExpress.XtraGrid.Columns.GridColumn colGraphSpeed;
		private DevExpress.XtraGrid.Columns.GridColumn colGraphAngle1;
		private DevExpress.XtraGrid.Columns.GridColumn colGraphAngle2;
		private DevExpress.XtraGrid.Columns.GridColumn colGraphSnugAngle;
		private DevExpress.XtraGrid.Columns.GridColumn colGraphError;
		private DevExpress.XtraGrid.Columns.GridColumn colGraphRemainScrew;
		private DevExpress.XtraGrid.Columns.GridColumn colGraphStatus;
		private DevExpress.XtraGrid.Columns.GridColumn colGraphData;
		private SimpleButton btGraph;
		private ChartControl chart;
		private DevExpress.XtraEditors.LabelControl lbCh1;
		private DevExpress.XtraEditors.LabelControl lbOption;
		private DevExpress.XtraEditors.LabelControl lbSampling;
		private DevExpress.XtraEditors.LabelControl lbCh2;
		
		/// <summary>
		/// Records shown in the grid and chart, bound as the grid data source in PageGraph_Load.
		/// </summary>
		private List<GraphItem> GraphItems { get; } = new List<GraphItem>();
		/// <summary>
		/// Queue of records waiting for auto-save. UpdateValue fills it only while auto-save is
		/// checked, and saveTimer_Tick empties it from the front, one record per tick. Clear leaves
		/// it untouched.
		/// </summary>
		private List<GraphItem> SaveItems { get; } = new List<GraphItem>();
		/// <summary>
		/// Fixed en-US culture for writing and parsing torque and sample values, so decimals use a
		/// point and never collide with the comma separator, whatever the system locale.
		/// </summary>
		private CultureInfo Info { get; } = new CultureInfo("en-US");

		public ushort[] MorAddress { get; } = { 0x1004 };
		public ushort[] MorCount { get; } = { 1 };
		
		public PageGraphBpt()
		{
			this.InitializeComponent();
		}

		private MessageManager Message { get; set; }

		private FormParaMon FormParent { get; set; }

		public Interface.ChangedValueDelegate ChangedValue { get; set; }

		public PageManager.Pages Type => PageManager.Pages.GraphBpt;
		public bool Activate { get; set; }

		public void UpdateXml(XmlManager.XmlCommon xml)
		{
			
		}

		/// <summary>
		/// 모니터 페이지 데이터를 업데이트한다.
		/// </summary>
		/// <param name="addr">수정 주소</param>
		/// <param name="count">수정 주소 개수</param>
		/// <param name="values">수정 데이터</param>
		public void UpdateValue(int addr, int count, int[] values)
		{
			// Calls from another thread are re-posted to the UI thread. The array is cloned first
			// because the caller may reuse its buffer before the queued call runs.
			if (this.InvokeRequired)
			{
				var copy = (int[])values.Clone();
				this.BeginInvoke(new Action(() => this.UpdateValue(addr, count, copy)));
				return;
			}

			// The auto-save copy is a separate GraphItem built from the same values with the same
			// index, since Count is read before either add.
			if (this.cbAutoSave.Checked)
			{
				this.SaveItems.Add(new GraphItem(this.GraphItems.Count, values));
			}
			
			this.GraphItems.Add(new GraphItem(this.GraphItems.Count, values));
			// Before the handle exists the record is stored, but the grid and chart are not
			// refreshed.
			if (!IsHandleCreated)
			{
				return;
			}

			// RefreshDataSource is needed because a List<T> raises no change events. The last row
			// is then focused and plotted.
			gcGraph.RefreshDataSource();
			this.gvGraph.MoveLast();
			this.UpdateChart(this.GraphItems.Last());
		}

		public void UpdateParentForm(FormParaMon form)
		{
			FormParent = form;
		}

		/// <summary>
		/// MonitorState is flipped only by the Start/Stop button. It gates Save, Open, the chart
		/// menu and the auto-save folder picker.
		/// </summary>
		public bool MonitorState { get; set; }
		public bool RequestState { get; set; }
		public ushort[] Address { get; set; }
		public ushort[] AddressCount { get; set; }
		public DateTime RequestIntervalTime { get; set; }

		/// <summary>
		/// Clears both series and replots the item. Each sample j is labelled j * digit + start,
		/// where digit is the step per sample taken from the sampling rate, and the unit is degrees
		/// for TorqueAngle and milliseconds otherwise. For a full 200-sample Torque record at 5 ms
		/// with FastenTime 1500, start is 1500 - 200 * 5 = 500, so the labels run from 500ms to
		/// 1495ms. Shorter records start at 0.
		/// </summary>
		private void UpdateChart(GraphItem item)
		{
			// Number of active channels, 0 to 2. With none, the loop below plots nothing and only
			// the names and visibility are reset.
			var channelCount = (item.Channel1 > 0 ? 1 : 0) + (item.Channel2 > 0 ? 1 : 0);
			// Sampling holds the description text, so it is mapped back to the enum to pick the
			// step.
			var samplingTimeDigit = item.Sampling.GetEnumFromDesc<GraphItem.GraphSamplingTypes>().type;
			var digit = (item.Channel1 == GraphChannelTypes.TorqueAngle)
				? samplingTimeDigit switch { GraphItem.GraphSamplingTypes.Ms10 => 18, GraphItem.GraphSamplingTypes.Ms5 => 9, GraphItem.GraphSamplingTypes.Ms1 => 5, _ => 36 }
				: samplingTimeDigit switch { GraphItem.GraphSamplingTypes.Ms10 => 10, GraphItem.GraphSamplingTypes.Ms5 => 5, GraphItem.GraphSamplingTypes.Ms1 => 1, _ => 15 };
			var unit = item.Channel1 == GraphChannelTypes.TorqueAngle ? "º" : "ms";
			for (var i = 0; i < this.chart.Series.Count; i++)
			{
				this.chart.Series[i].Points.Clear();
			}

			for (var i = 0; i < channelCount; i++)
			{
				// GraphData holds only the active channels, in order, so index i reads the data
				// while slot picks the series. When channel 1 is off, the single data list belongs
				// to series 1, which uses the secondary axis.
				var slot = item.Channel1 > 0 ? i : 1;
				var ch = (GraphChannelTypes)item.Values[slot];
				// Only a 200-sample record is shifted so that it ends at the fastening time, or at
				// Angle1 + Angle2 for TorqueAngle. The ushort angles are summed as int.
				var start = item.Length == 200 ? (ch != GraphChannelTypes.TorqueAngle ? item.FastenTime - (200 * digit) : item.Angle1 + item.Angle2 - (200 * digit)) : 0;
				var points = new SeriesPoint[item.Length];
				for (var j = 0; j < item.Length; j++)
				{
					var data = item.GraphData[i];
					var argument = $"{(item.Length * digit) - (((item.Length) - j) * digit) + start}{unit}";
					points[j] = new SeriesPoint(argument, data[j]);
				}
				this.chart.Series[slot].Points.AddRange(points);
				this.chart.Series[slot].Name = ch.GetDisplayFromEnum() ?? "";
				this.chart.Series[slot].LegendText = ch.GetDisplayFromEnum() ?? "";
				this.chart.Series[slot].Visible = ch > 0;
			}
			// Names and visibility are set again from the item, so a series with no channel is
			// hidden even when the loop skipped it.
			this.chart.Series[0].Name = item.Channel1.GetDisplayFromEnum() ?? "";
			this.chart.Series[1].Name = item.Channel2.GetDisplayFromEnum() ?? "";
			this.chart.Series[0].LegendText = item.Channel1.GetDisplayFromEnum() ?? "";
			this.chart.Series[1].LegendText = item.Channel2.GetDisplayFromEnum() ?? "";
			this.chart.Series[0].Visible = item.Channel1 > 0;
			this.chart.Series[1].Visible = item.Channel2 > 0;
		}

		/// <summary>
		/// Combo items are filled in enum declaration order, so elsewhere a SelectedIndex is cast
		/// straight to the matching enum value. Setting the default indices here raises
		/// cbChannel1's handler. Restoring a checked auto-save setting raises cbAutoSave's handler,
		/// which enables the timer.
		/// </summary>
		private void PageGraph_Load(object sender, EventArgs e)
		{
			this.PageGraph_Localization();
			this.gcGraph.DataSource = this.GraphItems;
			this.Message = new MessageManager(this.components);
			
			var ch = ((GraphChannelTypes[])Enum.GetValues(typeof(GraphChannelTypes)))
				.Select(x => x.GetDisplayFromEnum()).ToList();
			
			this.cbChannel1.Properties.Items.AddRange(ch);
			this.cbChannel2.Properties.Items.AddRange(ch);
			
			var sampling = ((GraphItem.GraphSamplingTypes[])Enum.GetValues(typeof(GraphItem.GraphSamplingTypes)))
				.Select(x => x.GetDescFromEnum()).ToList();
			
			this.cbSampling.Properties.Items.AddRange(sampling);
			
			var option = ((GraphOptionTypes[])Enum.GetValues(typeof(GraphOptionTypes)))
				.Select(x => x.GetDisplayFromEnum()).ToList();
			
			this.cbOption.Properties.Items.AddRange(option);

			this.cbChannel1.SelectedIndex = 1;
			this.cbChannel2.SelectedIndex = 0;
			this.cbSampling.SelectedIndex = 1;
			this.cbOption.SelectedIndex = 1;
			this.cbAutoSave.Checked = SetManager.IsAutoSave;
			this.tbAutoSavePath.Text = SetManager.AutoSavePath;
		}

		/// <summary>
		/// Sets captions and puts the chart back to its empty state, with series 1 visible and
		/// series 2 hidden. Clear repeats the chart part.
		/// </summary>
		private void PageGraph_Localization()
		{
			this.chart.Series[0].Name = $"{Caption.Channel} 1";
			this.chart.Series[1].Name = $"{Caption.Channel} 2";
			this.chart.Series[0].LegendText = $"{Caption.Channel} 1";
			this.chart.Series[1].LegendText = $"{Caption.Channel} 2";
			this.chart.Series[0].Visible = true;
			this.chart.Series[1].Visible = false;
			this.colGraphIndex.Caption = Caption.Index;
			this.colGraphTime.Caption = Caption.Time;
			this.colGraphChannel1.Caption = $"{Caption.Channel} 1";
			this.colGraphChannel2.Caption = $"{Caption.Channel} 2";
			this.colGraphSampling.Caption = Caption.Sampling;
			this.colGraphFastenTime.Caption = Caption.FastenTime;
			this.colGraphTargetTorque.Caption = Caption.TTorque;
			this.colGraphTorque.Caption = Caption.Torque;
			this.colGraphSpeed.Caption = Caption.Speed;
			this.colGraphAngle1.Caption = $"{Caption.Angle} 1";
			this.colGraphAngle2.Caption = $"{Caption.Angle} 2";
			this.colGraphSnugAngle.Caption = Caption.SnugAngle;
			this.colGraphError.Caption = Caption.ErrorCode;
			this.colGraphRemainScrew.Caption = Caption.RemainScrew;
			this.colGraphStatus.Caption = Caption.Status;

			this.colGraphSpeed.DisplayFormat.FormatString = $"{0} {Caption.Rpm}";

			this.btGraphSave.Text = Caption.Save;
			this.btGraphOpen.Text = Caption.Open;
			this.btGraphClear.Text = Caption.Clear;
			this.btGraph.Text = Caption.Start;
			this.cbAutoSave.Text = Caption.AutoSave;
			this.lbCh1.Text = $"{Caption.Channel} 1";
			this.lbCh2.Text = $"{Caption.Channel} 2";
			this.lbSampling.Text = Caption.Sampling;
			this.lbOption.Text = Caption.Option;
		}

		/// <summary>
		/// Single click handler for the Start/Stop, Save, Open and Clear buttons, dispatched on
		/// sender.
		/// </summary>
		private void btGraphAction_Click(object sender, EventArgs e)
		{
			if (sender == this.btGraph)
			{
				this.MonitorState = !this.MonitorState;
				// imgButton holds the play image at 0 and the stop image at 1, so XOR with 1 swaps
				// them.
				this.btGraph.ImageIndex ^= 1;
				this.btGraph.Text = this.MonitorState ? Caption.Stop : Caption.Start;
				// The editors stay read-only while monitoring, so the selections sent at start
				// cannot change until Stop.
				this.cbAutoSave.ReadOnly = this.MonitorState;
				this.tbAutoSavePath.ReadOnly = this.MonitorState;
				this.cbChannel1.ReadOnly = this.MonitorState;
				this.cbChannel2.ReadOnly = this.MonitorState;
				this.cbSampling.ReadOnly = this.MonitorState;
				this.cbOption.ReadOnly = this.MonitorState;

				if (!this.MonitorState)
				{
					return;
				}

				// The four selections are sent through ChangedValue only on start, each combo
				// index cast to ushort as the written value. Stopping sends nothing.
				this.ChangedValue?.Invoke(0x1005, (ushort)this.cbChannel1.SelectedIndex);
				this.ChangedValue?.Invoke(0x1006, (ushort)this.cbChannel2.SelectedIndex);
				this.ChangedValue?.Invoke(0x1007, (ushort)this.cbSampling.SelectedIndex);
				this.ChangedValue?.Invoke(0x1008, (ushort)this.cbOption.SelectedIndex);
			}
			else if (sender == this.btGraphSave)
			{
                if (this.MonitorState)
				{
					this.Message.ShowMessageBox(new[] {DialogResult.OK}, Msg.Warning, Msg.DuringMonitor,
						SystemIcons.Warning, 5000);    
					return;
				}

				// An empty list writes no file and shows no message.
				if (this.GraphItems.Count == 0)
				{
					return;
				}

				using (var sfd = new SaveFileDialog())
				{
					sfd.Filter = "CSV file | *.csv";
					sfd.Title = Msg.GraphSaveDialog;
					// The default file name is built from the parent form's tool type, model and
					// serial. FormParent must have been set through UpdateParentForm before this
					// runs.
					sfd.FileName = $"Graph_{this.FormParent.bbToolType}_{this.FormParent.bbToolModel}_{this.FormParent.SelectedToolInfo?.Serial}.csv";

					if (sfd.ShowDialog() != DialogResult.OK)
					{
						return;
					}

					try
					{
						var builder = new StringBuilder();
						// Opened with append false, so an existing file is truncated and the
						// header block below is written every time.
						using (var sw = new StreamWriter(sfd.FileName, false))
						{
							if (sw.BaseStream.Length == 0)
							{
								sw.WriteLine("Software," + Application.ProductName);
								sw.WriteLine($"Version,{Assembly.GetEntryAssembly()?.GetName().Version}");
								sw.WriteLine($"Device,{FormParent?.SelectedToolType}");
								sw.WriteLine("Version," + FormParent?.SelectedToolInfo?.Version);
								sw.WriteLine("Serial," + FormParent?.SelectedToolInfo?.Serial);
								sw.WriteLine($"Date,{DateTime.Now:MM/dd/yyyy}");
								sw.WriteLine();
								// The caption line lists all 18 grid columns, including the hidden
								// Option, Length and Data columns. The data rows below use 17
								// fixed fields followed by the samples.
								sw.WriteLine(string.Join(",", this.gvGraph.Columns.Select(x => x.Caption)));
							}

							foreach (var item in this.GraphItems)
							{
								builder.Append(item.Index).Append(',');
								builder.Append($"{item.Time:HH:mm:ss.fff}").Append(',');
								builder.Append(item.Channel1).Append(',');
								builder.Append(item.Channel2).Append(',');
								builder.Append(item.Sampling).Append(',');
								builder.Append(item.Option).Append(',');
								builder.Append(item.Length).Append(',');
								builder.Append(item.FastenTime).Append(',');
								builder.Append(item.TargetTorque.ToString(this.Info)).Append(',');
								builder.Append(item.Torque.ToString(this.Info)).Append(',');
								builder.Append(item.Speed).Append(',');
								builder.Append(item.Angle1).Append(',');
								builder.Append(item.Angle2).Append(',');
								builder.Append(item.SnugAngle).Append(',');
								builder.Append(item.Error).Append(',');
								builder.Append(item.RemainScrew).Append(',');
								builder.Append(item.Status).Append(',');
								// Channel 1 samples come from GraphData[0]. Channel 2 samples come
								// from the last list, which is also GraphData[0] when only channel
								// 2 is active.
								if (item.Channel1 != 0)
								{
									foreach (var value in item.GraphData[0])
									{
										builder.Append(value.ToString(this.Info)).Append(',');
									}
								}

								if (item.Channel2 != 0)
								{
									foreach (var value in item.GraphData[item.GraphData.Count - 1])
									{
										builder.Append(value.ToString(this.Info)).Append(',');
									}
								}

								// Drops the trailing comma. AppendLine followed by WriteLine
								// leaves an empty last line, which Open skips because its first
								// field is not an integer.
								builder.Remove(builder.Length - 1, 1);
								builder.AppendLine();
							}
							sw.WriteLine($"{builder}");
						}
					}
					catch (Exception ex)
					{
						Console.WriteLine(ex.Message);
						this.Message.ShowMessageBox(new[] { DialogResult.OK }, Msg.Error, Msg.SaveFail,
							SystemIcons.Error, 5000);
					}
				}
			}
			else if(sender == this.btGraphOpen)
			{
			    if (this.MonitorState)
			    {
			        this.Message.ShowMessageBox(new[] {DialogResult.OK}, Msg.Warning, Msg.DuringMonitor,
			            SystemIcons.Warning, 5000);
			        return;
			    }
			    
				using (var sfd = new OpenFileDialog())
				{
					sfd.Filter = "CSV file | *.csv";
					sfd.Title = Msg.GraphOpenDialog;

					if (sfd.ShowDialog() != DialogResult.OK)
					{
						return;
					}
				    
					try
				    {
				        // The list is emptied before reading, so a failed parse leaves only the
				        // rows read up to that point.
				        this.GraphItems.Clear();
					    using (var sr = new StreamReader(sfd.FileName))
					    {
					        string line;
					        while ((line = sr.ReadLine()) != null)
					        {
					            var item = line.Split(',');

					            // Only lines whose first field parses as an integer are records.
					            // This is how the header lines and the caption line are skipped.
					            if (int.TryParse(item[0], out _))
					            {
					                // A row shorter than the 18 grid columns is rejected here. The
					                // GraphItem constructor then checks the exact count for its
					                // channels and length.
					                if (item.Length < this.gvGraph.Columns.Count)
					                {
					                    throw new Exception(Msg.OutOfStructData);
					                }

					                this.GraphItems.Add(new GraphItem(item, this.Info));
					            }
					        }
					    }
				        if (!this.IsHandleCreated)
				        {
				            return;
				        }
				        
				        // Refreshes are queued with BeginInvoke on the grid and the chart. The
				        // chart update plots the last loaded record only when one exists.
				        this.gcGraph.BeginInvoke(new EventHandler((c, e) =>
				        {
				            this.gcGraph.RefreshDataSource();
				            this.gvGraph.MoveLast();
				        }));

				        this.chart.BeginInvoke(new EventHandler((c, e) =>
				        {
				            if (this.GraphItems.Count > 0)
				            {
				                this.UpdateChart(this.GraphItems.Last());
				            }
				        }));
				    }
				    catch (Exception ex)
				    {
				        Console.WriteLine(ex.Message);
				        this.Message.ShowMessageBox(new[] { DialogResult.OK }, Msg.Error, Msg.OpenFail,
				            SystemIcons.Error, 5000);
				    }
				}
			}
			else if (sender == this.btGraphClear)
			{
				if (this.GraphItems.Count == 0)
				{
					return;
				}
				
				// Clearing needs an explicit OK. The list is emptied only after confirmation.
				if (this.Message.ShowMessageBox(new[] { DialogResult.OK, DialogResult.Cancel }, Msg.Clear, Msg.DeleteAll,
					    SystemIcons.Asterisk, 0) != DialogResult.OK)
				{
					return;
				}
				
				this.GraphItems.Clear();

				if (!this.IsHandleCreated)
				{
					return;
				}
				
				this.gcGraph.BeginInvoke(new EventHandler((c, e) => { this.gcGraph.RefreshDataSource(); }));
				// Restores the same empty chart state that PageGraph_Localization sets up.
				this.chart.BeginInvoke(new EventHandler((c, e) =>
				{
					for (var i = 0; i < this.chart.Series.Count; i++)
					{
						this.chart.Series[i].Points.Clear();
					}
					this.chart.Series[0].Name = $"{Caption.Channel} 1";
					this.chart.Series[1].Name = $"{Caption.Channel} 2";
					this.chart.Series[0].LegendText = $"{Caption.Channel} 1";
					this.chart.Series[1].LegendText = $"{Caption.Channel} 2";
					this.chart.Series[0].Visible = true;
					this.chart.Series[1].Visible = false;
				}));
			}
		}

		/// <summary>
		/// TorqueAngle on channel 1 forces channel 2 to index 0 and disables it, so such a
		/// selection plots a single series. The cast relies on the item order set in
		/// PageGraph_Load.
		/// </summary>
		private void cbChannel1_SelectedIndexChanged(object sender, EventArgs e)
		{
			var ch = (GraphChannelTypes)this.cbChannel1.SelectedIndex;
			if (ch == GraphChannelTypes.TorqueAngle)
			{
				this.cbChannel2.SelectedIndex = 0;
			}
			this.cbChannel2.Enabled = ch != GraphChannelTypes.TorqueAngle;
		}

		/// <summary>
		/// Replots the chart with the double-clicked row. The hit test ignores clicks on headers or
		/// empty space, and the focused row is taken as the clicked one.
		/// </summary>
		private void gvGraph_DoubleClick(object sender, EventArgs e)
		{
			if(sender is not DevExpress.XtraGrid.Views.Grid.GridView grid)
			{
				return;
			}

			if(e is not DXMouseEventArgs em)
			{
				return;
			}
			
			if (!grid.CalcHitInfo(em.Location).InRow)
			{
				return;
			}

			var obj = gvGraph.GetFocusedRow();
			if (obj is not GraphItem item)
			{
				return;
			}

			if (!this.IsHandleCreated)
			{
				return;
			}

			this.chart.BeginInvoke(new EventHandler((c, e) =>
			{
				this.UpdateChart(item);
			}));
		}

		/// <summary>
		/// The export menu opens only on a right click, and only while monitoring is stopped.
		/// </summary>
		private void chart_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right)
			{
				return;
			}

			if (this.MonitorState)
			{
				return;
			}

			this.popChartMenu.ShowPopup(MousePosition);
		}

		/// <summary>
		/// Saves the current chart as a PNG. A failed export shows an error box instead of
		/// throwing.
		/// </summary>
		private void bbExportChart_ItemClick(object sender, ItemClickEventArgs e)
		{
			using var sfd = new SaveFileDialog();
			sfd.Filter = @"image file | *.png";
			sfd.Title = Msg.GraphImageSaveDialog;
			sfd.FileName = $"GraphImage_{DateTime.Now.Date:yyyyMMdd}.png";

			if (sfd.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			
			try
			{
				this.chart.ExportToImage(sfd.FileName, ImageFormat.Png);
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				this.Message.ShowMessageBox(new[] {DialogResult.OK}, Msg.Error, Msg.GraphImageSaveFail,
					SystemIcons.Error, 5000);
			}
		}
		
		/// <summary>
		/// Persists the auto-save choice and ties the path editor and saveTimer to it, so the timer
		/// runs only while auto-save is checked.
		/// </summary>
		private void cbAutoSave_CheckedChanged(object sender, EventArgs e)
		{
			SetManager.IsAutoSave = this.cbAutoSave.Checked;
			this.tbAutoSavePath.Enabled = this.cbAutoSave.Checked;
			this.saveTimer.Enabled = this.cbAutoSave.Checked;
		}

		/// <summary>
		/// Ignored while monitoring. The chosen folder is shown and persisted, and a cancelled
		/// dialog keeps the old one.
		/// </summary>
		private void tbAutoSavePath_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (this.MonitorState)
			{
				return;
			}

			using var fbd = new FolderBrowserDialog();
			if (fbd.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			this.tbAutoSavePath.Text = fbd.SelectedPath;
			SetManager.AutoSavePath = fbd.SelectedPath;
		}

		/// <summary>
		/// Writes at most one queued record per tick, oldest first, to
		/// folder/ProductName/year/month/day/Graph_type_model_serial.csv. Month and day are not
		/// zero-padded, so March gives the folder 3. The file is opened for append, and the header,
		/// which has no Date line, is written only while the file is still empty.
		/// </summary>
		private void saveTimer_Tick(object sender, EventArgs e)
		{
			if (string.IsNullOrWhiteSpace(this.tbAutoSavePath.Text))
			{
				return;
			}

			var fullPath = Path.Combine(this.tbAutoSavePath.Text, Application.ProductName ?? "",
				$"{DateTime.Now.Year}", $"{DateTime.Now.Month}", $"{DateTime.Now.Day}");
			try
			{
				// The folder is created on every tick, even when nothing is queued.
				Directory.CreateDirectory(fullPath);

				if(this.SaveItems.Count == 0)
				{
					return;
				}
				var path = $"Graph_{this.FormParent.bbToolType}_{this.FormParent.bbToolModel}_{this.FormParent.SelectedToolInfo?.Serial}.csv";
				using (var sw = new StreamWriter(Path.Combine(fullPath, path), true))
				{
					if (sw.BaseStream.Length == 0)
					{
						sw.WriteLine("Software," + Application.ProductName);
						sw.WriteLine($"Version,{Assembly.GetEntryAssembly()?.GetName().Version}");
						sw.WriteLine($"Device,{FormParent?.SelectedToolType}");
						sw.WriteLine("Version," + FormParent?.SelectedToolInfo?.Version);
						sw.WriteLine("Serial," + FormParent?.SelectedToolInfo?.Serial);
						sw.WriteLine();
						sw.WriteLine(string.Join(",", this.gvGraph.Columns.Select(x => x.Caption)));
					}

					var builder = new StringBuilder();
					// The record is removed only after its line is written, so a failed write
					// keeps it at the head of the queue for the next tick.
					var item = this.SaveItems.First();
					builder.Append(item.Index).Append(',');
					builder.Append($"{item.Time:HH:mm:ss.fff}").Append(',');
					builder.Append(item.Channel1).Append(',');
					builder.Append(item.Channel2).Append(',');
					builder.Append(item.Sampling).Append(',');
					builder.Append(item.Option).Append(',');
					builder.Append(item.Length).Append(',');
					builder.Append(item.FastenTime).Append(',');
					builder.Append(item.TargetTorque.ToString(this.Info)).Append(',');
					builder.Append(item.Torque.ToString(this.Info)).Append(',');
					builder.Append(item.Speed).Append(',');
					builder.Append(item.Angle1).Append(',');
					builder.Append(item.Angle2).Append(',');
					builder.Append(item.SnugAngle).Append(',');
					builder.Append(item.Error).Append(',');
					builder.Append(item.RemainScrew).Append(',');
					builder.Append(item.Status).Append(',');
					if (item.Channel1 != 0)
					{
						foreach (var value in item.GraphData[0])
						{
							builder.Append(value.ToString(this.Info)).Append(',');
						}
					}

					if (item.Channel2 != 0)
					{
						foreach (var value in item.GraphData[item.GraphData.Count - 1])
						{
							builder.Append(value.ToString(this.Info)).Append(',');
						}
					}

					builder.Remove(builder.Length - 1, 1);
					sw.WriteLine($"{builder}");
					this.SaveItems.Remove(item);
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				// The timer is stopped while the error box is up, so no ticks run in the meantime,
				// and then started again to retry.
				this.saveTimer.Stop();
				this.Message.ShowMessageBox(new[] { DialogResult.OK }, Msg.Error, Msg.GraphDataSaveFail,
					SystemIcons.Error, 5000);
				this.saveTimer.Start();
			}
		}

		/// <summary>
		/// One graph record: 15 header integers in Values behind typed properties, plus one scaled
		/// sample list per active channel in GraphData.
		/// </summary>
		private class GraphItem
		{
			/// <summary>
			/// Positions 0 to 14 hold channel 1, channel 2, sampling, option, length, fasten time,
			/// target torque, torque, speed, two angles, snug angle, error, remaining screws and
			/// status.
			/// </summary>
			public List<int> Values { get; } =  new();
			/// <summary>
			/// One list per nonzero channel, channel 1 first. An inactive channel adds no list.
			/// </summary>
			public List<List<double>> GraphData { get; } = new();

			/// <summary>
			/// Builds a record from a raw register block, where the first 15 values form the header
			/// and the samples follow. With Length 200 and both channels active, channel 1 reads
			/// values 15 to 214 and channel 2 reads values 215 to 414. Index is stored one-based.
			/// </summary>
			public GraphItem(int index, IReadOnlyCollection<int> values)
			{
				this.Values.AddRange(values.Take(Count));

				if (this.Channel1 != 0)
				{
					// Torque and TorqueAngle samples arrive in hundredths, so 1234 becomes 12.34.
					// The ternary is typed double, so other channels are converted without
					// scaling.
					var digit = (this.Channel1 == GraphChannelTypes.Torque || this.Channel1 == GraphChannelTypes.TorqueAngle) ? 100.0 : 1;
					this.GraphData.Add(values.Skip(Count).Take(this.Length).Select(value => value / digit).ToList());
				}

				if (this.Channel2 != 0)
				{
					var digit = (this.Channel2 == GraphChannelTypes.Torque || this.Channel2 == GraphChannelTypes.TorqueAngle) ? 100.0 : 1;
					this.GraphData.Add(values.Skip(Count).Skip(this.Length).Take(this.Length).Select(value => value / digit).ToList());
				}
				this.Time = DateTime.Now;
				this.Index = index + 1;
			}

			/// <summary>
			/// Builds a record from a split CSV row as written by Save and saveTimer_Tick. Field 0
			/// is Index, field 1 is Time, fields 2 to 16 map to the header properties, and samples
			/// start at field 17.
			/// </summary>
			public GraphItem(IReadOnlyList<string> values, IFormatProvider info)
			{
				// Fills Values with 15 zeros first, so the property setters below have slots to
				// write into.
				this.Values.AddRange(new int[Count]);

				this.Index = Convert.ToInt32(values[0]);
				this.Time = Convert.ToDateTime(values[1]);
				this.Channel1 = (GraphChannelTypes)Enum.Parse(typeof(GraphChannelTypes), values[2]);
				this.Channel2 = (GraphChannelTypes)Enum.Parse(typeof(GraphChannelTypes), values[3]);
				// The file holds the sampling description, such as "5 ms". It is turned into the
				// enum name here because the Sampling setter parses names.
				this.Sampling = $"{values[4].GetEnumFromDesc<GraphItem.GraphSamplingTypes>().type}";
				this.Option = (GraphOptionTypes)Enum.Parse(typeof(GraphOptionTypes), values[5]);
				this.Length = Convert.ToInt32(values[6]);
				this.FastenTime = Convert.ToInt32(values[7]);
				this.TargetTorque = float.Parse(values[8], info);
				this.Torque = float.Parse(values[9], info);
				this.Speed = Convert.ToInt32(values[10]);
				this.Angle1 = Convert.ToUInt16(values[11]);
				this.Angle2 = Convert.ToUInt16(values[12]);
				this.SnugAngle = Convert.ToInt32(values[13]);
				this.Error = Convert.ToInt32(values[14]);
				this.RemainScrew = Convert.ToInt32(values[15]);
				this.Status = (StatusTypes)Enum.Parse(typeof(StatusTypes), values[16]);
				// The expected field count is 17 plus Length for each active channel. With Length
				// 200 and only channel 1 active, a row must have exactly 217 fields or it throws.
				var dataCount = Count + 2 + (this.Channel1 != 0 ? this.Length : 0) + (this.Channel2 != 0 ? this.Length : 0);
				if (values.Count != dataCount)
				{
					throw new Exception(Msg.OutOfStructData);
				}

				if (this.Channel1 != 0)
				{
					this.GraphData.Add(values.Skip(Count + 2).Take(this.Length).Select(x => double.Parse(x, info)).ToList());
				}

				if (this.Channel2 != 0)
				{
					// Channel 2 samples follow channel 1's block only when channel 1 is active,
					// matching how the save paths write them.
					this.GraphData.Add(values.Skip(Count + 2).Skip(this.Channel1 != 0 ? this.Length : 0).Take(this.Length).Select(x=>double.Parse(x, info)).ToList());
				}
			}

			/// <summary>
			/// Number of header integers held in Values.
			/// </summary>
			private static ushort Count => 15;

			public DateTime Time { get; }
			public int Index { get; }

			public GraphChannelTypes Channel1
			{
				get => (GraphChannelTypes)this.Values[0];
				set => this.Values[0] = (int) value;
			}

			public GraphChannelTypes Channel2
			{
				get => (GraphChannelTypes)this.Values[1];
				set => this.Values[1] = (int) value;
			}

			public string Sampling
			{
				// Exposed as the description text for the grid and the CSV. The setter expects an
				// enum name, not a description.
				get => UtilManager.GetDescFromEnum((GraphSamplingTypes)this.Values[2]);
				set => this.Values[2] = (int) (GraphSamplingTypes) Enum.Parse(typeof(GraphSamplingTypes), value);
			}

			public GraphOptionTypes Option
			{
				get => (GraphOptionTypes)this.Values[3];
				set => this.Values[3] = (int) value;
			}

			public int Length
			{
				get => this.Values[4];
				set => this.Values[4] = value;
			}

			public int FastenTime
			{
				get => this.Values[5];
				set => this.Values[5] = value;
			}

			public float TargetTorque
			{
				// Target torque and torque are stored in hundredths. The setters multiply by 100
				// and round, so 12.34 is stored as 1234.
				get => this.Values[6] / 100.0f;
				set => this.Values[6] = Convert.ToInt32((value * 100));
			}

			public float Torque
			{
				get => this.Values[7] / 100.0f;
				set => this.Values[7] = Convert.ToInt32((value * 100));
			}
			
			public int Speed
			{
				get => this.Values[8];
				set => this.Values[8] = value;
			}

			public ushort Angle1
			{
				get => (ushort)this.Values[9];
				set => this.Values[9] = value;
			}

			public ushort Angle2
			{
				get => (ushort)this.Values[10];
				set => this.Values[10] = value;
			}

			public int SnugAngle
			{
				get => this.Values[11];
				set => this.Values[11] = value;
			}

			public int Error
			{
				get => this.Values[12];
				set => this.Values[12] = value;
			}

			public int RemainScrew
			{
				get => this.Values[13];
				set => this.Values[13] = value;
			}

			public StatusTypes Status
			{
				// The raw status is offset by one from StatusTypes: raw 0 reads as StatusTypes
				// value 1, and the setter subtracts the one again.
				get => (StatusTypes)this.Values[14] + 1;
				set => this.Values[14] = (int)value - 1;
			}

			/// <summary>
			/// Declaration order matches the sampling combo items. None and Ms15 fall to the
			/// default steps in UpdateChart's tables.
			/// </summary>
			public enum GraphSamplingTypes
			{
				[Description("None")]
				None = 0x00,

				[Description("1 ms")]
				Ms1 = 0x01,
				
				[Description("5 ms")]
				Ms5 = 0x02,
			
				[Description("10 ms")]
				Ms10 = 0x03,
				
				[Description("15 ms")]
				Ms15 = 0x04
			}
		}

		/// <summary>
		/// Disposing the designer container also disposes saveTimer, the bar manager, the image
		/// collection and the popup menu created with it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the chart sits on top with two spline series, the second bound to the
		/// secondary Y axis and hidden at start, with the grid in the middle and the buttons and
		/// selectors along the bottom. The grid view is read-only with sorting, grouping and
		/// filtering off, so its row order follows GraphItems.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(global::ParaMon.Modules.PageGraphBpt));
			var xyDiagram = new DevExpress.XtraCharts.XYDiagram();
			var secondaryAxisY = new DevExpress.XtraCharts.SecondaryAxisY();
			var series = new DevExpress.XtraCharts.Series();
			var splineSeriesView = new DevExpress.XtraCharts.SplineSeriesView();
			var series2 = new DevExpress.XtraCharts.Series();
			var splineSeriesView2 = new DevExpress.XtraCharts.SplineSeriesView();
			this.lbOption = new DevExpress.XtraEditors.LabelControl();
			this.lbCh2 = new DevExpress.XtraEditors.LabelControl();
			this.lbSampling = new DevExpress.XtraEditors.LabelControl();
			this.lbCh1 = new DevExpress.XtraEditors.LabelControl();
			this.saveTimer = new System.Windows.Forms.Timer(components);
			this.barMgr = new DevExpress.XtraBars.BarManager(components);
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.bbExportChart = new DevExpress.XtraBars.BarButtonItem();
			this.imgButton = new DevExpress.Utils.ImageCollection(components);
			this.popChartMenu = new DevExpress.XtraBars.PopupMenu(components);
			this.tbAutoSavePath = new DevExpress.XtraEditors.ButtonEdit();
			this.cbAutoSave = new DevExpress.XtraEditors.CheckEdit();
			this.cbChannel1 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cbChannel2 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cbSampling = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cbOption = new DevExpress.XtraEditors.ComboBoxEdit();
			this.btGraphOpen = new DevExpress.XtraEditors.SimpleButton();
			this.btGraphClear = new DevExpress.XtraEditors.SimpleButton();
			this.btGraphSave = new DevExpress.XtraEditors.SimpleButton();
			this.gcGraph = new DevExpress.XtraGrid.GridControl();
			this.gvGraph = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colGraphIndex = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGraphTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGraphChannel1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGraphChannel2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGraphSampling = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGraphOption = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGraphLength = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGraphFastenTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGraphTargetTorque = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGraphTorque = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGraphSpeed = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGraphAngle1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGraphAngle2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGraphSnugAngle = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGraphError = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGraphRemainScrew = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGraphStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGraphData = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btGraph = new DevExpress.XtraEditors.SimpleButton();
			this.chart = new DevExpress.XtraCharts.ChartControl();
			((System.ComponentModel.ISupportInitialize)(this.barMgr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popChartMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbAutoSavePath.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAutoSave.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbChannel1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbChannel2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbSampling.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOption.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcGraph)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvGraph)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(xyDiagram)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(secondaryAxisY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(series)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(splineSeriesView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(splineSeriesView2)).BeginInit();
			this.SuspendLayout();
			this.lbOption.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.lbOption.Location = new System.Drawing.Point(811, 470);
			this.lbOption.Name = "lbOption";
			this.lbOption.Size = new System.Drawing.Size(36, 15);
			this.lbOption.TabIndex = 98;
			this.lbOption.Text = "Option";
			this.lbCh2.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.lbCh2.Location = new System.Drawing.Point(609, 470);
			this.lbCh2.Name = "lbCh2";
			this.lbCh2.Size = new System.Drawing.Size(56, 15);
			this.lbCh2.TabIndex = 97;
			this.lbCh2.Text = "Channel 2";
			this.lbSampling.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.lbSampling.Location = new System.Drawing.Point(725, 470);
			this.lbSampling.Name = "lbSampling";
			this.lbSampling.Size = new System.Drawing.Size(53, 15);
			this.lbSampling.TabIndex = 96;
			this.lbSampling.Text = "Sampling";
			this.lbCh1.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.lbCh1.Location = new System.Drawing.Point(493, 470);
			this.lbCh1.Name = "lbCh1";
			this.lbCh1.Size = new System.Drawing.Size(56, 15);
			this.lbCh1.TabIndex = 95;
			this.lbCh1.Text = "Channel 1";
			this.saveTimer.Tick += new System.EventHandler(this.saveTimer_Tick);
			this.barMgr.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar2 });
			this.barMgr.DockControls.Add(this.barDockControlTop);
			this.barMgr.DockControls.Add(this.barDockControlBottom);
			this.barMgr.DockControls.Add(this.barDockControlLeft);
			this.barMgr.DockControls.Add(this.barDockControlRight);
			this.barMgr.Form = this;
			this.barMgr.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.bbExportChart});
			this.barMgr.MainMenu = this.bar2;
			this.barMgr.MaxItemId = 1;
			this.bar2.BarName = "Main menu";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2.OptionsBar.MultiLine = true;
			this.bar2.OptionsBar.UseWholeRow = true;
			this.bar2.Text = "Main menu";
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barMgr;
			this.barDockControlTop.Size = new System.Drawing.Size(1000, 20);
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 514);
			this.barDockControlBottom.Manager = this.barMgr;
			this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 20);
			this.barDockControlLeft.Manager = this.barMgr;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 494);
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(1000, 20);
			this.barDockControlRight.Manager = this.barMgr;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 494);
			this.bbExportChart.Caption = "Export image";
			this.bbExportChart.Id = 0;
			this.bbExportChart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbExportChart.ImageOptions.Image")));
			this.bbExportChart.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbExportChart.ImageOptions.LargeImage")));
			this.bbExportChart.Name = "bbExportChart";
			this.bbExportChart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbExportChart_ItemClick);
			this.imgButton.ImageSize = new System.Drawing.Size(32, 32);
			this.imgButton.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgButton.ImageStream")));
			this.imgButton.Images.SetKeyName(0, "play_32x32.png");
			this.imgButton.Images.SetKeyName(1, "stop_32x32.png");
			this.popChartMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.bbExportChart) });
			this.popChartMenu.Manager = this.barMgr;
			this.popChartMenu.Name = "popChartMenu";
			this.tbAutoSavePath.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.tbAutoSavePath.Enabled = false;
			this.tbAutoSavePath.Location = new System.Drawing.Point(321, 490);
			this.tbAutoSavePath.Name = "tbAutoSavePath";
			this.tbAutoSavePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			this.tbAutoSavePath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.tbAutoSavePath.Size = new System.Drawing.Size(166, 22);
			this.tbAutoSavePath.TabIndex = 104;
			this.tbAutoSavePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tbAutoSavePath_ButtonClick);
			this.cbAutoSave.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.cbAutoSave.Location = new System.Drawing.Point(321, 467);
			this.cbAutoSave.Name = "cbAutoSave";
			this.cbAutoSave.Properties.Caption = "Auto saving data";
			this.cbAutoSave.Size = new System.Drawing.Size(119, 20);
			this.cbAutoSave.TabIndex = 103;
			this.cbAutoSave.CheckedChanged += new System.EventHandler(this.cbAutoSave_CheckedChanged);
			this.cbChannel1.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.cbChannel1.Location = new System.Drawing.Point(493, 490);
			this.cbChannel1.Name = "cbChannel1";
			this.cbChannel1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.cbChannel1.Properties.DropDownItemHeight = 27;
			this.cbChannel1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbChannel1.Size = new System.Drawing.Size(110, 22);
			this.cbChannel1.TabIndex = 102;
			this.cbChannel1.SelectedIndexChanged += new System.EventHandler(this.cbChannel1_SelectedIndexChanged);
			this.cbChannel2.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.cbChannel2.Location = new System.Drawing.Point(609, 490);
			this.cbChannel2.Name = "cbChannel2";
			this.cbChannel2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.cbChannel2.Properties.DropDownItemHeight = 27;
			this.cbChannel2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbChannel2.Size = new System.Drawing.Size(110, 22);
			this.cbChannel2.TabIndex = 101;
			this.cbSampling.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.cbSampling.Location = new System.Drawing.Point(725, 490);
			this.cbSampling.Name = "cbSampling";
			this.cbSampling.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.cbSampling.Properties.DropDownItemHeight = 27;
			this.cbSampling.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbSampling.Size = new System.Drawing.Size(80, 22);
			this.cbSampling.TabIndex = 100;
			this.cbOption.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.cbOption.Location = new System.Drawing.Point(811, 490);
			this.cbOption.Name = "cbOption";
			this.cbOption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.cbOption.Properties.DropDownItemHeight = 27;
			this.cbOption.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbOption.Size = new System.Drawing.Size(80, 22);
			this.cbOption.TabIndex = 99;
			this.btGraphOpen.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.btGraphOpen.Appearance.Options.UseTextOptions = true;
			this.btGraphOpen.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btGraphOpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btGraphOpen.ImageOptions.Image")));
			this.btGraphOpen.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.btGraphOpen.Location = new System.Drawing.Point(109, 468);
			this.btGraphOpen.Name = "btGraphOpen";
			this.btGraphOpen.Size = new System.Drawing.Size(100, 43);
			this.btGraphOpen.TabIndex = 94;
			this.btGraphOpen.Text = "Open";
			this.btGraphOpen.Click += new System.EventHandler(this.btGraphAction_Click);
			this.btGraphClear.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.btGraphClear.Appearance.Options.UseTextOptions = true;
			this.btGraphClear.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btGraphClear.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btGraphClear.ImageOptions.Image")));
			this.btGraphClear.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.btGraphClear.Location = new System.Drawing.Point(215, 468);
			this.btGraphClear.Name = "btGraphClear";
			this.btGraphClear.Size = new System.Drawing.Size(100, 43);
			this.btGraphClear.TabIndex = 93;
			this.btGraphClear.Text = "Clear";
			this.btGraphClear.Click += new System.EventHandler(this.btGraphAction_Click);
			this.btGraphSave.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.btGraphSave.Appearance.Options.UseTextOptions = true;
			this.btGraphSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btGraphSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btGraphSave.ImageOptions.Image")));
			this.btGraphSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.btGraphSave.Location = new System.Drawing.Point(3, 468);
			this.btGraphSave.Name = "btGraphSave";
			this.btGraphSave.Size = new System.Drawing.Size(100, 43);
			this.btGraphSave.TabIndex = 92;
			this.btGraphSave.Text = "Save";
			this.btGraphSave.Click += new System.EventHandler(this.btGraphAction_Click);
			this.gcGraph.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.gcGraph.Location = new System.Drawing.Point(0, 250);
			this.gcGraph.MainView = this.gvGraph;
			this.gcGraph.Name = "gcGraph";
			this.gcGraph.Size = new System.Drawing.Size(1000, 214);
			this.gcGraph.TabIndex = 91;
			this.gcGraph.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvGraph });
			this.gvGraph.ColumnPanelRowHeight = 32;
			this.gvGraph.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colGraphIndex, this.colGraphTime, this.colGraphChannel1, this.colGraphChannel2, this.colGraphSampling, this.colGraphOption, this.colGraphLength, this.colGraphFastenTime, this.colGraphTargetTorque, this.colGraphTorque, this.colGraphSpeed, this.colGraphAngle1, this.colGraphAngle2, this.colGraphSnugAngle, this.colGraphError, this.colGraphRemainScrew, this.colGraphStatus, this.colGraphData });
			this.gvGraph.DetailHeight = 375;
			this.gvGraph.GridControl = this.gcGraph;
			this.gvGraph.Name = "gvGraph";
			this.gvGraph.OptionsBehavior.Editable = false;
			this.gvGraph.OptionsBehavior.ReadOnly = true;
			this.gvGraph.OptionsCustomization.AllowColumnMoving = false;
			this.gvGraph.OptionsCustomization.AllowColumnResizing = false;
			this.gvGraph.OptionsCustomization.AllowFilter = false;
			this.gvGraph.OptionsCustomization.AllowGroup = false;
			this.gvGraph.OptionsCustomization.AllowSort = false;
			this.gvGraph.OptionsView.ShowDetailButtons = false;
			this.gvGraph.OptionsView.ShowGroupPanel = false;
			this.gvGraph.RowHeight = 32;
			this.gvGraph.DoubleClick += new System.EventHandler(this.gvGraph_DoubleClick);
			this.colGraphIndex.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphIndex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphIndex.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphIndex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphIndex.Caption = "Index";
			this.colGraphIndex.FieldName = "Index";
			this.colGraphIndex.Name = "colGraphIndex";
			this.colGraphIndex.Visible = true;
			this.colGraphIndex.VisibleIndex = 0;
			this.colGraphTime.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphTime.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphTime.Caption = "Time";
			this.colGraphTime.DisplayFormat.FormatString = "HH:mm:ss.fff";
			this.colGraphTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colGraphTime.FieldName = "Time";
			this.colGraphTime.Name = "colGraphTime";
			this.colGraphTime.Visible = true;
			this.colGraphTime.VisibleIndex = 1;
			this.colGraphChannel1.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphChannel1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphChannel1.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphChannel1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphChannel1.Caption = "Channel 1";
			this.colGraphChannel1.FieldName = "Channel1";
			this.colGraphChannel1.Name = "colGraphChannel1";
			this.colGraphChannel1.Visible = true;
			this.colGraphChannel1.VisibleIndex = 2;
			this.colGraphChannel2.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphChannel2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphChannel2.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphChannel2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphChannel2.Caption = "Channel 2";
			this.colGraphChannel2.FieldName = "Channel2";
			this.colGraphChannel2.Name = "colGraphChannel2";
			this.colGraphChannel2.Visible = true;
			this.colGraphChannel2.VisibleIndex = 3;
			this.colGraphSampling.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphSampling.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphSampling.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphSampling.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphSampling.Caption = "Sampling";
			this.colGraphSampling.FieldName = "Sampling";
			this.colGraphSampling.Name = "colGraphSampling";
			this.colGraphSampling.Visible = true;
			this.colGraphSampling.VisibleIndex = 4;
			this.colGraphOption.Caption = "Option";
			this.colGraphOption.FieldName = "Option";
			this.colGraphOption.Name = "colGraphOption";
			this.colGraphLength.Caption = "Length";
			this.colGraphLength.FieldName = "Length";
			this.colGraphLength.Name = "colGraphLength";
			this.colGraphFastenTime.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphFastenTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphFastenTime.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphFastenTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphFastenTime.Caption = "Fastening time";
			this.colGraphFastenTime.DisplayFormat.FormatString = "{0} ms";
			this.colGraphFastenTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colGraphFastenTime.FieldName = "FastenTime";
			this.colGraphFastenTime.Name = "colGraphFastenTime";
			this.colGraphFastenTime.Visible = true;
			this.colGraphFastenTime.VisibleIndex = 5;
			this.colGraphTargetTorque.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphTargetTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphTargetTorque.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphTargetTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphTargetTorque.Caption = "Target torque";
			this.colGraphTargetTorque.DisplayFormat.FormatString = "{0:F2}";
			this.colGraphTargetTorque.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colGraphTargetTorque.FieldName = "TargetTorque";
			this.colGraphTargetTorque.Name = "colGraphTargetTorque";
			this.colGraphTargetTorque.Visible = true;
			this.colGraphTargetTorque.VisibleIndex = 6;
			this.colGraphTorque.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphTorque.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphTorque.Caption = "Torque";
			this.colGraphTorque.DisplayFormat.FormatString = "{0:F2}";
			this.colGraphTorque.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colGraphTorque.FieldName = "Torque";
			this.colGraphTorque.Name = "colGraphTorque";
			this.colGraphTorque.Visible = true;
			this.colGraphTorque.VisibleIndex = 7;
			this.colGraphSpeed.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphSpeed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphSpeed.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphSpeed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphSpeed.Caption = "Speed";
			this.colGraphSpeed.DisplayFormat.FormatString = "{0} rpm";
			this.colGraphSpeed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colGraphSpeed.FieldName = "Speed";
			this.colGraphSpeed.Name = "colGraphSpeed";
			this.colGraphSpeed.Visible = true;
			this.colGraphSpeed.VisibleIndex = 8;
			this.colGraphAngle1.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphAngle1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphAngle1.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphAngle1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphAngle1.Caption = "Angle 1";
			this.colGraphAngle1.DisplayFormat.FormatString = "{0} º";
			this.colGraphAngle1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colGraphAngle1.FieldName = "Angle1";
			this.colGraphAngle1.Name = "colGraphAngle1";
			this.colGraphAngle1.Visible = true;
			this.colGraphAngle1.VisibleIndex = 9;
			this.colGraphAngle2.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphAngle2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphAngle2.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphAngle2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphAngle2.Caption = "Angle 2";
			this.colGraphAngle2.DisplayFormat.FormatString = "{0} º";
			this.colGraphAngle2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colGraphAngle2.FieldName = "Angle2";
			this.colGraphAngle2.Name = "colGraphAngle2";
			this.colGraphAngle2.Visible = true;
			this.colGraphAngle2.VisibleIndex = 10;
			this.colGraphSnugAngle.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphSnugAngle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphSnugAngle.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphSnugAngle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphSnugAngle.Caption = "Snug angle";
			this.colGraphSnugAngle.DisplayFormat.FormatString = "{0} º";
			this.colGraphSnugAngle.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colGraphSnugAngle.FieldName = "SnugAngle";
			this.colGraphSnugAngle.Name = "colGraphSnugAngle";
			this.colGraphSnugAngle.Visible = true;
			this.colGraphSnugAngle.VisibleIndex = 11;
			this.colGraphError.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphError.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphError.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphError.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphError.Caption = "Error code";
			this.colGraphError.DisplayFormat.FormatString = "{0:D3}";
			this.colGraphError.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colGraphError.FieldName = "Error";
			this.colGraphError.Name = "colGraphError";
			this.colGraphError.Visible = true;
			this.colGraphError.VisibleIndex = 12;
			this.colGraphRemainScrew.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphRemainScrew.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphRemainScrew.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphRemainScrew.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphRemainScrew.Caption = "Remain screw";
			this.colGraphRemainScrew.FieldName = "RemainScrew";
			this.colGraphRemainScrew.Name = "colGraphRemainScrew";
			this.colGraphRemainScrew.Visible = true;
			this.colGraphRemainScrew.VisibleIndex = 13;
			this.colGraphStatus.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphStatus.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphStatus.Caption = "Status";
			this.colGraphStatus.FieldName = "Status";
			this.colGraphStatus.Name = "colGraphStatus";
			this.colGraphStatus.Visible = true;
			this.colGraphStatus.VisibleIndex = 14;
			this.colGraphData.Caption = "Data";
			this.colGraphData.FieldName = "GraphData";
			this.colGraphData.Name = "colGraphData";
			this.btGraph.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.btGraph.Appearance.Options.UseTextOptions = true;
			this.btGraph.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btGraph.ImageOptions.ImageIndex = 0;
			this.btGraph.ImageOptions.ImageList = this.imgButton;
			this.btGraph.Location = new System.Drawing.Point(897, 468);
			this.btGraph.Name = "btGraph";
			this.btGraph.Size = new System.Drawing.Size(100, 43);
			this.btGraph.TabIndex = 90;
			this.btGraph.Text = "Start";
			this.btGraph.Click += new System.EventHandler(this.btGraphAction_Click);
			this.chart.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			xyDiagram.AxisX.VisibleInPanesSerializable = "-1";
			xyDiagram.AxisY.VisibleInPanesSerializable = "-1";
			xyDiagram.EnableAxisXScrolling = true;
			xyDiagram.EnableAxisXZooming = true;
			xyDiagram.EnableAxisYScrolling = true;
			xyDiagram.EnableAxisYZooming = true;
			secondaryAxisY.AxisID = 0;
			secondaryAxisY.Name = "Secondary AxisY 1";
			secondaryAxisY.Visibility = DevExpress.Utils.DefaultBoolean.True;
			secondaryAxisY.VisibleInPanesSerializable = "-1";
			xyDiagram.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SecondaryAxisY[] { secondaryAxisY });
			this.chart.Diagram = xyDiagram;
			this.chart.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Left;
			this.chart.Legend.Name = "Default Legend";
			this.chart.Location = new System.Drawing.Point(0, 0);
			this.chart.Name = "chart";
			series.Name = "Channel 1";
			splineSeriesView.LineMarkerOptions.Size = 1;
			splineSeriesView.LineTensionPercent = 20;
			series.View = splineSeriesView;
			series2.Name = "Channel 2";
			((DevExpress.XtraCharts.XYDiagram2DSeriesViewBase)splineSeriesView2).AxisYName = "Secondary AxisY 1";
			splineSeriesView2.LineMarkerOptions.Size = 1;
			splineSeriesView2.LineTensionPercent = 20;
			series2.View = splineSeriesView2;
			series2.Visible = false;
			this.chart.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series, series2 };
			this.chart.Size = new System.Drawing.Size(1000, 243);
			this.chart.TabIndex = 89;
			this.chart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tbAutoSavePath);
			this.Controls.Add(this.cbAutoSave);
			this.Controls.Add(this.cbChannel1);
			this.Controls.Add(this.cbChannel2);
			this.Controls.Add(this.cbSampling);
			this.Controls.Add(this.cbOption);
			this.Controls.Add(this.lbOption);
			this.Controls.Add(this.lbCh2);
			this.Controls.Add(this.lbSampling);
			this.Controls.Add(this.lbCh1);
			this.Controls.Add(this.btGraphOpen);
			this.Controls.Add(this.btGraphClear);
			this.Controls.Add(this.btGraphSave);
			this.Controls.Add(this.gcGraph);
			this.Controls.Add(this.btGraph);
			this.Controls.Add(this.chart);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "PageGraphBpt";
			this.Size = new System.Drawing.Size(1000, 514);
			this.Load += new System.EventHandler(this.PageGraph_Load);
			((System.ComponentModel.ISupportInitialize)(this.barMgr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popChartMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbAutoSavePath.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAutoSave.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbChannel1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbChannel2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbSampling.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOption.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcGraph)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvGraph)).EndInit();
			((System.ComponentModel.ISupportInitialize)(secondaryAxisY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(xyDiagram)).EndInit();
			((System.ComponentModel.ISupportInitialize)(splineSeriesView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series)).EndInit();
			((System.ComponentModel.ISupportInitialize)(splineSeriesView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
