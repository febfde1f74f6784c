namespace ParaMon.Modules
{
    partial class PageGraphReal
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
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY1 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView1 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView2 = new DevExpress.XtraCharts.SplineSeriesView();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageGraphReal));
            this.chart = new DevExpress.XtraCharts.ChartControl();
            this.btGraph = new DevExpress.XtraEditors.SimpleButton();
            this.imgButton = new DevExpress.Utils.ImageCollection(this.components);
            this.gcGraph = new DevExpress.XtraGrid.GridControl();
            this.gvGraph = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGraphIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphChannel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphChannel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphFastenTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphTargetTorque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphTorque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphSeatingTorque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphClampTorque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphPrevailingTorque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphCompensationTorque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphSpeed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphAngle1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphAngle2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphSnugAngle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphRemainScrew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btGraphOpen = new DevExpress.XtraEditors.SimpleButton();
            this.btGraphClear = new DevExpress.XtraEditors.SimpleButton();
            this.btGraphSave = new DevExpress.XtraEditors.SimpleButton();
            this.tbAutoSavePath = new DevExpress.XtraEditors.ButtonEdit();
            this.cbAutoSave = new DevExpress.XtraEditors.CheckEdit();
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            this.barMgr = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbExportChart = new DevExpress.XtraBars.BarButtonItem();
            this.popChartMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.lbCh2 = new DevExpress.XtraEditors.LabelControl();
            this.cbChannel2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbCh1 = new DevExpress.XtraEditors.LabelControl();
            this.cbChannel1 = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAutoSavePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAutoSave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popChartMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChannel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChannel1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chart
            // 
            this.chart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.chart.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Left;
            this.chart.Legend.Name = "Default Legend";
            this.chart.Location = new System.Drawing.Point(0, 0);
            this.chart.Name = "chart";
            series1.Name = "Channel 1";
            splineSeriesView1.LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Square;
            splineSeriesView1.LineMarkerOptions.Size = 1;
            splineSeriesView1.LineTensionPercent = 20;
            series1.View = splineSeriesView1;
            series2.Name = "Channel 2";
            splineSeriesView2.AxisYName = "Secondary AxisY 1";
            splineSeriesView2.LineTensionPercent = 20;
            series2.View = splineSeriesView2;
            series2.Visible = false;
            this.chart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1,
            series2};
            this.chart.Size = new System.Drawing.Size(1000, 243);
            this.chart.TabIndex = 0;
            this.chart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            // 
            // btGraph
            // 
            this.btGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btGraph.Appearance.Options.UseTextOptions = true;
            this.btGraph.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btGraph.ImageOptions.ImageIndex = 0;
            this.btGraph.ImageOptions.ImageList = this.imgButton;
            this.btGraph.Location = new System.Drawing.Point(897, 468);
            this.btGraph.Name = "btGraph";
            this.btGraph.Size = new System.Drawing.Size(100, 43);
            this.btGraph.TabIndex = 71;
            this.btGraph.Text = "Start";
            this.btGraph.Click += new System.EventHandler(this.btGraphAction_Click);
            // 
            // imgButton
            // 
            this.imgButton.ImageSize = new System.Drawing.Size(32, 32);
            this.imgButton.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgButton.ImageStream")));
            this.imgButton.Images.SetKeyName(0, "play_32x32.png");
            this.imgButton.Images.SetKeyName(1, "stop_32x32.png");
            // 
            // gcGraph
            // 
            this.gcGraph.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcGraph.Location = new System.Drawing.Point(0, 250);
            this.gcGraph.MainView = this.gvGraph;
            this.gcGraph.Name = "gcGraph";
            this.gcGraph.Size = new System.Drawing.Size(1000, 214);
            this.gcGraph.TabIndex = 72;
            this.gcGraph.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGraph});
            // 
            // gvGraph
            // 
            this.gvGraph.ColumnPanelRowHeight = 32;
            this.gvGraph.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGraphIndex,
            this.colGraphTime,
            this.colGraphChannel1,
            this.colGraphChannel2,
            this.colGraphLength,
            this.colGraphFastenTime,
            this.colGraphTargetTorque,
            this.colGraphTorque,
            this.colGraphSeatingTorque,
            this.colGraphClampTorque,
            this.colGraphPrevailingTorque,
            this.colGraphCompensationTorque,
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
            this.gvGraph.OptionsCustomization.AllowColumnMoving = false;
            this.gvGraph.OptionsCustomization.AllowColumnResizing = false;
            this.gvGraph.OptionsCustomization.AllowFilter = false;
            this.gvGraph.OptionsCustomization.AllowGroup = false;
            this.gvGraph.OptionsCustomization.AllowSort = false;
            this.gvGraph.OptionsView.ShowDetailButtons = false;
            this.gvGraph.OptionsView.ShowGroupPanel = false;
            this.gvGraph.RowHeight = 32;
            this.gvGraph.DoubleClick += new System.EventHandler(this.gvGraph_DoubleClick);
            // 
            // colGraphIndex
            // 
            this.colGraphIndex.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphIndex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphIndex.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphIndex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphIndex.Caption = "Index";
            this.colGraphIndex.FieldName = "Index";
            this.colGraphIndex.Name = "colGraphIndex";
            this.colGraphIndex.Visible = true;
            this.colGraphIndex.VisibleIndex = 0;
            // 
            // colGraphTime
            // 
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
            // 
            // colGraphChannel1
            // 
            this.colGraphChannel1.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphChannel1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphChannel1.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphChannel1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphChannel1.Caption = "Channel 1";
            this.colGraphChannel1.FieldName = "Channel1";
            this.colGraphChannel1.Name = "colGraphChannel1";
            this.colGraphChannel1.Visible = true;
            this.colGraphChannel1.VisibleIndex = 2;
            // 
            // colGraphChannel2
            // 
            this.colGraphChannel2.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphChannel2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphChannel2.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphChannel2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphChannel2.Caption = "Channel 2";
            this.colGraphChannel2.FieldName = "Channel2";
            this.colGraphChannel2.Name = "colGraphChannel2";
            this.colGraphChannel2.Visible = true;
            this.colGraphChannel2.VisibleIndex = 3;
            // 
            // colGraphLength
            // 
            this.colGraphLength.Caption = "Length";
            this.colGraphLength.FieldName = "Length";
            this.colGraphLength.Name = "colGraphLength";
            // 
            // colGraphFastenTime
            // 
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
            this.colGraphFastenTime.VisibleIndex = 4;
            // 
            // colGraphTargetTorque
            // 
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
            this.colGraphTargetTorque.VisibleIndex = 9;
            // 
            // colGraphTorque
            // 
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
            this.colGraphTorque.VisibleIndex = 10;
            // 
            // colGraphSeatingTorque
            // 
            this.colGraphSeatingTorque.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphSeatingTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphSeatingTorque.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphSeatingTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphSeatingTorque.Caption = "Seating torque";
            this.colGraphSeatingTorque.DisplayFormat.FormatString = "{0:F2}";
            this.colGraphSeatingTorque.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGraphSeatingTorque.FieldName = "SeatingTorque";
            this.colGraphSeatingTorque.Name = "colGraphSeatingTorque";
            this.colGraphSeatingTorque.Visible = true;
            this.colGraphSeatingTorque.VisibleIndex = 5;
            // 
            // colGraphClampTorque
            // 
            this.colGraphClampTorque.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphClampTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphClampTorque.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphClampTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphClampTorque.Caption = "Clamp torque";
            this.colGraphClampTorque.DisplayFormat.FormatString = "{0:F2}";
            this.colGraphClampTorque.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGraphClampTorque.FieldName = "ClampTorque";
            this.colGraphClampTorque.Name = "colGraphClampTorque";
            this.colGraphClampTorque.Visible = true;
            this.colGraphClampTorque.VisibleIndex = 6;
            // 
            // colGraphPrevailingTorque
            // 
            this.colGraphPrevailingTorque.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphPrevailingTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphPrevailingTorque.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphPrevailingTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphPrevailingTorque.Caption = "Prevailing torque";
            this.colGraphPrevailingTorque.DisplayFormat.FormatString = "{0:F2}";
            this.colGraphPrevailingTorque.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGraphPrevailingTorque.FieldName = "PrevailingTorque";
            this.colGraphPrevailingTorque.Name = "colGraphPrevailingTorque";
            this.colGraphPrevailingTorque.Visible = true;
            this.colGraphPrevailingTorque.VisibleIndex = 7;
            // 
            // colGraphCompensationTorque
            // 
            this.colGraphCompensationTorque.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphCompensationTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphCompensationTorque.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphCompensationTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphCompensationTorque.Caption = "Compensation torque";
            this.colGraphCompensationTorque.DisplayFormat.FormatString = "{0:F2}";
            this.colGraphCompensationTorque.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGraphCompensationTorque.FieldName = "CompensationTorque";
            this.colGraphCompensationTorque.Name = "colGraphCompensationTorque";
            this.colGraphCompensationTorque.Visible = true;
            this.colGraphCompensationTorque.VisibleIndex = 8;
            // 
            // colGraphSpeed
            // 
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
            this.colGraphSpeed.VisibleIndex = 11;
            // 
            // colGraphAngle1
            // 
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
            this.colGraphAngle1.VisibleIndex = 12;
            // 
            // colGraphAngle2
            // 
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
            this.colGraphAngle2.VisibleIndex = 13;
            // 
            // colGraphSnugAngle
            // 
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
            this.colGraphSnugAngle.VisibleIndex = 14;
            // 
            // colGraphError
            // 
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
            this.colGraphError.VisibleIndex = 15;
            // 
            // colGraphRemainScrew
            // 
            this.colGraphRemainScrew.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphRemainScrew.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphRemainScrew.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphRemainScrew.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphRemainScrew.Caption = "Remain screw";
            this.colGraphRemainScrew.FieldName = "RemainScrew";
            this.colGraphRemainScrew.Name = "colGraphRemainScrew";
            this.colGraphRemainScrew.Visible = true;
            this.colGraphRemainScrew.VisibleIndex = 16;
            // 
            // colGraphStatus
            // 
            this.colGraphStatus.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphStatus.Caption = "Status";
            this.colGraphStatus.FieldName = "Status";
            this.colGraphStatus.Name = "colGraphStatus";
            this.colGraphStatus.Visible = true;
            this.colGraphStatus.VisibleIndex = 17;
            // 
            // colGraphData
            // 
            this.colGraphData.Caption = "Data";
            this.colGraphData.FieldName = "GraphData";
            this.colGraphData.Name = "colGraphData";
            // 
            // btGraphOpen
            // 
            this.btGraphOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btGraphOpen.Appearance.Options.UseTextOptions = true;
            this.btGraphOpen.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btGraphOpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btGraphOpen.ImageOptions.Image")));
            this.btGraphOpen.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btGraphOpen.Location = new System.Drawing.Point(109, 468);
            this.btGraphOpen.Name = "btGraphOpen";
            this.btGraphOpen.Size = new System.Drawing.Size(100, 43);
            this.btGraphOpen.TabIndex = 78;
            this.btGraphOpen.Text = "Open";
            this.btGraphOpen.Click += new System.EventHandler(this.btGraphAction_Click);
            // 
            // btGraphClear
            // 
            this.btGraphClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btGraphClear.Appearance.Options.UseTextOptions = true;
            this.btGraphClear.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btGraphClear.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btGraphClear.ImageOptions.Image")));
            this.btGraphClear.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btGraphClear.Location = new System.Drawing.Point(215, 468);
            this.btGraphClear.Name = "btGraphClear";
            this.btGraphClear.Size = new System.Drawing.Size(100, 43);
            this.btGraphClear.TabIndex = 77;
            this.btGraphClear.Text = "Clear";
            this.btGraphClear.Click += new System.EventHandler(this.btGraphAction_Click);
            // 
            // btGraphSave
            // 
            this.btGraphSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btGraphSave.Appearance.Options.UseTextOptions = true;
            this.btGraphSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btGraphSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btGraphSave.ImageOptions.Image")));
            this.btGraphSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btGraphSave.Location = new System.Drawing.Point(3, 468);
            this.btGraphSave.Name = "btGraphSave";
            this.btGraphSave.Size = new System.Drawing.Size(100, 43);
            this.btGraphSave.TabIndex = 76;
            this.btGraphSave.Text = "Save";
            this.btGraphSave.Click += new System.EventHandler(this.btGraphAction_Click);
            // 
            // tbAutoSavePath
            // 
            this.tbAutoSavePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAutoSavePath.Enabled = false;
            this.tbAutoSavePath.Location = new System.Drawing.Point(321, 490);
            this.tbAutoSavePath.Name = "tbAutoSavePath";
            this.tbAutoSavePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tbAutoSavePath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tbAutoSavePath.Size = new System.Drawing.Size(318, 22);
            this.tbAutoSavePath.TabIndex = 88;
            this.tbAutoSavePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tbAutoSavePath_ButtonClick);
            // 
            // cbAutoSave
            // 
            this.cbAutoSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbAutoSave.Location = new System.Drawing.Point(321, 467);
            this.cbAutoSave.Name = "cbAutoSave";
            this.cbAutoSave.Properties.Caption = "Auto saving data";
            this.cbAutoSave.Size = new System.Drawing.Size(119, 20);
            this.cbAutoSave.TabIndex = 87;
            this.cbAutoSave.CheckedChanged += new System.EventHandler(this.cbAutoSave_CheckedChanged);
            // 
            // saveTimer
            // 
            this.saveTimer.Tick += new System.EventHandler(this.saveTimer_Tick);
            // 
            // barMgr
            // 
            this.barMgr.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barMgr.DockControls.Add(this.barDockControlTop);
            this.barMgr.DockControls.Add(this.barDockControlBottom);
            this.barMgr.DockControls.Add(this.barDockControlLeft);
            this.barMgr.DockControls.Add(this.barDockControlRight);
            this.barMgr.Form = this;
            this.barMgr.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbExportChart});
            this.barMgr.MainMenu = this.bar2;
            this.barMgr.MaxItemId = 1;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barMgr;
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 20);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 514);
            this.barDockControlBottom.Manager = this.barMgr;
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 20);
            this.barDockControlLeft.Manager = this.barMgr;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 494);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 20);
            this.barDockControlRight.Manager = this.barMgr;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 494);
            // 
            // bbExportChart
            // 
            this.bbExportChart.Caption = "Export image";
            this.bbExportChart.Id = 0;
            this.bbExportChart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbExportChart.ImageOptions.Image")));
            this.bbExportChart.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbExportChart.ImageOptions.LargeImage")));
            this.bbExportChart.Name = "bbExportChart";
            this.bbExportChart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbExportChart_ItemClick);
            // 
            // popChartMenu
            // 
            this.popChartMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbExportChart)});
            this.popChartMenu.Manager = this.barMgr;
            this.popChartMenu.Name = "popChartMenu";
            // 
            // lbCh2
            // 
            this.lbCh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCh2.Location = new System.Drawing.Point(771, 470);
            this.lbCh2.Name = "lbCh2";
            this.lbCh2.Size = new System.Drawing.Size(56, 15);
            this.lbCh2.TabIndex = 81;
            this.lbCh2.Text = "Channel 2";
            // 
            // cbChannel2
            // 
            this.cbChannel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbChannel2.Location = new System.Drawing.Point(771, 490);
            this.cbChannel2.Name = "cbChannel2";
            this.cbChannel2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbChannel2.Properties.DropDownItemHeight = 27;
            this.cbChannel2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbChannel2.Size = new System.Drawing.Size(120, 22);
            this.cbChannel2.TabIndex = 85;
            // 
            // lbCh1
            // 
            this.lbCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCh1.Location = new System.Drawing.Point(645, 470);
            this.lbCh1.Name = "lbCh1";
            this.lbCh1.Size = new System.Drawing.Size(56, 15);
            this.lbCh1.TabIndex = 79;
            this.lbCh1.Text = "Channel 1";
            // 
            // cbChannel1
            // 
            this.cbChannel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbChannel1.Location = new System.Drawing.Point(645, 490);
            this.cbChannel1.Name = "cbChannel1";
            this.cbChannel1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbChannel1.Properties.DropDownItemHeight = 27;
            this.cbChannel1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbChannel1.Size = new System.Drawing.Size(120, 22);
            this.cbChannel1.TabIndex = 86;
            this.cbChannel1.SelectedIndexChanged += new System.EventHandler(this.cbChannel1_SelectedIndexChanged);
            // 
            // PageGraphReal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbAutoSavePath);
            this.Controls.Add(this.cbAutoSave);
            this.Controls.Add(this.cbChannel1);
            this.Controls.Add(this.cbChannel2);
            this.Controls.Add(this.lbCh2);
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
            this.Name = "PageGraphReal";
            this.Size = new System.Drawing.Size(1000, 514);
            this.Load += new System.EventHandler(this.PageGraphReal_Load);
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAutoSavePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAutoSave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popChartMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChannel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChannel1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraCharts.ChartControl chart;
        private DevExpress.XtraEditors.SimpleButton btGraph;
        private DevExpress.XtraGrid.GridControl gcGraph;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGraph;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphTime;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphChannel1;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphChannel2;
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
        private DevExpress.XtraEditors.SimpleButton btGraphOpen;
        private DevExpress.XtraEditors.SimpleButton btGraphClear;
        private DevExpress.XtraEditors.SimpleButton btGraphSave;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphLength;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphData;
        private DevExpress.XtraEditors.ButtonEdit tbAutoSavePath;
        private DevExpress.XtraEditors.CheckEdit cbAutoSave;
        private System.Windows.Forms.Timer saveTimer;
        private DevExpress.XtraBars.BarManager barMgr;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popChartMenu;
        private DevExpress.XtraBars.BarButtonItem bbExportChart;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphSeatingTorque;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphClampTorque;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphPrevailingTorque;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphCompensationTorque;
        private DevExpress.Utils.ImageCollection imgButton;
        private DevExpress.XtraEditors.ComboBoxEdit cbChannel1;
        private DevExpress.XtraEditors.ComboBoxEdit cbChannel2;
        private DevExpress.XtraEditors.LabelControl lbCh2;
        private DevExpress.XtraEditors.LabelControl lbCh1;
    }
}
