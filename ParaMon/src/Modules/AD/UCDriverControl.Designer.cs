namespace ParaMon.Modules.AD
{
    partial class UCDriverControl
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

        private static void SetupCheckEdit(System.ComponentModel.ComponentResourceManager resources, DevExpress.XtraEditors.CheckEdit edit, string name)
        {
            resources.ApplyResources(edit, name);
            edit.Name = name;
            edit.Properties.AccessibleDescription = resources.GetString(name + ".Properties.AccessibleDescription");
            edit.Properties.AccessibleName = resources.GetString(name + ".Properties.AccessibleName");
            edit.Properties.AutoHeight = (bool)resources.GetObject(name + ".Properties.AutoHeight");
            edit.Properties.Caption = resources.GetString(name + ".Properties.Caption");
            edit.Properties.DisplayValueChecked = resources.GetString(name + ".Properties.DisplayValueChecked");
            edit.Properties.DisplayValueGrayed = resources.GetString(name + ".Properties.DisplayValueGrayed");
            edit.Properties.DisplayValueUnchecked = resources.GetString(name + ".Properties.DisplayValueUnchecked");
            edit.Properties.ReadOnly = true;
        }

        private void SetupStatusButton(System.ComponentModel.ComponentResourceManager resources, DevExpress.XtraEditors.CheckButton button, string name, int imageIndex)
        {
            resources.ApplyResources(button, name);
            button.Appearance.BorderColor = (System.Drawing.Color)resources.GetObject(name + ".Appearance.BorderColor");
            button.Appearance.Font = (System.Drawing.Font)resources.GetObject(name + ".Appearance.Font");
            button.Appearance.FontSizeDelta = (int)resources.GetObject(name + ".Appearance.FontSizeDelta");
            button.Appearance.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject(name + ".Appearance.FontStyleDelta");
            button.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(name + ".Appearance.GradientMode");
            button.Appearance.Image = (System.Drawing.Image)resources.GetObject(name + ".Appearance.Image");
            button.Appearance.Options.UseBorderColor = true;
            button.Appearance.Options.UseFont = true;
            button.AppearanceDisabled.Font = (System.Drawing.Font)resources.GetObject(name + ".AppearanceDisabled.Font");
            button.AppearanceDisabled.FontSizeDelta = (int)resources.GetObject(name + ".AppearanceDisabled.FontSizeDelta");
            button.AppearanceDisabled.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject(name + ".AppearanceDisabled.FontStyleDelta");
            button.AppearanceDisabled.ForeColor = (System.Drawing.Color)resources.GetObject(name + ".AppearanceDisabled.ForeColor");
            button.AppearanceDisabled.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(name + ".AppearanceDisabled.GradientMode");
            button.AppearanceDisabled.Image = (System.Drawing.Image)resources.GetObject(name + ".AppearanceDisabled.Image");
            button.AppearanceDisabled.Options.UseFont = true;
            button.AppearanceDisabled.Options.UseForeColor = true;
            button.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            button.ImageIndex = imageIndex;
            button.ImageList = this.imgLEDs;
            button.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            button.Name = name;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCDriverControl));
            DevExpress.XtraCharts.SwiftPlotDiagram swiftPlotDiagram1 = new DevExpress.XtraCharts.SwiftPlotDiagram();
            DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY secondaryAxisY1 = new DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY();
            DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY secondaryAxisY2 = new DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView1 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView2 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView3 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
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
            this.ce_in_9 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_in_10 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_in_11 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_in_12 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_in_13 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_in_14 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_in_15 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_in_16 = new DevExpress.XtraEditors.CheckEdit();
            this.cbRemainScrews = new DevExpress.XtraEditors.CheckButton();
            this.imgLEDs = new DevExpress.Utils.ImageCollection(this.components);
            this.cbFLStatus = new DevExpress.XtraEditors.CheckButton();
            this.cbAlarmStatus = new DevExpress.XtraEditors.CheckButton();
            this.cbFastenOkStatus = new DevExpress.XtraEditors.CheckButton();
            this.cbTorqueStatus = new DevExpress.XtraEditors.CheckButton();
            this.cbReadyStatus = new DevExpress.XtraEditors.CheckButton();
            this.cbRunStatus = new DevExpress.XtraEditors.CheckButton();
            this.chart = new DevExpress.XtraCharts.ChartControl();
            this.btManualOutMode = new DevExpress.XtraEditors.CheckButton();
            this.cbEnableChart = new DevExpress.XtraEditors.CheckButton();
            this.imgButtons = new DevExpress.Utils.ImageCollection(this.components);
            this.btParamReset = new DevExpress.XtraEditors.SimpleButton();
            this.btAlarmReset = new DevExpress.XtraEditors.SimpleButton();
            this.sePresetNo = new DevExpress.XtraEditors.SpinEdit();
            this.cbLockControl = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btLoosening = new DevExpress.XtraEditors.CheckButton();
            this.btRunStop = new DevExpress.XtraEditors.CheckButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.GroupControl gcDriverStatus = new DevExpress.XtraEditors.GroupControl();
            DevExpress.XtraEditors.LabelControl labelControl5 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelControl4 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.GroupControl gcDrvControl = new DevExpress.XtraEditors.GroupControl();
            DevExpress.XtraEditors.LabelControl labelControl2 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelControl3 = new DevExpress.XtraEditors.LabelControl();

            DevExpress.XtraEditors.CheckEdit[] outputEdits = new DevExpress.XtraEditors.CheckEdit[]
            {
                this.ce_out_1, this.ce_out_2, this.ce_out_3, this.ce_out_4,
                this.ce_out_5, this.ce_out_6, this.ce_out_7, this.ce_out_8
            };
            DevExpress.XtraEditors.CheckEdit[] outputChangeEdits = new DevExpress.XtraEditors.CheckEdit[]
            {
                this.ce_out_change_1, this.ce_out_change_2, this.ce_out_change_3, this.ce_out_change_4,
                this.ce_out_change_5, this.ce_out_change_6, this.ce_out_change_7, this.ce_out_change_8
            };
            DevExpress.XtraEditors.CheckEdit[] inputEdits = new DevExpress.XtraEditors.CheckEdit[]
            {
                this.ce_in_1, this.ce_in_2, this.ce_in_3, this.ce_in_4,
                this.ce_in_5, this.ce_in_6, this.ce_in_7, this.ce_in_8,
                this.ce_in_9, this.ce_in_10, this.ce_in_11, this.ce_in_12,
                this.ce_in_13, this.ce_in_14, this.ce_in_15, this.ce_in_16
            };

            ((System.ComponentModel.ISupportInitialize)(gcDriverStatus)).BeginInit();
            gcDriverStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOutputState)).BeginInit();
            this.gcOutputState.SuspendLayout();
            foreach (DevExpress.XtraEditors.CheckEdit edit in outputEdits)
            {
                ((System.ComponentModel.ISupportInitialize)(edit.Properties)).BeginInit();
            }
            foreach (DevExpress.XtraEditors.CheckEdit edit in outputChangeEdits)
            {
                ((System.ComponentModel.ISupportInitialize)(edit.Properties)).BeginInit();
            }
            ((System.ComponentModel.ISupportInitialize)(this.gcInputState)).BeginInit();
            this.gcInputState.SuspendLayout();
            foreach (DevExpress.XtraEditors.CheckEdit edit in inputEdits)
            {
                ((System.ComponentModel.ISupportInitialize)(edit.Properties)).BeginInit();
            }
            ((System.ComponentModel.ISupportInitialize)(this.imgLEDs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcDrvControl)).BeginInit();
            gcDrvControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePresetNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLockControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcDriverStatus
            // 
            resources.ApplyResources(gcDriverStatus, "gcDriverStatus");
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
            // gcOutputState
            // 
            resources.ApplyResources(this.gcOutputState, "gcOutputState");
            foreach (DevExpress.XtraEditors.CheckEdit edit in outputEdits)
            {
                this.gcOutputState.Controls.Add(edit);
            }
            foreach (DevExpress.XtraEditors.CheckEdit edit in outputChangeEdits)
            {
                this.gcOutputState.Controls.Add(edit);
            }
            this.gcOutputState.Controls.Add(labelControl5);
            this.gcOutputState.Controls.Add(labelControl4);
            this.gcOutputState.Name = "gcOutputState";
            // 
            // ce_out_1 .. ce_out_8
            // 
            for (int i = 0; i < outputEdits.Length; i++)
            {
                SetupCheckEdit(resources, outputEdits[i], "ce_out_" + (i + 1));
            }
            // 
            // ce_out_change_1 .. ce_out_change_8
            // 
            for (int i = 0; i < outputChangeEdits.Length; i++)
            {
                SetupCheckEdit(resources, outputChangeEdits[i], "ce_out_change_" + (i + 1));
                outputChangeEdits[i].CheckedChanged += new System.EventHandler(this.ceOutputState_CheckedChanged);
            }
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
            resources.ApplyResources(this.gcInputState, "gcInputState");
            foreach (DevExpress.XtraEditors.CheckEdit edit in inputEdits)
            {
                this.gcInputState.Controls.Add(edit);
            }
            this.gcInputState.Name = "gcInputState";
            // 
            // ce_in_1 .. ce_in_16
            // 
            for (int i = 0; i < inputEdits.Length; i++)
            {
                SetupCheckEdit(resources, inputEdits[i], "ce_in_" + (i + 1));
            }
            // 
            // imgLEDs
            // 
            resources.ApplyResources(this.imgLEDs, "imgLEDs");
            this.imgLEDs.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgLEDs.ImageStream")));
            this.imgLEDs.Images.SetKeyName(0, "icon_blue.jpg");
            this.imgLEDs.Images.SetKeyName(1, "icon_gray.jpg");
            this.imgLEDs.Images.SetKeyName(2, "icon_green.jpg");
            this.imgLEDs.Images.SetKeyName(3, "icon_red.jpg");
            // 
            // status buttons
            // 
            SetupStatusButton(resources, this.cbRemainScrews, "cbRemainScrews", 2);
            SetupStatusButton(resources, this.cbFLStatus, "cbFLStatus", 0);
            SetupStatusButton(resources, this.cbAlarmStatus, "cbAlarmStatus", 1);
            SetupStatusButton(resources, this.cbFastenOkStatus, "cbFastenOkStatus", 1);
            SetupStatusButton(resources, this.cbTorqueStatus, "cbTorqueStatus", 1);
            SetupStatusButton(resources, this.cbReadyStatus, "cbReadyStatus", 0);
            SetupStatusButton(resources, this.cbRunStatus, "cbRunStatus", 3);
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
            secondaryAxisY1.AxisID = 0;
            secondaryAxisY1.Name = "Secondary AxisY 1";
            secondaryAxisY1.Visibility = DevExpress.Utils.DefaultBoolean.True;
            secondaryAxisY1.VisibleInPanesSerializable = "-1";
            secondaryAxisY2.AxisID = 1;
            secondaryAxisY2.Name = "Secondary AxisY 2";
            secondaryAxisY2.Visibility = DevExpress.Utils.DefaultBoolean.True;
            secondaryAxisY2.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY[] {
                secondaryAxisY1,
                secondaryAxisY2});
            this.chart.Diagram = swiftPlotDiagram1;
            this.chart.Legend.Name = "Default Legend";
            this.chart.Legend.UseCheckBoxes = true;
            this.chart.Name = "chart";
            resources.ApplyResources(series1, "series1");
            swiftPlotSeriesView1.Color = System.Drawing.Color.FromArgb(247, 150, 70);
            swiftPlotSeriesView1.LineStyle.Thickness = 2;
            series1.View = swiftPlotSeriesView1;
            resources.ApplyResources(series2, "series2");
            swiftPlotSeriesView2.AxisYName = "Secondary AxisY 1";
            swiftPlotSeriesView2.Color = System.Drawing.Color.FromArgb(79, 129, 189);
            swiftPlotSeriesView2.LineStyle.Thickness = 2;
            series2.View = swiftPlotSeriesView2;
            resources.ApplyResources(series3, "series3");
            swiftPlotSeriesView3.AxisYName = "Secondary AxisY 2";
            swiftPlotSeriesView3.Color = System.Drawing.Color.FromArgb(155, 187, 89);
            swiftPlotSeriesView3.LineStyle.Thickness = 2;
            series3.View = swiftPlotSeriesView3;
            this.chart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                series1,
                series2,
                series3};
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
            gcDrvControl.Controls.Add(labelControl3);
            gcDrvControl.Controls.Add(this.cbLockControl);
            gcDrvControl.Controls.Add(this.btLoosening);
            gcDrvControl.Controls.Add(this.btRunStop);
            gcDrvControl.Name = "gcDrvControl";
            // 
            // btManualOutMode
            // 
            resources.ApplyResources(this.btManualOutMode, "btManualOutMode");
            this.btManualOutMode.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btManualOutMode.ImageIndex = 4;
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
            this.sePresetNo.Properties.AccessibleDescription = resources.GetString("sePresetNo.Properties.AccessibleDescription");
            this.sePresetNo.Properties.AccessibleName = resources.GetString("sePresetNo.Properties.AccessibleName");
            this.sePresetNo.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sePresetNo.Properties.Appearance.Font")));
            this.sePresetNo.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("sePresetNo.Properties.Appearance.FontSizeDelta")));
            this.sePresetNo.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("sePresetNo.Properties.Appearance.FontStyleDelta")));
            this.sePresetNo.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("sePresetNo.Properties.Appearance.GradientMode")));
            this.sePresetNo.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("sePresetNo.Properties.Appearance.Image")));
            this.sePresetNo.Properties.Appearance.Options.UseFont = true;
            this.sePresetNo.Properties.AutoHeight = ((bool)(resources.GetObject("sePresetNo.Properties.AutoHeight")));
            this.sePresetNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sePresetNo.Properties.Buttons"))))});
            this.sePresetNo.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("sePresetNo.Properties.Mask.AutoComplete")));
            this.sePresetNo.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("sePresetNo.Properties.Mask.BeepOnError")));
            this.sePresetNo.Properties.Mask.EditMask = resources.GetString("sePresetNo.Properties.Mask.EditMask");
            this.sePresetNo.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("sePresetNo.Properties.Mask.IgnoreMaskBlank")));
            this.sePresetNo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sePresetNo.Properties.Mask.MaskType")));
            this.sePresetNo.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("sePresetNo.Properties.Mask.PlaceHolder")));
            this.sePresetNo.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("sePresetNo.Properties.Mask.SaveLiteral")));
            this.sePresetNo.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("sePresetNo.Properties.Mask.ShowPlaceHolders")));
            this.sePresetNo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sePresetNo.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sePresetNo.Properties.MaxValue = new decimal(15);
            this.sePresetNo.Properties.MinValue = new decimal(1);
            this.sePresetNo.Properties.NullValuePrompt = resources.GetString("sePresetNo.Properties.NullValuePrompt");
            this.sePresetNo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("sePresetNo.Properties.NullValuePromptShowForEmptyValue")));
            this.sePresetNo.EditValueChanged += new System.EventHandler(this.sePresetNo_EditValueChanged);
            // 
            // labelControl2
            // 
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Name = "labelControl3";
            // 
            // cbLockControl
            // 
            resources.ApplyResources(this.cbLockControl, "cbLockControl");
            this.cbLockControl.Name = "cbLockControl";
            this.cbLockControl.Properties.AccessibleDescription = resources.GetString("cbLockControl.Properties.AccessibleDescription");
            this.cbLockControl.Properties.AccessibleName = resources.GetString("cbLockControl.Properties.AccessibleName");
            this.cbLockControl.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbLockControl.Properties.Appearance.Font")));
            this.cbLockControl.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("cbLockControl.Properties.Appearance.FontSizeDelta")));
            this.cbLockControl.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cbLockControl.Properties.Appearance.FontStyleDelta")));
            this.cbLockControl.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cbLockControl.Properties.Appearance.GradientMode")));
            this.cbLockControl.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cbLockControl.Properties.Appearance.Image")));
            this.cbLockControl.Properties.Appearance.Options.UseFont = true;
            this.cbLockControl.Properties.AutoHeight = ((bool)(resources.GetObject("cbLockControl.Properties.AutoHeight")));
            this.cbLockControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbLockControl.Properties.Buttons"))))});
            this.cbLockControl.Properties.Items.AddRange(new object[] {
                resources.GetString("cbLockControl.Properties.Items"),
                resources.GetString("cbLockControl.Properties.Items1"),
                resources.GetString("cbLockControl.Properties.Items2"),
                resources.GetString("cbLockControl.Properties.Items3")});
            this.cbLockControl.Properties.NullValuePrompt = resources.GetString("cbLockControl.Properties.NullValuePrompt");
            this.cbLockControl.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cbLockControl.Properties.NullValuePromptShowForEmptyValue")));
            this.cbLockControl.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbLockControl.SelectedIndexChanged += new System.EventHandler(this.cbLockControl_SelectedIndexChanged);
            // 
            // btLoosening
            // 
            resources.ApplyResources(this.btLoosening, "btLoosening");
            this.btLoosening.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btLoosening.ImageIndex = 4;
            this.btLoosening.ImageList = this.imgButtons;
            this.btLoosening.Name = "btLoosening";
            this.btLoosening.CheckedChanged += new System.EventHandler(this.btLoosening_CheckedChanged);
            // 
            // btRunStop
            // 
            resources.ApplyResources(this.btRunStop, "btRunStop");
            this.btRunStop.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btRunStop.ImageIndex = 0;
            this.btRunStop.ImageList = this.imgButtons;
            this.btRunStop.Name = "btRunStop";
            this.btRunStop.CheckedChanged += new System.EventHandler(this.btRunStop_CheckedChanged);
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Name = "panelControl2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl1.Appearance.FontSizeDelta")));
            this.labelControl1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl1.Appearance.FontStyleDelta")));
            this.labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            this.labelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl1.Appearance.GradientMode")));
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Name = "labelControl1";
            // 
            // UCDriverControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(gcDriverStatus);
            this.Controls.Add(gcDrvControl);
            this.Controls.Add(this.panelControl2);
            this.Name = "UCDriverControl";
            ((System.ComponentModel.ISupportInitialize)(gcDriverStatus)).EndInit();
            gcDriverStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOutputState)).EndInit();
            this.gcOutputState.ResumeLayout(false);
            this.gcOutputState.PerformLayout();
            foreach (DevExpress.XtraEditors.CheckEdit edit in outputEdits)
            {
                ((System.ComponentModel.ISupportInitialize)(edit.Properties)).EndInit();
            }
            foreach (DevExpress.XtraEditors.CheckEdit edit in outputChangeEdits)
            {
                ((System.ComponentModel.ISupportInitialize)(edit.Properties)).EndInit();
            }
            ((System.ComponentModel.ISupportInitialize)(this.gcInputState)).EndInit();
            this.gcInputState.ResumeLayout(false);
            foreach (DevExpress.XtraEditors.CheckEdit edit in inputEdits)
            {
                ((System.ComponentModel.ISupportInitialize)(edit.Properties)).EndInit();
            }
            ((System.ComponentModel.ISupportInitialize)(this.imgLEDs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcDrvControl)).EndInit();
            gcDrvControl.ResumeLayout(false);
            gcDrvControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePresetNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLockControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraCharts.ChartControl chart;
        private DevExpress.XtraEditors.CheckButton cbEnableChart;
        private DevExpress.XtraEditors.SimpleButton btParamReset;
        private DevExpress.XtraEditors.SimpleButton btAlarmReset;
        private DevExpress.XtraEditors.SpinEdit sePresetNo;
        private DevExpress.XtraEditors.ComboBoxEdit cbLockControl;
        private DevExpress.XtraEditors.CheckButton btLoosening;
        private DevExpress.XtraEditors.CheckButton btRunStop;
        private DevExpress.Utils.ImageCollection imgButtons;
        private DevExpress.Utils.ImageCollection imgLEDs;
        private DevExpress.XtraEditors.CheckButton cbRemainScrews;
        private DevExpress.XtraEditors.CheckButton cbFLStatus;
        private DevExpress.XtraEditors.CheckButton cbAlarmStatus;
        private DevExpress.XtraEditors.CheckButton cbFastenOkStatus;
        private DevExpress.XtraEditors.CheckButton cbTorqueStatus;
        private DevExpress.XtraEditors.CheckButton cbReadyStatus;
        private DevExpress.XtraEditors.CheckButton cbRunStatus;
        private DevExpress.XtraEditors.GroupControl gcOutputState;
        private DevExpress.XtraEditors.CheckEdit ce_out_1;
        private DevExpress.XtraEditors.CheckEdit ce_out_2;
        private DevExpress.XtraEditors.CheckEdit ce_out_3;
        private DevExpress.XtraEditors.CheckEdit ce_out_4;
        private DevExpress.XtraEditors.CheckEdit ce_out_5;
        private DevExpress.XtraEditors.CheckEdit ce_out_6;
        private DevExpress.XtraEditors.CheckEdit ce_out_7;
        private DevExpress.XtraEditors.CheckEdit ce_out_8;
        private DevExpress.XtraEditors.GroupControl gcInputState;
        private DevExpress.XtraEditors.CheckEdit ce_in_9;
        private DevExpress.XtraEditors.CheckEdit ce_in_10;
        private DevExpress.XtraEditors.CheckEdit ce_in_11;
        private DevExpress.XtraEditors.CheckEdit ce_in_12;
        private DevExpress.XtraEditors.CheckEdit ce_in_13;
        private DevExpress.XtraEditors.CheckEdit ce_in_14;
        private DevExpress.XtraEditors.CheckEdit ce_in_15;
        private DevExpress.XtraEditors.CheckEdit ce_in_16;
        private DevExpress.XtraEditors.CheckEdit ce_in_1;
        private DevExpress.XtraEditors.CheckEdit ce_in_2;
        private DevExpress.XtraEditors.CheckEdit ce_in_3;
        private DevExpress.XtraEditors.CheckEdit ce_in_4;
        private DevExpress.XtraEditors.CheckEdit ce_in_5;
        private DevExpress.XtraEditors.CheckEdit ce_in_6;
        private DevExpress.XtraEditors.CheckEdit ce_in_7;
        private DevExpress.XtraEditors.CheckEdit ce_in_8;
        private DevExpress.XtraEditors.CheckButton btManualOutMode;
        private DevExpress.XtraEditors.CheckEdit ce_out_change_1;
        private DevExpress.XtraEditors.CheckEdit ce_out_change_2;
        private DevExpress.XtraEditors.CheckEdit ce_out_change_3;
        private DevExpress.XtraEditors.CheckEdit ce_out_change_4;
        private DevExpress.XtraEditors.CheckEdit ce_out_change_5;
        private DevExpress.XtraEditors.CheckEdit ce_out_change_6;
        private DevExpress.XtraEditors.CheckEdit ce_out_change_7;
        private DevExpress.XtraEditors.CheckEdit ce_out_change_8;
    }
}
