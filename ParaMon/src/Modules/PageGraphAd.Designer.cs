namespace ParaMon.Modules
{
	partial class PageGraphAd
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraEditors.PanelControl pnGraphAction;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageGraphAd));
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
			DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY1 = new DevExpress.XtraCharts.SecondaryAxisY();
			DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.SplineSeriesView splineSeriesView1 = new DevExpress.XtraCharts.SplineSeriesView();
			DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.SplineSeriesView splineSeriesView2 = new DevExpress.XtraCharts.SplineSeriesView();
			this.lbOption = new DevExpress.XtraEditors.LabelControl();
			this.lbSampling = new DevExpress.XtraEditors.LabelControl();
			this.lbCh2 = new DevExpress.XtraEditors.LabelControl();
			this.lbCh1 = new DevExpress.XtraEditors.LabelControl();
			this.btGraph = new DevExpress.XtraEditors.SimpleButton();
			this.imgButton = new DevExpress.Utils.ImageCollection(this.components);
			this.cbOption = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cbSampling = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cbChannel2 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cbChannel1 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.tbAutoSavePath = new DevExpress.XtraEditors.ButtonEdit();
			this.cbAutoSave = new DevExpress.XtraEditors.CheckEdit();
			this.btGraphClear = new DevExpress.XtraEditors.SimpleButton();
			this.btGraphOpen = new DevExpress.XtraEditors.SimpleButton();
			this.btGraphSave = new DevExpress.XtraEditors.SimpleButton();
			this.colGraphChannel2 = new DevExpress.XtraGrid.Columns.GridColumn();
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
			this.colGraphSampling = new DevExpress.XtraGrid.Columns.GridColumn();
			this.popChartMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.bbExportChart = new DevExpress.XtraBars.BarButtonItem();
			this.barMgr = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.colGraphChannel1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pnGraph = new DevExpress.XtraEditors.SplitContainerControl();
			this.chart = new DevExpress.XtraCharts.ChartControl();
			this.gcGraph = new DevExpress.XtraGrid.GridControl();
			this.gvGraph = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colGraphIndex = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGraphTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.saveTimer = new System.Windows.Forms.Timer(this.components);
			pnGraphAction = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(pnGraphAction)).BeginInit();
			pnGraphAction.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOption.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbSampling.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbChannel2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbChannel1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbAutoSavePath.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAutoSave.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popChartMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barMgr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnGraph)).BeginInit();
			this.pnGraph.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(splineSeriesView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcGraph)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvGraph)).BeginInit();
			this.SuspendLayout();
			// 
			// pnGraphAction
			// 
			pnGraphAction.Controls.Add(this.lbOption);
			pnGraphAction.Controls.Add(this.lbSampling);
			pnGraphAction.Controls.Add(this.lbCh2);
			pnGraphAction.Controls.Add(this.lbCh1);
			pnGraphAction.Controls.Add(this.btGraph);
			pnGraphAction.Controls.Add(this.cbOption);
			pnGraphAction.Controls.Add(this.cbSampling);
			pnGraphAction.Controls.Add(this.cbChannel2);
			pnGraphAction.Controls.Add(this.cbChannel1);
			pnGraphAction.Controls.Add(this.tbAutoSavePath);
			pnGraphAction.Controls.Add(this.cbAutoSave);
			pnGraphAction.Controls.Add(this.btGraphClear);
			pnGraphAction.Controls.Add(this.btGraphOpen);
			pnGraphAction.Controls.Add(this.btGraphSave);
			resources.ApplyResources(pnGraphAction, "pnGraphAction");
			pnGraphAction.Name = "pnGraphAction";
			// 
			// lbOption
			// 
			resources.ApplyResources(this.lbOption, "lbOption");
			this.lbOption.Name = "lbOption";
			// 
			// lbSampling
			// 
			resources.ApplyResources(this.lbSampling, "lbSampling");
			this.lbSampling.Name = "lbSampling";
			// 
			// lbCh2
			// 
			resources.ApplyResources(this.lbCh2, "lbCh2");
			this.lbCh2.Name = "lbCh2";
			// 
			// lbCh1
			// 
			resources.ApplyResources(this.lbCh1, "lbCh1");
			this.lbCh1.Name = "lbCh1";
			// 
			// btGraph
			// 
			resources.ApplyResources(this.btGraph, "btGraph");
			this.btGraph.ImageOptions.ImageIndex = ((int)(resources.GetObject("btGraph.ImageOptions.ImageIndex")));
			this.btGraph.ImageOptions.ImageList = this.imgButton;
			this.btGraph.Name = "btGraph";
			this.btGraph.Click += new System.EventHandler(this.btGraphAction_Click);
			// 
			// imgButton
			// 
			resources.ApplyResources(this.imgButton, "imgButton");
			this.imgButton.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgButton.ImageStream")));
			this.imgButton.Images.SetKeyName(0, "play_32x32.png");
			this.imgButton.Images.SetKeyName(1, "stop_32x32.png");
			// 
			// cbOption
			// 
			resources.ApplyResources(this.cbOption, "cbOption");
			this.cbOption.Name = "cbOption";
			this.cbOption.Properties.AutoHeight = ((bool)(resources.GetObject("cbOption.Properties.AutoHeight")));
			this.cbOption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbOption.Properties.Buttons"))))});
			this.cbOption.Properties.DropDownItemHeight = 30;
			this.cbOption.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// cbSampling
			// 
			resources.ApplyResources(this.cbSampling, "cbSampling");
			this.cbSampling.Name = "cbSampling";
			this.cbSampling.Properties.AutoHeight = ((bool)(resources.GetObject("cbSampling.Properties.AutoHeight")));
			this.cbSampling.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbSampling.Properties.Buttons"))))});
			this.cbSampling.Properties.DropDownItemHeight = 30;
			this.cbSampling.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// cbChannel2
			// 
			resources.ApplyResources(this.cbChannel2, "cbChannel2");
			this.cbChannel2.Name = "cbChannel2";
			this.cbChannel2.Properties.AutoHeight = ((bool)(resources.GetObject("cbChannel2.Properties.AutoHeight")));
			this.cbChannel2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbChannel2.Properties.Buttons"))))});
			this.cbChannel2.Properties.DropDownItemHeight = 30;
			this.cbChannel2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// cbChannel1
			// 
			resources.ApplyResources(this.cbChannel1, "cbChannel1");
			this.cbChannel1.Name = "cbChannel1";
			this.cbChannel1.Properties.AutoHeight = ((bool)(resources.GetObject("cbChannel1.Properties.AutoHeight")));
			this.cbChannel1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbChannel1.Properties.Buttons"))))});
			this.cbChannel1.Properties.DropDownItemHeight = 30;
			this.cbChannel1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbChannel1.SelectedIndexChanged += new System.EventHandler(this.cbChannel1_SelectedIndexChanged);
			// 
			// tbAutoSavePath
			// 
			resources.ApplyResources(this.tbAutoSavePath, "tbAutoSavePath");
			this.tbAutoSavePath.Name = "tbAutoSavePath";
			this.tbAutoSavePath.Properties.AutoHeight = ((bool)(resources.GetObject("tbAutoSavePath.Properties.AutoHeight")));
			this.tbAutoSavePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbAutoSavePath.Properties.Buttons"))), resources.GetString("tbAutoSavePath.Properties.Buttons1"), ((int)(resources.GetObject("tbAutoSavePath.Properties.Buttons2"))), ((bool)(resources.GetObject("tbAutoSavePath.Properties.Buttons3"))), ((bool)(resources.GetObject("tbAutoSavePath.Properties.Buttons4"))), ((bool)(resources.GetObject("tbAutoSavePath.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("tbAutoSavePath.Properties.Buttons6"), ((object)(resources.GetObject("tbAutoSavePath.Properties.Buttons7"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("tbAutoSavePath.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("tbAutoSavePath.Properties.Buttons9"))))});
			this.tbAutoSavePath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.tbAutoSavePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tbAutoSavePath_ButtonClick);
			// 
			// cbAutoSave
			// 
			resources.ApplyResources(this.cbAutoSave, "cbAutoSave");
			this.cbAutoSave.Name = "cbAutoSave";
			this.cbAutoSave.Properties.Caption = resources.GetString("cbAutoSave.Properties.Caption");
			this.cbAutoSave.CheckedChanged += new System.EventHandler(this.cbAutoSave_CheckedChanged);
			// 
			// btGraphClear
			// 
			resources.ApplyResources(this.btGraphClear, "btGraphClear");
			this.btGraphClear.Appearance.Options.UseTextOptions = true;
			this.btGraphClear.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btGraphClear.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btGraphClear.ImageOptions.Image")));
			this.btGraphClear.Name = "btGraphClear";
			this.btGraphClear.Click += new System.EventHandler(this.btGraphAction_Click);
			// 
			// btGraphOpen
			// 
			resources.ApplyResources(this.btGraphOpen, "btGraphOpen");
			this.btGraphOpen.Appearance.Options.UseTextOptions = true;
			this.btGraphOpen.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btGraphOpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btGraphOpen.ImageOptions.Image")));
			this.btGraphOpen.Name = "btGraphOpen";
			this.btGraphOpen.Click += new System.EventHandler(this.btGraphAction_Click);
			// 
			// btGraphSave
			// 
			resources.ApplyResources(this.btGraphSave, "btGraphSave");
			this.btGraphSave.Appearance.Options.UseTextOptions = true;
			this.btGraphSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btGraphSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btGraphSave.ImageOptions.Image")));
			this.btGraphSave.Name = "btGraphSave";
			this.btGraphSave.Click += new System.EventHandler(this.btGraphAction_Click);
			// 
			// colGraphChannel2
			// 
			this.colGraphChannel2.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphChannel2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphChannel2.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphChannel2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.colGraphChannel2, "colGraphChannel2");
			this.colGraphChannel2.FieldName = "Channel2";
			this.colGraphChannel2.Name = "colGraphChannel2";
			// 
			// colGraphOption
			// 
			resources.ApplyResources(this.colGraphOption, "colGraphOption");
			this.colGraphOption.FieldName = "Option";
			this.colGraphOption.Name = "colGraphOption";
			// 
			// colGraphLength
			// 
			resources.ApplyResources(this.colGraphLength, "colGraphLength");
			this.colGraphLength.FieldName = "Length";
			this.colGraphLength.Name = "colGraphLength";
			// 
			// colGraphFastenTime
			// 
			this.colGraphFastenTime.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphFastenTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphFastenTime.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphFastenTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.colGraphFastenTime, "colGraphFastenTime");
			this.colGraphFastenTime.DisplayFormat.FormatString = "{0} ms";
			this.colGraphFastenTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colGraphFastenTime.FieldName = "FastenTime";
			this.colGraphFastenTime.Name = "colGraphFastenTime";
			// 
			// colGraphTargetTorque
			// 
			this.colGraphTargetTorque.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphTargetTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphTargetTorque.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphTargetTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.colGraphTargetTorque, "colGraphTargetTorque");
			this.colGraphTargetTorque.DisplayFormat.FormatString = "{0:F2}";
			this.colGraphTargetTorque.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colGraphTargetTorque.FieldName = "TargetTorque";
			this.colGraphTargetTorque.Name = "colGraphTargetTorque";
			// 
			// colGraphTorque
			// 
			this.colGraphTorque.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphTorque.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.colGraphTorque, "colGraphTorque");
			this.colGraphTorque.DisplayFormat.FormatString = "{0:F2}";
			this.colGraphTorque.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colGraphTorque.FieldName = "Torque";
			this.colGraphTorque.Name = "colGraphTorque";
			// 
			// colGraphSpeed
			// 
			this.colGraphSpeed.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphSpeed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphSpeed.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphSpeed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.colGraphSpeed, "colGraphSpeed");
			this.colGraphSpeed.DisplayFormat.FormatString = "{0} rpm";
			this.colGraphSpeed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colGraphSpeed.FieldName = "Speed";
			this.colGraphSpeed.Name = "colGraphSpeed";
			// 
			// colGraphAngle1
			// 
			this.colGraphAngle1.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphAngle1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphAngle1.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphAngle1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.colGraphAngle1, "colGraphAngle1");
			this.colGraphAngle1.DisplayFormat.FormatString = "{0} º";
			this.colGraphAngle1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colGraphAngle1.FieldName = "Angle1";
			this.colGraphAngle1.Name = "colGraphAngle1";
			// 
			// colGraphAngle2
			// 
			this.colGraphAngle2.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphAngle2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphAngle2.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphAngle2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.colGraphAngle2, "colGraphAngle2");
			this.colGraphAngle2.DisplayFormat.FormatString = "{0} º";
			this.colGraphAngle2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colGraphAngle2.FieldName = "Angle2";
			this.colGraphAngle2.Name = "colGraphAngle2";
			// 
			// colGraphSnugAngle
			// 
			this.colGraphSnugAngle.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphSnugAngle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphSnugAngle.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphSnugAngle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.colGraphSnugAngle, "colGraphSnugAngle");
			this.colGraphSnugAngle.DisplayFormat.FormatString = "{0} º";
			this.colGraphSnugAngle.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colGraphSnugAngle.FieldName = "SnugAngle";
			this.colGraphSnugAngle.Name = "colGraphSnugAngle";
			// 
			// colGraphError
			// 
			this.colGraphError.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphError.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphError.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphError.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.colGraphError, "colGraphError");
			this.colGraphError.DisplayFormat.FormatString = "{0:D3}";
			this.colGraphError.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colGraphError.FieldName = "Error";
			this.colGraphError.Name = "colGraphError";
			// 
			// colGraphRemainScrew
			// 
			this.colGraphRemainScrew.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphRemainScrew.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphRemainScrew.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphRemainScrew.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.colGraphRemainScrew, "colGraphRemainScrew");
			this.colGraphRemainScrew.FieldName = "RemainScrew";
			this.colGraphRemainScrew.Name = "colGraphRemainScrew";
			// 
			// colGraphStatus
			// 
			this.colGraphStatus.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphStatus.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.colGraphStatus, "colGraphStatus");
			this.colGraphStatus.FieldName = "Status";
			this.colGraphStatus.Name = "colGraphStatus";
			// 
			// colGraphData
			// 
			resources.ApplyResources(this.colGraphData, "colGraphData");
			this.colGraphData.FieldName = "GraphData";
			this.colGraphData.Name = "colGraphData";
			// 
			// colGraphSampling
			// 
			this.colGraphSampling.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphSampling.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphSampling.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphSampling.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.colGraphSampling, "colGraphSampling");
			this.colGraphSampling.FieldName = "Sampling";
			this.colGraphSampling.Name = "colGraphSampling";
			// 
			// popChartMenu
			// 
			this.popChartMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.bbExportChart)});
			this.popChartMenu.Manager = this.barMgr;
			this.popChartMenu.Name = "popChartMenu";
			// 
			// bbExportChart
			// 
			resources.ApplyResources(this.bbExportChart, "bbExportChart");
			this.bbExportChart.Id = 0;
			this.bbExportChart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbExportChart.ImageOptions.Image")));
			this.bbExportChart.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbExportChart.ImageOptions.LargeImage")));
			this.bbExportChart.Name = "bbExportChart";
			this.bbExportChart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbExportChart_ItemClick);
			// 
			// barMgr
			// 
			this.barMgr.DockControls.Add(this.barDockControlTop);
			this.barMgr.DockControls.Add(this.barDockControlBottom);
			this.barMgr.DockControls.Add(this.barDockControlLeft);
			this.barMgr.DockControls.Add(this.barDockControlRight);
			this.barMgr.Form = this;
			this.barMgr.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.bbExportChart});
			this.barMgr.MaxItemId = 1;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
			this.barDockControlTop.Manager = this.barMgr;
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
			this.barDockControlBottom.Manager = this.barMgr;
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
			this.barDockControlLeft.Manager = this.barMgr;
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
			this.barDockControlRight.Manager = this.barMgr;
			// 
			// colGraphChannel1
			// 
			this.colGraphChannel1.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphChannel1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphChannel1.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphChannel1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.colGraphChannel1, "colGraphChannel1");
			this.colGraphChannel1.FieldName = "Channel1";
			this.colGraphChannel1.Name = "colGraphChannel1";
			// 
			// pnGraph
			// 
			resources.ApplyResources(this.pnGraph, "pnGraph");
			this.pnGraph.Horizontal = false;
			this.pnGraph.Name = "pnGraph";
			// 
			// pnGraph.Panel1
			// 
			this.pnGraph.Panel1.Controls.Add(this.chart);
			resources.ApplyResources(this.pnGraph.Panel1, "pnGraph.Panel1");
			// 
			// pnGraph.Panel2
			// 
			this.pnGraph.Panel2.Controls.Add(this.gcGraph);
			resources.ApplyResources(this.pnGraph.Panel2, "pnGraph.Panel2");
			this.pnGraph.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
			this.pnGraph.SplitterPosition = 236;
			// 
			// chart
			// 
			xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
			xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
			xyDiagram1.EnableAxisXScrolling = true;
			xyDiagram1.EnableAxisXZooming = true;
			xyDiagram1.EnableAxisYScrolling = true;
			xyDiagram1.EnableAxisYZooming = true;
			secondaryAxisY1.AxisID = 0;
			secondaryAxisY1.Name = "Secondary AxisY 1";
			secondaryAxisY1.Visibility = DevExpress.Utils.DefaultBoolean.True;
			secondaryAxisY1.VisibleInPanesSerializable = "-1";
			xyDiagram1.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SecondaryAxisY[] {
			secondaryAxisY1});
			this.chart.Diagram = xyDiagram1;
			resources.ApplyResources(this.chart, "chart");
			this.chart.Legend.AlignmentHorizontal = ((DevExpress.XtraCharts.LegendAlignmentHorizontal)(resources.GetObject("chart.Legend.AlignmentHorizontal")));
			this.chart.Legend.Name = "Default Legend";
			this.chart.Name = "chart";
			resources.ApplyResources(series1, "series1");
			splineSeriesView1.LineMarkerOptions.Size = 1;
			splineSeriesView1.LineTensionPercent = 20;
			series1.View = splineSeriesView1;
			resources.ApplyResources(series2, "series2");
			splineSeriesView2.AxisYName = "Secondary AxisY 1";
			splineSeriesView2.LineMarkerOptions.Size = 1;
			splineSeriesView2.LineTensionPercent = 20;
			series2.View = splineSeriesView2;
			series2.Visible = false;
			this.chart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
			series1,
			series2};
			this.chart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
			// 
			// gcGraph
			// 
			resources.ApplyResources(this.gcGraph, "gcGraph");
			this.gcGraph.MainView = this.gvGraph;
			this.gcGraph.Name = "gcGraph";
			this.gcGraph.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvGraph});
			// 
			// gvGraph
			// 
			this.gvGraph.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colGraphIndex,
			this.colGraphTime,
			this.colGraphChannel1,
			this.colGraphChannel2,
			this.colGraphSampling,
			this.colGraphOption,
			this.colGraphLength,
			this.colGraphFastenTime,
			this.colGraphTargetTorque,
			this.colGraphTorque,
			this.colGraphSpeed,
			this.colGraphAngle1,
			this.colGraphAngle2,
			this.colGraphSnugAngle,
			this.colGraphError,
			this.colGraphRemainScrew,
			this.colGraphStatus,
			this.colGraphData});
			this.gvGraph.DetailHeight = 375;
			this.gvGraph.GridControl = this.gcGraph;
			this.gvGraph.Name = "gvGraph";
			this.gvGraph.OptionsBehavior.Editable = false;
			this.gvGraph.OptionsBehavior.ReadOnly = true;
			this.gvGraph.OptionsView.ShowDetailButtons = false;
			this.gvGraph.OptionsView.ShowIndicator = false;
			this.gvGraph.RowHeight = 32;
			this.gvGraph.DoubleClick += new System.EventHandler(this.gvGraph_DoubleClick);
			// 
			// colGraphIndex
			// 
			this.colGraphIndex.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphIndex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphIndex.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphIndex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.colGraphIndex, "colGraphIndex");
			this.colGraphIndex.FieldName = "Index";
			this.colGraphIndex.Name = "colGraphIndex";
			// 
			// colGraphTime
			// 
			this.colGraphTime.AppearanceCell.Options.UseTextOptions = true;
			this.colGraphTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGraphTime.AppearanceHeader.Options.UseTextOptions = true;
			this.colGraphTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.colGraphTime, "colGraphTime");
			this.colGraphTime.DisplayFormat.FormatString = "HH:mm:ss.fff";
			this.colGraphTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colGraphTime.FieldName = "Time";
			this.colGraphTime.Name = "colGraphTime";
			// 
			// saveTimer
			// 
			this.saveTimer.Tick += new System.EventHandler(this.saveTimer_Tick);
			// 
			// PageGraphAd
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnGraph);
			this.Controls.Add(pnGraphAction);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "PageGraphAd";
			this.Load += new System.EventHandler(this.PageGraph_Load);
			this.Resize += new System.EventHandler(this.PageGraph_Resize);
			((System.ComponentModel.ISupportInitialize)(pnGraphAction)).EndInit();
			pnGraphAction.ResumeLayout(false);
			pnGraphAction.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOption.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbSampling.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbChannel2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbChannel1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbAutoSavePath.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAutoSave.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popChartMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barMgr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnGraph)).EndInit();
			this.pnGraph.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(splineSeriesView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcGraph)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvGraph)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraGrid.Columns.GridColumn colGraphChannel2;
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
		private DevExpress.XtraEditors.LabelControl lbOption;
		private DevExpress.XtraEditors.LabelControl lbSampling;
		private DevExpress.XtraEditors.LabelControl lbCh2;
		private DevExpress.XtraEditors.LabelControl lbCh1;
		private DevExpress.XtraEditors.SimpleButton btGraph;
		private DevExpress.XtraEditors.ComboBoxEdit cbOption;
		private DevExpress.XtraEditors.ComboBoxEdit cbSampling;
		private DevExpress.XtraEditors.ComboBoxEdit cbChannel2;
		private DevExpress.XtraEditors.ComboBoxEdit cbChannel1;
		private DevExpress.XtraEditors.ButtonEdit tbAutoSavePath;
		private DevExpress.XtraEditors.CheckEdit cbAutoSave;
		private DevExpress.XtraEditors.SimpleButton btGraphClear;
		private DevExpress.XtraEditors.SimpleButton btGraphOpen;
		private DevExpress.XtraEditors.SimpleButton btGraphSave;
		private DevExpress.XtraEditors.SplitContainerControl pnGraph;
		private DevExpress.XtraCharts.ChartControl chart;
		private DevExpress.XtraGrid.GridControl gcGraph;
		private DevExpress.XtraGrid.Views.Grid.GridView gvGraph;
		private DevExpress.XtraGrid.Columns.GridColumn colGraphIndex;
		private DevExpress.XtraGrid.Columns.GridColumn colGraphTime;
		private DevExpress.XtraGrid.Columns.GridColumn colGraphChannel1;
		private DevExpress.XtraGrid.Columns.GridColumn colGraphSampling;
		private DevExpress.XtraBars.PopupMenu popChartMenu;
		private DevExpress.XtraBars.BarManager barMgr;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem bbExportChart;
		private System.Windows.Forms.Timer saveTimer;
		private DevExpress.Utils.ImageCollection imgButton;
	}
}
