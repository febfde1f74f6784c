namespace ParaMon.Modules
{
    partial class PageGraphPro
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.PanelControl pnGraphAction;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageGraphPro));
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
            this.cbSelectedTool = new DevExpress.XtraEditors.CheckEdit();
            this.barMgr = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl17 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl18 = new DevExpress.XtraBars.BarDockControl();
            this.bbExportChart = new DevExpress.XtraBars.BarButtonItem();
            this.btGraph = new DevExpress.XtraEditors.SimpleButton();
            this.imgButton = new DevExpress.Utils.ImageCollection(this.components);
            this.lbSampling = new DevExpress.XtraEditors.LabelControl();
            this.lbCh2 = new DevExpress.XtraEditors.LabelControl();
            this.lbCh1 = new DevExpress.XtraEditors.LabelControl();
            this.cbSampling = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbChannel2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbChannel1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tbAutoSavePath = new DevExpress.XtraEditors.ButtonEdit();
            this.cbAutoSave = new DevExpress.XtraEditors.CheckEdit();
            this.btGraphClear = new DevExpress.XtraEditors.SimpleButton();
            this.btGraphOpen = new DevExpress.XtraEditors.SimpleButton();
            this.btGraphSave = new DevExpress.XtraEditors.SimpleButton();
            this.pnGraph = new DevExpress.XtraEditors.SplitContainerControl();
            this.chart = new DevExpress.XtraCharts.ChartControl();
            this.gcGraph = new DevExpress.XtraGrid.GridControl();
            this.gvGraph = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGraphIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphToolId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphChannel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphCountCh1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphChannel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphCountCh2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphSampling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphDecimal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphFastenTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphPreset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphTargetTorque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphTorque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphSpeed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphAngle1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphAngle2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphAngle3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphRemainScrew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphDirection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphSnugAngle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphSeating = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphClamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphPrevailing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphSnugTorque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl10 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl13 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl14 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl11 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl15 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl16 = new DevExpress.XtraBars.BarDockControl();
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            this.popChartMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            pnGraphAction = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(pnGraphAction)).BeginInit();
            pnGraphAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbSelectedTool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSampling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChannel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChannel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAutoSavePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAutoSave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnGraph.Panel1)).BeginInit();
            this.pnGraph.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnGraph.Panel2)).BeginInit();
            this.pnGraph.Panel2.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.popChartMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // pnGraphAction
            // 
            pnGraphAction.Controls.Add(this.cbSelectedTool);
            pnGraphAction.Controls.Add(this.btGraph);
            pnGraphAction.Controls.Add(this.lbSampling);
            pnGraphAction.Controls.Add(this.lbCh2);
            pnGraphAction.Controls.Add(this.lbCh1);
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
            // cbSelectedTool
            // 
            resources.ApplyResources(this.cbSelectedTool, "cbSelectedTool");
            this.cbSelectedTool.MenuManager = this.barMgr;
            this.cbSelectedTool.Name = "cbSelectedTool";
            this.cbSelectedTool.Properties.Caption = resources.GetString("cbSelectedTool.Properties.Caption");
            this.cbSelectedTool.CheckedChanged += new System.EventHandler(this.cbSelectedTool_CheckedChanged);
            // 
            // barMgr
            // 
            this.barMgr.DockControls.Add(this.barDockControlTop);
            this.barMgr.DockControls.Add(this.barDockControlBottom);
            this.barMgr.DockControls.Add(this.barDockControl17);
            this.barMgr.DockControls.Add(this.barDockControl18);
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
            // barDockControl17
            // 
            this.barDockControl17.CausesValidation = false;
            resources.ApplyResources(this.barDockControl17, "barDockControl17");
            this.barDockControl17.Manager = this.barMgr;
            // 
            // barDockControl18
            // 
            this.barDockControl18.CausesValidation = false;
            resources.ApplyResources(this.barDockControl18, "barDockControl18");
            this.barDockControl18.Manager = this.barMgr;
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
            // cbSampling
            // 
            resources.ApplyResources(this.cbSampling, "cbSampling");
            this.cbSampling.Name = "cbSampling";
            this.cbSampling.Properties.AutoHeight = ((bool)(resources.GetObject("cbSampling.Properties.AutoHeight")));
            this.cbSampling.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbSampling.Properties.Buttons"))))});
            this.cbSampling.Properties.DropDownItemHeight = 28;
            this.cbSampling.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // cbChannel2
            // 
            resources.ApplyResources(this.cbChannel2, "cbChannel2");
            this.cbChannel2.Name = "cbChannel2";
            this.cbChannel2.Properties.AutoHeight = ((bool)(resources.GetObject("cbChannel2.Properties.AutoHeight")));
            this.cbChannel2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbChannel2.Properties.Buttons"))))});
            this.cbChannel2.Properties.DropDownItemHeight = 28;
            this.cbChannel2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // cbChannel1
            // 
            resources.ApplyResources(this.cbChannel1, "cbChannel1");
            this.cbChannel1.Name = "cbChannel1";
            this.cbChannel1.Properties.AutoHeight = ((bool)(resources.GetObject("cbChannel1.Properties.AutoHeight")));
            this.cbChannel1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbChannel1.Properties.Buttons"))))});
            this.cbChannel1.Properties.DropDownItemHeight = 28;
            this.cbChannel1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // tbAutoSavePath
            // 
            resources.ApplyResources(this.tbAutoSavePath, "tbAutoSavePath");
            this.tbAutoSavePath.Name = "tbAutoSavePath";
            this.tbAutoSavePath.Properties.AutoHeight = ((bool)(resources.GetObject("tbAutoSavePath.Properties.AutoHeight")));
            this.tbAutoSavePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbAutoSavePath.Properties.Buttons"))), resources.GetString("tbAutoSavePath.Properties.Buttons1"), ((int)(resources.GetObject("tbAutoSavePath.Properties.Buttons2"))), ((bool)(resources.GetObject("tbAutoSavePath.Properties.Buttons3"))), ((bool)(resources.GetObject("tbAutoSavePath.Properties.Buttons4"))), ((bool)(resources.GetObject("tbAutoSavePath.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("tbAutoSavePath.Properties.Buttons6"), resources.GetObject("tbAutoSavePath.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("tbAutoSavePath.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("tbAutoSavePath.Properties.Buttons9"))))});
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
            // pnGraph
            // 
            resources.ApplyResources(this.pnGraph, "pnGraph");
            this.pnGraph.Horizontal = false;
            this.pnGraph.Name = "pnGraph";
            // 
            // pnGraph.Panel1
            // 
            this.pnGraph.Panel1.Controls.Add(this.chart);
            // 
            // pnGraph.Panel2
            // 
            this.pnGraph.Panel2.Controls.Add(this.gcGraph);
            this.pnGraph.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.pnGraph.SplitterPosition = 220;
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
            this.chart.Legend.LegendID = -1;
            this.chart.Legend.Name = "Default Legend";
            this.chart.Name = "chart";
            resources.ApplyResources(series1, "series1");
            series1.SeriesID = 0;
            splineSeriesView1.LineMarkerOptions.Size = 1;
            splineSeriesView1.LineTensionPercent = 20;
            series1.View = splineSeriesView1;
            resources.ApplyResources(series2, "series2");
            series2.SeriesID = 1;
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
            this.colGraphToolId,
            this.colGraphLength,
            this.colGraphChannel1,
            this.colGraphCountCh1,
            this.colGraphChannel2,
            this.colGraphCountCh2,
            this.colGraphSampling,
            this.colGraphDecimal,
            this.colGraphTime,
            this.colGraphId,
            this.colGraphFastenTime,
            this.colGraphPreset,
            this.colGraphTargetTorque,
            this.colGraphTorque,
            this.colGraphSpeed,
            this.colGraphAngle1,
            this.colGraphAngle2,
            this.colGraphAngle3,
            this.colGraphRemainScrew,
            this.colGraphError,
            this.colGraphDirection,
            this.colGraphStatus,
            this.colGraphSnugAngle,
            this.colGraphSeating,
            this.colGraphClamp,
            this.colGraphPrevailing,
            this.colGraphSnugTorque,
            this.colGraphBarcode});
            this.gvGraph.GridControl = this.gcGraph;
            this.gvGraph.Name = "gvGraph";
            this.gvGraph.OptionsBehavior.Editable = false;
            this.gvGraph.OptionsBehavior.ReadOnly = true;
            this.gvGraph.OptionsView.ShowDetailButtons = false;
            this.gvGraph.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvGraph.OptionsView.ShowIndicator = false;
            this.gvGraph.RowHeight = 30;
            this.gvGraph.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvGraph_CustomUnboundColumnData);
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
            this.colGraphIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colGraphToolId
            // 
            this.colGraphToolId.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphToolId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphToolId.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphToolId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphToolId, "colGraphToolId");
            this.colGraphToolId.FieldName = "ToolId";
            this.colGraphToolId.Name = "colGraphToolId";
            // 
            // colGraphLength
            // 
            this.colGraphLength.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphLength.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphLength.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphLength.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphLength, "colGraphLength");
            this.colGraphLength.FieldName = "Length";
            this.colGraphLength.Name = "colGraphLength";
            // 
            // colGraphChannel1
            // 
            this.colGraphChannel1.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphChannel1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphChannel1.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphChannel1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphChannel1, "colGraphChannel1");
            this.colGraphChannel1.FieldName = "TypeOfChannel1";
            this.colGraphChannel1.Name = "colGraphChannel1";
            // 
            // colGraphCountCh1
            // 
            this.colGraphCountCh1.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphCountCh1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphCountCh1.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphCountCh1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphCountCh1, "colGraphCountCh1");
            this.colGraphCountCh1.FieldName = "CountOfChannel1";
            this.colGraphCountCh1.Name = "colGraphCountCh1";
            // 
            // colGraphChannel2
            // 
            this.colGraphChannel2.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphChannel2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphChannel2.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphChannel2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphChannel2, "colGraphChannel2");
            this.colGraphChannel2.FieldName = "TypeOfChannel2";
            this.colGraphChannel2.Name = "colGraphChannel2";
            // 
            // colGraphCountCh2
            // 
            this.colGraphCountCh2.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphCountCh2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphCountCh2.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphCountCh2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphCountCh2, "colGraphCountCh2");
            this.colGraphCountCh2.FieldName = "CountOfChannel2";
            this.colGraphCountCh2.Name = "colGraphCountCh2";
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
            // colGraphDecimal
            // 
            this.colGraphDecimal.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphDecimal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphDecimal.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphDecimal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphDecimal, "colGraphDecimal");
            this.colGraphDecimal.FieldName = "Decimal";
            this.colGraphDecimal.Name = "colGraphDecimal";
            // 
            // colGraphTime
            // 
            this.colGraphTime.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphTime, "colGraphTime");
            this.colGraphTime.DisplayFormat.FormatString = "HH:mm:ss";
            this.colGraphTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colGraphTime.FieldName = "Time";
            this.colGraphTime.Name = "colGraphTime";
            // 
            // colGraphId
            // 
            this.colGraphId.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphId.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphId, "colGraphId");
            this.colGraphId.FieldName = "EventId";
            this.colGraphId.Name = "colGraphId";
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
            this.colGraphFastenTime.FieldName = "FasteningTime";
            this.colGraphFastenTime.Name = "colGraphFastenTime";
            // 
            // colGraphPreset
            // 
            this.colGraphPreset.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphPreset.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphPreset.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphPreset.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphPreset, "colGraphPreset");
            this.colGraphPreset.FieldName = "Preset";
            this.colGraphPreset.Name = "colGraphPreset";
            // 
            // colGraphTargetTorque
            // 
            this.colGraphTargetTorque.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphTargetTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphTargetTorque.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphTargetTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphTargetTorque, "colGraphTargetTorque");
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
            this.colGraphTorque.FieldName = "ConvertedTorque";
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
            // colGraphAngle3
            // 
            this.colGraphAngle3.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphAngle3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphAngle3.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphAngle3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphAngle3, "colGraphAngle3");
            this.colGraphAngle3.DisplayFormat.FormatString = "{0} º";
            this.colGraphAngle3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGraphAngle3.FieldName = "Angle3";
            this.colGraphAngle3.Name = "colGraphAngle3";
            // 
            // colGraphRemainScrew
            // 
            this.colGraphRemainScrew.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphRemainScrew.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphRemainScrew.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphRemainScrew.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphRemainScrew, "colGraphRemainScrew");
            this.colGraphRemainScrew.FieldName = "Screws";
            this.colGraphRemainScrew.Name = "colGraphRemainScrew";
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
            // colGraphDirection
            // 
            this.colGraphDirection.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphDirection.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphDirection.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphDirection.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphDirection, "colGraphDirection");
            this.colGraphDirection.FieldName = "Direction";
            this.colGraphDirection.Name = "colGraphDirection";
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
            // colGraphSeating
            // 
            this.colGraphSeating.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphSeating.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphSeating.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphSeating.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphSeating, "colGraphSeating");
            this.colGraphSeating.FieldName = "SeatingTorque";
            this.colGraphSeating.Name = "colGraphSeating";
            // 
            // colGraphClamp
            // 
            this.colGraphClamp.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphClamp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphClamp.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphClamp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphClamp, "colGraphClamp");
            this.colGraphClamp.FieldName = "ClampTorque";
            this.colGraphClamp.Name = "colGraphClamp";
            // 
            // colGraphPrevailing
            // 
            this.colGraphPrevailing.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphPrevailing.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphPrevailing.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphPrevailing.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphPrevailing, "colGraphPrevailing");
            this.colGraphPrevailing.FieldName = "PrevailingTorque";
            this.colGraphPrevailing.Name = "colGraphPrevailing";
            // 
            // colGraphSnugTorque
            // 
            this.colGraphSnugTorque.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphSnugTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphSnugTorque.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphSnugTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphSnugTorque, "colGraphSnugTorque");
            this.colGraphSnugTorque.FieldName = "SnugTorque";
            this.colGraphSnugTorque.Name = "colGraphSnugTorque";
            // 
            // colGraphBarcode
            // 
            this.colGraphBarcode.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphBarcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphBarcode.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphBarcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphBarcode, "colGraphBarcode");
            this.colGraphBarcode.FieldName = "Barcode";
            this.colGraphBarcode.Name = "colGraphBarcode";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            resources.ApplyResources(this.barDockControl1, "barDockControl1");
            this.barDockControl1.Manager = null;
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            resources.ApplyResources(this.barDockControl2, "barDockControl2");
            this.barDockControl2.Manager = null;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = null;
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            resources.ApplyResources(this.barDockControl3, "barDockControl3");
            this.barDockControl3.Manager = null;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = null;
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            resources.ApplyResources(this.barDockControl4, "barDockControl4");
            this.barDockControl4.Manager = null;
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            resources.ApplyResources(this.barDockControl7, "barDockControl7");
            this.barDockControl7.Manager = null;
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            resources.ApplyResources(this.barDockControl6, "barDockControl6");
            this.barDockControl6.Manager = null;
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            resources.ApplyResources(this.barDockControl8, "barDockControl8");
            this.barDockControl8.Manager = null;
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            resources.ApplyResources(this.barDockControl5, "barDockControl5");
            this.barDockControl5.Manager = null;
            // 
            // barDockControl9
            // 
            this.barDockControl9.CausesValidation = false;
            resources.ApplyResources(this.barDockControl9, "barDockControl9");
            this.barDockControl9.Manager = null;
            // 
            // barDockControl10
            // 
            this.barDockControl10.CausesValidation = false;
            resources.ApplyResources(this.barDockControl10, "barDockControl10");
            this.barDockControl10.Manager = null;
            // 
            // barDockControl13
            // 
            this.barDockControl13.CausesValidation = false;
            resources.ApplyResources(this.barDockControl13, "barDockControl13");
            this.barDockControl13.Manager = null;
            // 
            // barDockControl12
            // 
            this.barDockControl12.CausesValidation = false;
            resources.ApplyResources(this.barDockControl12, "barDockControl12");
            this.barDockControl12.Manager = null;
            // 
            // barDockControl14
            // 
            this.barDockControl14.CausesValidation = false;
            resources.ApplyResources(this.barDockControl14, "barDockControl14");
            this.barDockControl14.Manager = null;
            // 
            // barDockControl11
            // 
            this.barDockControl11.CausesValidation = false;
            resources.ApplyResources(this.barDockControl11, "barDockControl11");
            this.barDockControl11.Manager = null;
            // 
            // barDockControl15
            // 
            this.barDockControl15.CausesValidation = false;
            resources.ApplyResources(this.barDockControl15, "barDockControl15");
            this.barDockControl15.Manager = null;
            // 
            // barDockControl16
            // 
            this.barDockControl16.CausesValidation = false;
            resources.ApplyResources(this.barDockControl16, "barDockControl16");
            this.barDockControl16.Manager = null;
            // 
            // saveTimer
            // 
            this.saveTimer.Tick += new System.EventHandler(this.saveTimer_Tick);
            // 
            // popChartMenu
            // 
            this.popChartMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbExportChart)});
            this.popChartMenu.Manager = this.barMgr;
            this.popChartMenu.Name = "popChartMenu";
            // 
            // PageGraphPro
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnGraph);
            this.Controls.Add(pnGraphAction);
            this.Controls.Add(this.barDockControl17);
            this.Controls.Add(this.barDockControl18);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PageGraphPro";
            this.Load += new System.EventHandler(this.PageGraph_Load);
            this.Resize += new System.EventHandler(this.PageGraph_Resize);
            ((System.ComponentModel.ISupportInitialize)(pnGraphAction)).EndInit();
            pnGraphAction.ResumeLayout(false);
            pnGraphAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbSelectedTool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSampling.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChannel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChannel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAutoSavePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAutoSave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnGraph.Panel1)).EndInit();
            this.pnGraph.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnGraph.Panel2)).EndInit();
            this.pnGraph.Panel2.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.popChartMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl pnGraph;
        private DevExpress.XtraCharts.ChartControl chart;
        private DevExpress.XtraGrid.GridControl gcGraph;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGraph;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphToolId;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphLength;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphChannel1;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphCountCh1;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphChannel2;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphCountCh2;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphSampling;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphDecimal;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphTime;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphId;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphFastenTime;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphPreset;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphTargetTorque;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphTorque;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphSpeed;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphAngle1;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphAngle2;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphAngle3;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphRemainScrew;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphError;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphDirection;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphSnugAngle;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphSeating;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphClamp;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphPrevailing;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphSnugTorque;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphBarcode;
        private DevExpress.XtraEditors.SimpleButton btGraph;
        private DevExpress.XtraEditors.LabelControl lbSampling;
        private DevExpress.XtraEditors.LabelControl lbCh2;
        private DevExpress.XtraEditors.LabelControl lbCh1;
        private DevExpress.XtraEditors.ComboBoxEdit cbSampling;
        private DevExpress.XtraEditors.ComboBoxEdit cbChannel2;
        private DevExpress.XtraEditors.ComboBoxEdit cbChannel1;
        private DevExpress.XtraEditors.ButtonEdit tbAutoSavePath;
        private DevExpress.XtraEditors.CheckEdit cbAutoSave;
        private DevExpress.XtraEditors.SimpleButton btGraphClear;
        private DevExpress.XtraEditors.SimpleButton btGraphOpen;
        private DevExpress.XtraEditors.SimpleButton btGraphSave;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl9;
        private DevExpress.XtraBars.BarDockControl barDockControl10;
        private DevExpress.XtraBars.BarDockControl barDockControl13;
        private DevExpress.XtraBars.BarDockControl barDockControl12;
        private DevExpress.XtraBars.BarDockControl barDockControl14;
        private DevExpress.XtraBars.BarDockControl barDockControl11;
        private DevExpress.XtraBars.BarDockControl barDockControl15;
        private DevExpress.XtraBars.BarDockControl barDockControl16;
        private System.Windows.Forms.Timer saveTimer;
        private DevExpress.Utils.ImageCollection imgButton;
        private DevExpress.XtraBars.PopupMenu popChartMenu;
        private DevExpress.XtraBars.BarManager barMgr;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControl17;
        private DevExpress.XtraBars.BarDockControl barDockControl18;
        private DevExpress.XtraBars.BarButtonItem bbExportChart;
        private DevExpress.XtraEditors.CheckEdit cbSelectedTool;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphIndex;
    }
}
