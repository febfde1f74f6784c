namespace ParaMon.Modules.MD
{
    partial class UCDriverControl
    {
        private System.ComponentModel.IContainer components;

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
            DevExpress.XtraEditors.GroupControl gcDrvControl;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCDriverControl));
            DevExpress.XtraEditors.LabelControl labelControl2;
            DevExpress.XtraEditors.LabelControl labelControl1;
            DevExpress.XtraEditors.GroupControl gcDriverStatus;
            DevExpress.XtraEditors.LabelControl labelControl5;
            DevExpress.XtraEditors.LabelControl labelControl4;
            DevExpress.XtraCharts.SwiftPlotDiagram swiftPlotDiagram1 = new DevExpress.XtraCharts.SwiftPlotDiagram();
            DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY swiftPlotDiagramSecondaryAxisY1 = new DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY();
            DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY swiftPlotDiagramSecondaryAxisY2 = new DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView1 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView2 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView3 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            this.btManualOutMode = new DevExpress.XtraEditors.CheckButton();
            this.cbEnableChart = new DevExpress.XtraEditors.CheckButton();
            this.imgButtons = new DevExpress.Utils.ImageCollection(this.components);
            this.btParamReset = new DevExpress.XtraEditors.SimpleButton();
            this.btAlarmReset = new DevExpress.XtraEditors.SimpleButton();
            this.sePresetNo = new DevExpress.XtraEditors.SpinEdit();
            this.cbLockControl = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btLoosening = new DevExpress.XtraEditors.CheckButton();
            this.btRunStop = new DevExpress.XtraEditors.CheckButton();
            this.cbTemp = new DevExpress.XtraEditors.CheckButton();
            this.imgLeds = new DevExpress.Utils.ImageCollection(this.components);
            this.gcOutputState = new DevExpress.XtraEditors.GroupControl();
            this.ce_out_1 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_out_2 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_out_3 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_out_4 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_out_5 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_out_6 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_out_7 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_out_8 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_out_change_1 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_out_change_2 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_out_change_3 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_out_change_4 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_out_change_5 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_out_change_6 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_out_change_7 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_out_change_8 = new DevExpress.XtraEditors.CheckEdit();
            this.gcInputState = new DevExpress.XtraEditors.GroupControl();
            this.ce_in_1 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_in_2 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_in_3 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_in_4 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_in_5 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_in_6 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_in_7 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_in_8 = new DevExpress.XtraEditors.CheckEdit();
            this.cbRemainScrews = new DevExpress.XtraEditors.CheckButton();
            this.cbFLStatus = new DevExpress.XtraEditors.CheckButton();
            this.cbAlarmStatus = new DevExpress.XtraEditors.CheckButton();
            this.cbFastenOkStatus = new DevExpress.XtraEditors.CheckButton();
            this.cbTorqueStatus = new DevExpress.XtraEditors.CheckButton();
            this.cbReadyStatus = new DevExpress.XtraEditors.CheckButton();
            this.cbRunStatus = new DevExpress.XtraEditors.CheckButton();
            this.chart = new DevExpress.XtraCharts.ChartControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            gcDrvControl = new DevExpress.XtraEditors.GroupControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            gcDriverStatus = new DevExpress.XtraEditors.GroupControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(gcDrvControl)).BeginInit();
            gcDrvControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePresetNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLockControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcDriverStatus)).BeginInit();
            gcDriverStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOutputState)).BeginInit();
            this.gcOutputState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_change_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_change_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_change_3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_change_4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_change_5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_change_6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_change_7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_change_8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInputState)).BeginInit();
            this.gcInputState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_in_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_in_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_in_3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_in_4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_in_5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_in_6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_in_7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_in_8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagramSecondaryAxisY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagramSecondaryAxisY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcDrvControl
            // 
            resources.ApplyResources(gcDrvControl, "gcDrvControl");
            gcDrvControl.Controls.Add(this.btManualOutMode);
            gcDrvControl.Controls.Add(this.cbEnableChart);
            gcDrvControl.Controls.Add(this.btParamReset);
            gcDrvControl.Controls.Add(this.btAlarmReset);
            gcDrvControl.Controls.Add(this.sePresetNo);
            gcDrvControl.Controls.Add(labelControl2);
            gcDrvControl.Controls.Add(labelControl1);
            gcDrvControl.Controls.Add(this.cbLockControl);
            gcDrvControl.Controls.Add(this.btLoosening);
            gcDrvControl.Controls.Add(this.btRunStop);
            gcDrvControl.Name = "gcDrvControl";
            // 
            // btManualOutMode
            // 
            this.btManualOutMode.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btManualOutMode.ImageIndex = 4;
            resources.ApplyResources(this.btManualOutMode, "btManualOutMode");
            this.btManualOutMode.Name = "btManualOutMode";
            this.btManualOutMode.CheckedChanged += new System.EventHandler(this.btManualOutMode_CheckedChanged);
            // 
            // cbEnableChart
            // 
            resources.ApplyResources(this.cbEnableChart, "cbEnableChart");
            this.cbEnableChart.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.cbEnableChart.ImageIndex = 1;
            this.cbEnableChart.ImageList = this.imgButtons;
            this.cbEnableChart.Name = "cbEnableChart";
            this.cbEnableChart.CheckedChanged += new System.EventHandler(this.cbEnableChart_CheckedChanged);
            // 
            // imgButtons
            // 
            resources.ApplyResources(this.imgButtons, "imgButtons");
            this.imgButtons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgButtons.ImageStream")));
            this.imgButtons.InsertGalleryImage("next_32x32.png", "images/arrows/next_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrows/next_32x32.png"), 0);
            this.imgButtons.Images.SetKeyName(0, "next_32x32.png");
            this.imgButtons.InsertGalleryImage("play_32x32.png", "images/arrows/play_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrows/play_32x32.png"), 1);
            this.imgButtons.Images.SetKeyName(1, "play_32x32.png");
            this.imgButtons.InsertGalleryImage("record_32x32.png", "images/arrows/record_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrows/record_32x32.png"), 2);
            this.imgButtons.Images.SetKeyName(2, "record_32x32.png");
            this.imgButtons.InsertGalleryImage("redo_32x32.png", "office2013/history/redo_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/history/redo_32x32.png"), 3);
            this.imgButtons.Images.SetKeyName(3, "redo_32x32.png");
            this.imgButtons.InsertGalleryImage("undo_32x32.png", "office2013/history/undo_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/history/undo_32x32.png"), 4);
            this.imgButtons.Images.SetKeyName(4, "undo_32x32.png");
            // 
            // btParamReset
            // 
            resources.ApplyResources(this.btParamReset, "btParamReset");
            this.btParamReset.Name = "btParamReset";
            this.btParamReset.Click += new System.EventHandler(this.btParamReset_Click);
            // 
            // btAlarmReset
            // 
            resources.ApplyResources(this.btAlarmReset, "btAlarmReset");
            this.btAlarmReset.Name = "btAlarmReset";
            this.btAlarmReset.Click += new System.EventHandler(this.btAlarmReset_Click);
            // 
            // sePresetNo
            // 
            resources.ApplyResources(this.sePresetNo, "sePresetNo");
            this.sePresetNo.Name = "sePresetNo";
            this.sePresetNo.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sePresetNo.Properties.Appearance.Font")));
            this.sePresetNo.Properties.Appearance.Options.UseFont = true;
            this.sePresetNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sePresetNo.Properties.Buttons"))))});
            this.sePresetNo.Properties.MaxValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.sePresetNo.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sePresetNo.EditValueChanged += new System.EventHandler(this.sePresetNo_EditValueChanged);
            // 
            // labelControl2
            // 
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // cbLockControl
            // 
            resources.ApplyResources(this.cbLockControl, "cbLockControl");
            this.cbLockControl.Name = "cbLockControl";
            this.cbLockControl.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbLockControl.Properties.Appearance.Font")));
            this.cbLockControl.Properties.Appearance.Options.UseFont = true;
            this.cbLockControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbLockControl.Properties.Buttons"))))});
            this.cbLockControl.Properties.Items.AddRange(new object[] {
            resources.GetString("cbLockControl.Properties.Items"),
            resources.GetString("cbLockControl.Properties.Items1"),
            resources.GetString("cbLockControl.Properties.Items2"),
            resources.GetString("cbLockControl.Properties.Items3")});
            this.cbLockControl.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbLockControl.SelectedIndexChanged += new System.EventHandler(this.cbLockControl_SelectedIndexChanged);
            // 
            // btLoosening
            // 
            this.btLoosening.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btLoosening.ImageIndex = 4;
            this.btLoosening.ImageList = this.imgButtons;
            resources.ApplyResources(this.btLoosening, "btLoosening");
            this.btLoosening.Name = "btLoosening";
            this.btLoosening.CheckedChanged += new System.EventHandler(this.btLoosening_CheckedChanged);
            // 
            // btRunStop
            // 
            this.btRunStop.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btRunStop.ImageIndex = 0;
            this.btRunStop.ImageList = this.imgButtons;
            resources.ApplyResources(this.btRunStop, "btRunStop");
            this.btRunStop.Name = "btRunStop";
            this.btRunStop.CheckedChanged += new System.EventHandler(this.btRunStop_CheckedChanged);
            // 
            // gcDriverStatus
            // 
            resources.ApplyResources(gcDriverStatus, "gcDriverStatus");
            gcDriverStatus.Controls.Add(this.cbTemp);
            gcDriverStatus.Controls.Add(this.gcOutputState);
            gcDriverStatus.Controls.Add(this.gcInputState);
            gcDriverStatus.Controls.Add(this.cbRemainScrews);
            gcDriverStatus.Controls.Add(this.cbFLStatus);
            gcDriverStatus.Controls.Add(this.cbAlarmStatus);
            gcDriverStatus.Controls.Add(this.cbFastenOkStatus);
            gcDriverStatus.Controls.Add(this.cbTorqueStatus);
            gcDriverStatus.Controls.Add(this.cbReadyStatus);
            gcDriverStatus.Controls.Add(this.cbRunStatus);
            gcDriverStatus.Controls.Add(this.chart);
            gcDriverStatus.Name = "gcDriverStatus";
            // 
            // cbTemp
            // 
            this.cbTemp.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cbTemp.Appearance.BorderColor")));
            this.cbTemp.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbTemp.Appearance.Font")));
            this.cbTemp.Appearance.Options.UseBorderColor = true;
            this.cbTemp.Appearance.Options.UseFont = true;
            this.cbTemp.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("cbTemp.AppearanceDisabled.Font")));
            this.cbTemp.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("cbTemp.AppearanceDisabled.ForeColor")));
            this.cbTemp.AppearanceDisabled.Options.UseFont = true;
            this.cbTemp.AppearanceDisabled.Options.UseForeColor = true;
            this.cbTemp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbTemp.ImageIndex = 0;
            this.cbTemp.ImageList = this.imgLeds;
            this.cbTemp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.cbTemp, "cbTemp");
            this.cbTemp.Name = "cbTemp";
            // 
            // imgLeds
            // 
            resources.ApplyResources(this.imgLeds, "imgLeds");
            this.imgLeds.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgLeds.ImageStream")));
            this.imgLeds.Images.SetKeyName(0, "icon_blue.jpg");
            this.imgLeds.Images.SetKeyName(1, "icon_gray.jpg");
            this.imgLeds.Images.SetKeyName(2, "icon_green.jpg");
            this.imgLeds.Images.SetKeyName(3, "icon_red.jpg");
            // 
            // gcOutputState
            // 
            this.gcOutputState.Controls.Add(this.ce_out_1);
            this.gcOutputState.Controls.Add(this.ce_out_2);
            this.gcOutputState.Controls.Add(this.ce_out_3);
            this.gcOutputState.Controls.Add(this.ce_out_4);
            this.gcOutputState.Controls.Add(this.ce_out_5);
            this.gcOutputState.Controls.Add(this.ce_out_6);
            this.gcOutputState.Controls.Add(this.ce_out_7);
            this.gcOutputState.Controls.Add(this.ce_out_8);
            this.gcOutputState.Controls.Add(this.ce_out_change_1);
            this.gcOutputState.Controls.Add(this.ce_out_change_2);
            this.gcOutputState.Controls.Add(this.ce_out_change_3);
            this.gcOutputState.Controls.Add(this.ce_out_change_4);
            this.gcOutputState.Controls.Add(this.ce_out_change_5);
            this.gcOutputState.Controls.Add(this.ce_out_change_6);
            this.gcOutputState.Controls.Add(this.ce_out_change_7);
            this.gcOutputState.Controls.Add(this.ce_out_change_8);
            this.gcOutputState.Controls.Add(labelControl5);
            this.gcOutputState.Controls.Add(labelControl4);
            resources.ApplyResources(this.gcOutputState, "gcOutputState");
            this.gcOutputState.Name = "gcOutputState";
            // 
            // ce_out_1
            // 
            resources.ApplyResources(this.ce_out_1, "ce_out_1");
            this.ce_out_1.Name = "ce_out_1";
            this.ce_out_1.Properties.Caption = resources.GetString("ce_out_1.Properties.Caption");
            this.ce_out_1.Properties.ReadOnly = true;
            // 
            // ce_out_2
            // 
            resources.ApplyResources(this.ce_out_2, "ce_out_2");
            this.ce_out_2.Name = "ce_out_2";
            this.ce_out_2.Properties.Caption = resources.GetString("ce_out_2.Properties.Caption");
            this.ce_out_2.Properties.ReadOnly = true;
            // 
            // ce_out_3
            // 
            resources.ApplyResources(this.ce_out_3, "ce_out_3");
            this.ce_out_3.Name = "ce_out_3";
            this.ce_out_3.Properties.Caption = resources.GetString("ce_out_3.Properties.Caption");
            this.ce_out_3.Properties.ReadOnly = true;
            // 
            // ce_out_4
            // 
            resources.ApplyResources(this.ce_out_4, "ce_out_4");
            this.ce_out_4.Name = "ce_out_4";
            this.ce_out_4.Properties.Caption = resources.GetString("ce_out_4.Properties.Caption");
            this.ce_out_4.Properties.ReadOnly = true;
            // 
            // ce_out_5
            // 
            resources.ApplyResources(this.ce_out_5, "ce_out_5");
            this.ce_out_5.Name = "ce_out_5";
            this.ce_out_5.Properties.Caption = resources.GetString("ce_out_5.Properties.Caption");
            this.ce_out_5.Properties.ReadOnly = true;
            // 
            // ce_out_6
            // 
            resources.ApplyResources(this.ce_out_6, "ce_out_6");
            this.ce_out_6.Name = "ce_out_6";
            this.ce_out_6.Properties.Caption = resources.GetString("ce_out_6.Properties.Caption");
            this.ce_out_6.Properties.ReadOnly = true;
            // 
            // ce_out_7
            // 
            resources.ApplyResources(this.ce_out_7, "ce_out_7");
            this.ce_out_7.Name = "ce_out_7";
            this.ce_out_7.Properties.Caption = resources.GetString("ce_out_7.Properties.Caption");
            this.ce_out_7.Properties.ReadOnly = true;
            // 
            // ce_out_8
            // 
            resources.ApplyResources(this.ce_out_8, "ce_out_8");
            this.ce_out_8.Name = "ce_out_8";
            this.ce_out_8.Properties.Caption = resources.GetString("ce_out_8.Properties.Caption");
            this.ce_out_8.Properties.ReadOnly = true;
            // 
            // ce_out_change_1
            // 
            resources.ApplyResources(this.ce_out_change_1, "ce_out_change_1");
            this.ce_out_change_1.Name = "ce_out_change_1";
            this.ce_out_change_1.Properties.Caption = resources.GetString("ce_out_change_1.Properties.Caption");
            this.ce_out_change_1.Properties.ReadOnly = true;
            this.ce_out_change_1.CheckedChanged += new System.EventHandler(this.ceOutputState_CheckedChanged);
            // 
            // ce_out_change_2
            // 
            resources.ApplyResources(this.ce_out_change_2, "ce_out_change_2");
            this.ce_out_change_2.Name = "ce_out_change_2";
            this.ce_out_change_2.Properties.Caption = resources.GetString("ce_out_change_2.Properties.Caption");
            this.ce_out_change_2.Properties.ReadOnly = true;
            this.ce_out_change_2.CheckedChanged += new System.EventHandler(this.ceOutputState_CheckedChanged);
            // 
            // ce_out_change_3
            // 
            resources.ApplyResources(this.ce_out_change_3, "ce_out_change_3");
            this.ce_out_change_3.Name = "ce_out_change_3";
            this.ce_out_change_3.Properties.Caption = resources.GetString("ce_out_change_3.Properties.Caption");
            this.ce_out_change_3.Properties.ReadOnly = true;
            this.ce_out_change_3.CheckedChanged += new System.EventHandler(this.ceOutputState_CheckedChanged);
            // 
            // ce_out_change_4
            // 
            resources.ApplyResources(this.ce_out_change_4, "ce_out_change_4");
            this.ce_out_change_4.Name = "ce_out_change_4";
            this.ce_out_change_4.Properties.Caption = resources.GetString("ce_out_change_4.Properties.Caption");
            this.ce_out_change_4.Properties.ReadOnly = true;
            this.ce_out_change_4.CheckedChanged += new System.EventHandler(this.ceOutputState_CheckedChanged);
            // 
            // ce_out_change_5
            // 
            resources.ApplyResources(this.ce_out_change_5, "ce_out_change_5");
            this.ce_out_change_5.Name = "ce_out_change_5";
            this.ce_out_change_5.Properties.Caption = resources.GetString("ce_out_change_5.Properties.Caption");
            this.ce_out_change_5.Properties.ReadOnly = true;
            this.ce_out_change_5.CheckedChanged += new System.EventHandler(this.ceOutputState_CheckedChanged);
            // 
            // ce_out_change_6
            // 
            resources.ApplyResources(this.ce_out_change_6, "ce_out_change_6");
            this.ce_out_change_6.Name = "ce_out_change_6";
            this.ce_out_change_6.Properties.Caption = resources.GetString("ce_out_change_6.Properties.Caption");
            this.ce_out_change_6.Properties.ReadOnly = true;
            this.ce_out_change_6.CheckedChanged += new System.EventHandler(this.ceOutputState_CheckedChanged);
            // 
            // ce_out_change_7
            // 
            resources.ApplyResources(this.ce_out_change_7, "ce_out_change_7");
            this.ce_out_change_7.Name = "ce_out_change_7";
            this.ce_out_change_7.Properties.Caption = resources.GetString("ce_out_change_7.Properties.Caption");
            this.ce_out_change_7.Properties.ReadOnly = true;
            this.ce_out_change_7.CheckedChanged += new System.EventHandler(this.ceOutputState_CheckedChanged);
            // 
            // ce_out_change_8
            // 
            resources.ApplyResources(this.ce_out_change_8, "ce_out_change_8");
            this.ce_out_change_8.Name = "ce_out_change_8";
            this.ce_out_change_8.Properties.Caption = resources.GetString("ce_out_change_8.Properties.Caption");
            this.ce_out_change_8.Properties.ReadOnly = true;
            this.ce_out_change_8.CheckedChanged += new System.EventHandler(this.ceOutputState_CheckedChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(labelControl5, "labelControl5");
            labelControl5.Name = "labelControl5";
            // 
            // labelControl4
            // 
            resources.ApplyResources(labelControl4, "labelControl4");
            labelControl4.Name = "labelControl4";
            // 
            // gcInputState
            // 
            this.gcInputState.Controls.Add(this.ce_in_1);
            this.gcInputState.Controls.Add(this.ce_in_2);
            this.gcInputState.Controls.Add(this.ce_in_3);
            this.gcInputState.Controls.Add(this.ce_in_4);
            this.gcInputState.Controls.Add(this.ce_in_5);
            this.gcInputState.Controls.Add(this.ce_in_6);
            this.gcInputState.Controls.Add(this.ce_in_7);
            this.gcInputState.Controls.Add(this.ce_in_8);
            resources.ApplyResources(this.gcInputState, "gcInputState");
            this.gcInputState.Name = "gcInputState";
            // 
            // ce_in_1
            // 
            resources.ApplyResources(this.ce_in_1, "ce_in_1");
            this.ce_in_1.Name = "ce_in_1";
            this.ce_in_1.Properties.Caption = resources.GetString("ce_in_1.Properties.Caption");
            this.ce_in_1.Properties.ReadOnly = true;
            // 
            // ce_in_2
            // 
            resources.ApplyResources(this.ce_in_2, "ce_in_2");
            this.ce_in_2.Name = "ce_in_2";
            this.ce_in_2.Properties.Caption = resources.GetString("ce_in_2.Properties.Caption");
            this.ce_in_2.Properties.ReadOnly = true;
            // 
            // ce_in_3
            // 
            resources.ApplyResources(this.ce_in_3, "ce_in_3");
            this.ce_in_3.Name = "ce_in_3";
            this.ce_in_3.Properties.Caption = resources.GetString("ce_in_3.Properties.Caption");
            this.ce_in_3.Properties.ReadOnly = true;
            // 
            // ce_in_4
            // 
            resources.ApplyResources(this.ce_in_4, "ce_in_4");
            this.ce_in_4.Name = "ce_in_4";
            this.ce_in_4.Properties.Caption = resources.GetString("ce_in_4.Properties.Caption");
            this.ce_in_4.Properties.ReadOnly = true;
            // 
            // ce_in_5
            // 
            resources.ApplyResources(this.ce_in_5, "ce_in_5");
            this.ce_in_5.Name = "ce_in_5";
            this.ce_in_5.Properties.Caption = resources.GetString("ce_in_5.Properties.Caption");
            this.ce_in_5.Properties.ReadOnly = true;
            // 
            // ce_in_6
            // 
            resources.ApplyResources(this.ce_in_6, "ce_in_6");
            this.ce_in_6.Name = "ce_in_6";
            this.ce_in_6.Properties.Caption = resources.GetString("ce_in_6.Properties.Caption");
            this.ce_in_6.Properties.ReadOnly = true;
            // 
            // ce_in_7
            // 
            resources.ApplyResources(this.ce_in_7, "ce_in_7");
            this.ce_in_7.Name = "ce_in_7";
            this.ce_in_7.Properties.Caption = resources.GetString("ce_in_7.Properties.Caption");
            this.ce_in_7.Properties.ReadOnly = true;
            // 
            // ce_in_8
            // 
            resources.ApplyResources(this.ce_in_8, "ce_in_8");
            this.ce_in_8.Name = "ce_in_8";
            this.ce_in_8.Properties.Caption = resources.GetString("ce_in_8.Properties.Caption");
            this.ce_in_8.Properties.ReadOnly = true;
            // 
            // cbRemainScrews
            // 
            this.cbRemainScrews.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cbRemainScrews.Appearance.BorderColor")));
            this.cbRemainScrews.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbRemainScrews.Appearance.Font")));
            this.cbRemainScrews.Appearance.Options.UseBorderColor = true;
            this.cbRemainScrews.Appearance.Options.UseFont = true;
            this.cbRemainScrews.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("cbRemainScrews.AppearanceDisabled.Font")));
            this.cbRemainScrews.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("cbRemainScrews.AppearanceDisabled.ForeColor")));
            this.cbRemainScrews.AppearanceDisabled.Options.UseFont = true;
            this.cbRemainScrews.AppearanceDisabled.Options.UseForeColor = true;
            this.cbRemainScrews.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbRemainScrews.ImageIndex = 2;
            this.cbRemainScrews.ImageList = this.imgLeds;
            this.cbRemainScrews.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.cbRemainScrews, "cbRemainScrews");
            this.cbRemainScrews.Name = "cbRemainScrews";
            // 
            // cbFLStatus
            // 
            this.cbFLStatus.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cbFLStatus.Appearance.BorderColor")));
            this.cbFLStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbFLStatus.Appearance.Font")));
            this.cbFLStatus.Appearance.Options.UseBorderColor = true;
            this.cbFLStatus.Appearance.Options.UseFont = true;
            this.cbFLStatus.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("cbFLStatus.AppearanceDisabled.Font")));
            this.cbFLStatus.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("cbFLStatus.AppearanceDisabled.ForeColor")));
            this.cbFLStatus.AppearanceDisabled.Options.UseFont = true;
            this.cbFLStatus.AppearanceDisabled.Options.UseForeColor = true;
            this.cbFLStatus.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbFLStatus.ImageIndex = 0;
            this.cbFLStatus.ImageList = this.imgLeds;
            this.cbFLStatus.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.cbFLStatus, "cbFLStatus");
            this.cbFLStatus.Name = "cbFLStatus";
            // 
            // cbAlarmStatus
            // 
            this.cbAlarmStatus.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cbAlarmStatus.Appearance.BorderColor")));
            this.cbAlarmStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbAlarmStatus.Appearance.Font")));
            this.cbAlarmStatus.Appearance.Options.UseBorderColor = true;
            this.cbAlarmStatus.Appearance.Options.UseFont = true;
            this.cbAlarmStatus.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("cbAlarmStatus.AppearanceDisabled.Font")));
            this.cbAlarmStatus.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("cbAlarmStatus.AppearanceDisabled.ForeColor")));
            this.cbAlarmStatus.AppearanceDisabled.Options.UseFont = true;
            this.cbAlarmStatus.AppearanceDisabled.Options.UseForeColor = true;
            this.cbAlarmStatus.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbAlarmStatus.ImageIndex = 1;
            this.cbAlarmStatus.ImageList = this.imgLeds;
            this.cbAlarmStatus.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.cbAlarmStatus, "cbAlarmStatus");
            this.cbAlarmStatus.Name = "cbAlarmStatus";
            // 
            // cbFastenOkStatus
            // 
            this.cbFastenOkStatus.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cbFastenOkStatus.Appearance.BorderColor")));
            this.cbFastenOkStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbFastenOkStatus.Appearance.Font")));
            this.cbFastenOkStatus.Appearance.Options.UseBorderColor = true;
            this.cbFastenOkStatus.Appearance.Options.UseFont = true;
            this.cbFastenOkStatus.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("cbFastenOkStatus.AppearanceDisabled.Font")));
            this.cbFastenOkStatus.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("cbFastenOkStatus.AppearanceDisabled.ForeColor")));
            this.cbFastenOkStatus.AppearanceDisabled.Options.UseFont = true;
            this.cbFastenOkStatus.AppearanceDisabled.Options.UseForeColor = true;
            this.cbFastenOkStatus.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbFastenOkStatus.ImageIndex = 1;
            this.cbFastenOkStatus.ImageList = this.imgLeds;
            this.cbFastenOkStatus.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.cbFastenOkStatus, "cbFastenOkStatus");
            this.cbFastenOkStatus.Name = "cbFastenOkStatus";
            // 
            // cbTorqueStatus
            // 
            this.cbTorqueStatus.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cbTorqueStatus.Appearance.BorderColor")));
            this.cbTorqueStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbTorqueStatus.Appearance.Font")));
            this.cbTorqueStatus.Appearance.Options.UseBorderColor = true;
            this.cbTorqueStatus.Appearance.Options.UseFont = true;
            this.cbTorqueStatus.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("cbTorqueStatus.AppearanceDisabled.Font")));
            this.cbTorqueStatus.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("cbTorqueStatus.AppearanceDisabled.ForeColor")));
            this.cbTorqueStatus.AppearanceDisabled.Options.UseFont = true;
            this.cbTorqueStatus.AppearanceDisabled.Options.UseForeColor = true;
            this.cbTorqueStatus.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbTorqueStatus.ImageIndex = 1;
            this.cbTorqueStatus.ImageList = this.imgLeds;
            this.cbTorqueStatus.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.cbTorqueStatus, "cbTorqueStatus");
            this.cbTorqueStatus.Name = "cbTorqueStatus";
            // 
            // cbReadyStatus
            // 
            this.cbReadyStatus.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cbReadyStatus.Appearance.BorderColor")));
            this.cbReadyStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbReadyStatus.Appearance.Font")));
            this.cbReadyStatus.Appearance.Options.UseBorderColor = true;
            this.cbReadyStatus.Appearance.Options.UseFont = true;
            this.cbReadyStatus.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("cbReadyStatus.AppearanceDisabled.Font")));
            this.cbReadyStatus.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("cbReadyStatus.AppearanceDisabled.ForeColor")));
            this.cbReadyStatus.AppearanceDisabled.Options.UseFont = true;
            this.cbReadyStatus.AppearanceDisabled.Options.UseForeColor = true;
            this.cbReadyStatus.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbReadyStatus.ImageIndex = 0;
            this.cbReadyStatus.ImageList = this.imgLeds;
            this.cbReadyStatus.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.cbReadyStatus, "cbReadyStatus");
            this.cbReadyStatus.Name = "cbReadyStatus";
            // 
            // cbRunStatus
            // 
            this.cbRunStatus.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cbRunStatus.Appearance.BorderColor")));
            this.cbRunStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbRunStatus.Appearance.Font")));
            this.cbRunStatus.Appearance.Options.UseBorderColor = true;
            this.cbRunStatus.Appearance.Options.UseFont = true;
            this.cbRunStatus.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("cbRunStatus.AppearanceDisabled.Font")));
            this.cbRunStatus.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("cbRunStatus.AppearanceDisabled.ForeColor")));
            this.cbRunStatus.AppearanceDisabled.Options.UseFont = true;
            this.cbRunStatus.AppearanceDisabled.Options.UseForeColor = true;
            this.cbRunStatus.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbRunStatus.ImageIndex = 3;
            this.cbRunStatus.ImageList = this.imgLeds;
            this.cbRunStatus.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.cbRunStatus, "cbRunStatus");
            this.cbRunStatus.Name = "cbRunStatus";
            // 
            // chart
            // 
            resources.ApplyResources(this.chart, "chart");
            this.chart.DataBindings = null;
            swiftPlotDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.EnableAxisXScrolling = true;
            swiftPlotDiagram1.PaneDistance = 5;
            swiftPlotDiagram1.ScrollingOptions.UseKeyboard = false;
            swiftPlotDiagram1.ScrollingOptions.UseScrollBars = false;
            swiftPlotDiagram1.ScrollingOptions.UseTouchDevice = false;
            swiftPlotDiagramSecondaryAxisY1.AxisID = 0;
            swiftPlotDiagramSecondaryAxisY1.Name = "Secondary AxisY 1";
            swiftPlotDiagramSecondaryAxisY1.Visibility = DevExpress.Utils.DefaultBoolean.True;
            swiftPlotDiagramSecondaryAxisY1.VisibleInPanesSerializable = "-1";
            swiftPlotDiagramSecondaryAxisY2.AxisID = 1;
            swiftPlotDiagramSecondaryAxisY2.Name = "Secondary AxisY 2";
            swiftPlotDiagramSecondaryAxisY2.Visibility = DevExpress.Utils.DefaultBoolean.True;
            swiftPlotDiagramSecondaryAxisY2.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY[] {
            swiftPlotDiagramSecondaryAxisY1,
            swiftPlotDiagramSecondaryAxisY2});
            this.chart.Diagram = swiftPlotDiagram1;
            this.chart.Legend.Name = "Default Legend";
            this.chart.Legend.UseCheckBoxes = true;
            this.chart.Name = "chart";
            resources.ApplyResources(series1, "series1");
            swiftPlotSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(150)))), ((int)(((byte)(70)))));
            swiftPlotSeriesView1.LineStyle.Thickness = 2;
            series1.View = swiftPlotSeriesView1;
            resources.ApplyResources(series2, "series2");
            swiftPlotSeriesView2.AxisYName = "Secondary AxisY 1";
            swiftPlotSeriesView2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            swiftPlotSeriesView2.LineStyle.Thickness = 2;
            series2.View = swiftPlotSeriesView2;
            resources.ApplyResources(series3, "series3");
            swiftPlotSeriesView3.AxisYName = "Secondary AxisY 2";
            swiftPlotSeriesView3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(187)))), ((int)(((byte)(89)))));
            swiftPlotSeriesView3.LineStyle.Thickness = 2;
            series3.View = swiftPlotSeriesView3;
            this.chart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1,
            series2,
            series3};
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl3);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl3.Appearance.ForeColor")));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // UCDriverControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(gcDriverStatus);
            this.Controls.Add(gcDrvControl);
            this.Name = "UCDriverControl";
            ((System.ComponentModel.ISupportInitialize)(gcDrvControl)).EndInit();
            gcDrvControl.ResumeLayout(false);
            gcDrvControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePresetNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLockControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcDriverStatus)).EndInit();
            gcDriverStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLeds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOutputState)).EndInit();
            this.gcOutputState.ResumeLayout(false);
            this.gcOutputState.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_change_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_change_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_change_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_change_4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_change_5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_change_6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_change_7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_out_change_8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInputState)).EndInit();
            this.gcInputState.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ce_in_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_in_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_in_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_in_4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_in_5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_in_6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_in_7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_in_8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagramSecondaryAxisY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagramSecondaryAxisY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.CheckButton btRunStop;
        private DevExpress.XtraEditors.CheckButton btLoosening;
        private DevExpress.XtraEditors.ComboBoxEdit cbLockControl;
        private DevExpress.XtraEditors.SpinEdit sePresetNo;
        private DevExpress.XtraEditors.SimpleButton btAlarmReset;
        private DevExpress.XtraEditors.SimpleButton btParamReset;
        private DevExpress.XtraCharts.ChartControl chart;
        private DevExpress.Utils.ImageCollection imgButtons;
        private DevExpress.XtraEditors.CheckButton cbEnableChart;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.Utils.ImageCollection imgLeds;
        private DevExpress.XtraEditors.CheckButton cbFLStatus;
        private DevExpress.XtraEditors.CheckButton cbAlarmStatus;
        private DevExpress.XtraEditors.CheckButton cbFastenOkStatus;
        private DevExpress.XtraEditors.CheckButton cbTorqueStatus;
        private DevExpress.XtraEditors.CheckButton cbReadyStatus;
        private DevExpress.XtraEditors.CheckButton cbRunStatus;
        private DevExpress.XtraEditors.CheckButton cbRemainScrews;
        private DevExpress.XtraEditors.GroupControl gcInputState;
        private DevExpress.XtraEditors.CheckEdit ce_in_8;
        private DevExpress.XtraEditors.CheckEdit ce_in_7;
        private DevExpress.XtraEditors.CheckEdit ce_in_6;
        private DevExpress.XtraEditors.CheckEdit ce_in_5;
        private DevExpress.XtraEditors.CheckEdit ce_in_4;
        private DevExpress.XtraEditors.CheckEdit ce_in_3;
        private DevExpress.XtraEditors.CheckEdit ce_in_2;
        private DevExpress.XtraEditors.CheckEdit ce_in_1;
        private DevExpress.XtraEditors.CheckButton btManualOutMode;
        private DevExpress.XtraEditors.GroupControl gcOutputState;
        private DevExpress.XtraEditors.CheckEdit ce_out_1;
        private DevExpress.XtraEditors.CheckEdit ce_out_2;
        private DevExpress.XtraEditors.CheckEdit ce_out_3;
        private DevExpress.XtraEditors.CheckEdit ce_out_4;
        private DevExpress.XtraEditors.CheckEdit ce_out_5;
        private DevExpress.XtraEditors.CheckEdit ce_out_6;
        private DevExpress.XtraEditors.CheckEdit ce_out_7;
        private DevExpress.XtraEditors.CheckEdit ce_out_8;
        private DevExpress.XtraEditors.CheckEdit ce_out_change_1;
        private DevExpress.XtraEditors.CheckEdit ce_out_change_2;
        private DevExpress.XtraEditors.CheckEdit ce_out_change_3;
        private DevExpress.XtraEditors.CheckEdit ce_out_change_4;
        private DevExpress.XtraEditors.CheckEdit ce_out_change_5;
        private DevExpress.XtraEditors.CheckEdit ce_out_change_6;
        private DevExpress.XtraEditors.CheckEdit ce_out_change_7;
        private DevExpress.XtraEditors.CheckEdit ce_out_change_8;
        private DevExpress.XtraEditors.CheckButton cbTemp;
    }
}
