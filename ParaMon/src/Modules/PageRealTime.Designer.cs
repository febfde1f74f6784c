namespace ParaMon.Modules
{
    partial class PageRealTime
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
            DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageRealTime));
            DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.ConstantLine constantLine1 = new DevExpress.XtraCharts.ConstantLine();
            DevExpress.XtraCharts.ConstantLine constantLine2 = new DevExpress.XtraCharts.ConstantLine();
            DevExpress.XtraCharts.ConstantLine constantLine3 = new DevExpress.XtraCharts.ConstantLine();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView1 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnProcessCapability = new DevExpress.XtraLayout.LayoutControl();
            this.tbCount = new DevExpress.XtraEditors.TextEdit();
            this.tbCpk = new DevExpress.XtraEditors.TextEdit();
            this.tbCp = new DevExpress.XtraEditors.TextEdit();
            this.tbRange = new DevExpress.XtraEditors.TextEdit();
            this.tbStdError = new DevExpress.XtraEditors.TextEdit();
            this.tbMin = new DevExpress.XtraEditors.TextEdit();
            this.tbMax = new DevExpress.XtraEditors.TextEdit();
            this.tbStdDev = new DevExpress.XtraEditors.TextEdit();
            this.tbAverage = new DevExpress.XtraEditors.TextEdit();
            this.tbUsl = new DevExpress.XtraEditors.TextEdit();
            this.tbLsl = new DevExpress.XtraEditors.TextEdit();
            this.tbTorque = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbLsl = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbUsl = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbMax = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbStdDev = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbCp = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbCpk = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbMin = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbStdError = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbAverage = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbTorque = new DevExpress.XtraLayout.LayoutControlItem();
            this.chart = new DevExpress.XtraCharts.ChartControl();
            this.btRealMorOpen = new DevExpress.XtraEditors.SimpleButton();
            this.imgButton = new DevExpress.Utils.ImageCollection(this.components);
            this.btRealMorClear = new DevExpress.XtraEditors.SimpleButton();
            this.btRealMorSave = new DevExpress.XtraEditors.SimpleButton();
            this.btRealTime = new DevExpress.XtraEditors.SimpleButton();
            this.btProcessCapability = new DevExpress.XtraEditors.CheckButton();
            this.navFrame = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.navPageRealTime = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.gcRealTime = new DevExpress.XtraGrid.GridControl();
            this.gvRealTime = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRealTimeIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeFastenTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimePreset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeTargetTorque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeConvertTorque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeSpeed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeAngle1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeAngle2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeTotalAngle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeSnugAngle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeRemainScrew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeDirection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.navPageProcess = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.tbAutoSavePath = new DevExpress.XtraEditors.ButtonEdit();
            this.cbAutoSave = new DevExpress.XtraEditors.CheckEdit();
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            this.popChartMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbExportChart = new DevExpress.XtraBars.BarButtonItem();
            this.barMgr = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnProcessCapability)).BeginInit();
            this.pnProcessCapability.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCpk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbStdError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbStdDev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAverage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUsl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLsl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTorque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbLsl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbUsl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbStdDev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbCp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbCpk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbStdError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbTorque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navFrame)).BeginInit();
            this.navFrame.SuspendLayout();
            this.navPageRealTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRealTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRealTime)).BeginInit();
            this.navPageProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbAutoSavePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAutoSave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popChartMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMgr)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(splitContainerControl1, "splitContainerControl1");
            splitContainerControl1.IsSplitterFixed = true;
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(this.pnProcessCapability);
            resources.ApplyResources(splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            splitContainerControl1.Panel2.Controls.Add(this.chart);
            resources.ApplyResources(splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            splitContainerControl1.SplitterPosition = 242;
            // 
            // pnProcessCapability
            // 
            this.pnProcessCapability.Controls.Add(this.tbCount);
            this.pnProcessCapability.Controls.Add(this.tbCpk);
            this.pnProcessCapability.Controls.Add(this.tbCp);
            this.pnProcessCapability.Controls.Add(this.tbRange);
            this.pnProcessCapability.Controls.Add(this.tbStdError);
            this.pnProcessCapability.Controls.Add(this.tbMin);
            this.pnProcessCapability.Controls.Add(this.tbMax);
            this.pnProcessCapability.Controls.Add(this.tbStdDev);
            this.pnProcessCapability.Controls.Add(this.tbAverage);
            this.pnProcessCapability.Controls.Add(this.tbUsl);
            this.pnProcessCapability.Controls.Add(this.tbLsl);
            this.pnProcessCapability.Controls.Add(this.tbTorque);
            resources.ApplyResources(this.pnProcessCapability, "pnProcessCapability");
            this.pnProcessCapability.Name = "pnProcessCapability";
            this.pnProcessCapability.Root = this.Root;
            // 
            // tbCount
            // 
            resources.ApplyResources(this.tbCount, "tbCount");
            this.tbCount.Name = "tbCount";
            this.tbCount.Properties.Appearance.Options.UseTextOptions = true;
            this.tbCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbCount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbCount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbCount.Properties.AutoHeight = ((bool)(resources.GetObject("tbCount.Properties.AutoHeight")));
            this.tbCount.Properties.ReadOnly = true;
            this.tbCount.StyleController = this.pnProcessCapability;
            // 
            // tbCpk
            // 
            resources.ApplyResources(this.tbCpk, "tbCpk");
            this.tbCpk.Name = "tbCpk";
            this.tbCpk.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbCpk.Properties.Appearance.Font")));
            this.tbCpk.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.tbCpk.Properties.Appearance.Options.UseFont = true;
            this.tbCpk.Properties.Appearance.Options.UseForeColor = true;
            this.tbCpk.Properties.Appearance.Options.UseTextOptions = true;
            this.tbCpk.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbCpk.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbCpk.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbCpk.Properties.AutoHeight = ((bool)(resources.GetObject("tbCpk.Properties.AutoHeight")));
            this.tbCpk.Properties.ReadOnly = true;
            this.tbCpk.StyleController = this.pnProcessCapability;
            // 
            // tbCp
            // 
            resources.ApplyResources(this.tbCp, "tbCp");
            this.tbCp.Name = "tbCp";
            this.tbCp.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbCp.Properties.Appearance.Font")));
            this.tbCp.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.tbCp.Properties.Appearance.Options.UseFont = true;
            this.tbCp.Properties.Appearance.Options.UseForeColor = true;
            this.tbCp.Properties.Appearance.Options.UseTextOptions = true;
            this.tbCp.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbCp.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbCp.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbCp.Properties.AutoHeight = ((bool)(resources.GetObject("tbCp.Properties.AutoHeight")));
            this.tbCp.Properties.ReadOnly = true;
            this.tbCp.StyleController = this.pnProcessCapability;
            // 
            // tbRange
            // 
            resources.ApplyResources(this.tbRange, "tbRange");
            this.tbRange.Name = "tbRange";
            this.tbRange.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbRange.Properties.Appearance.Font")));
            this.tbRange.Properties.Appearance.Options.UseFont = true;
            this.tbRange.Properties.Appearance.Options.UseTextOptions = true;
            this.tbRange.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbRange.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbRange.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbRange.Properties.AutoHeight = ((bool)(resources.GetObject("tbRange.Properties.AutoHeight")));
            this.tbRange.Properties.ReadOnly = true;
            this.tbRange.StyleController = this.pnProcessCapability;
            // 
            // tbStdError
            // 
            resources.ApplyResources(this.tbStdError, "tbStdError");
            this.tbStdError.Name = "tbStdError";
            this.tbStdError.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbStdError.Properties.Appearance.Font")));
            this.tbStdError.Properties.Appearance.Options.UseFont = true;
            this.tbStdError.Properties.Appearance.Options.UseTextOptions = true;
            this.tbStdError.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbStdError.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbStdError.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbStdError.Properties.AutoHeight = ((bool)(resources.GetObject("tbStdError.Properties.AutoHeight")));
            this.tbStdError.Properties.ReadOnly = true;
            this.tbStdError.StyleController = this.pnProcessCapability;
            // 
            // tbMin
            // 
            resources.ApplyResources(this.tbMin, "tbMin");
            this.tbMin.Name = "tbMin";
            this.tbMin.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbMin.Properties.Appearance.Font")));
            this.tbMin.Properties.Appearance.Options.UseFont = true;
            this.tbMin.Properties.Appearance.Options.UseTextOptions = true;
            this.tbMin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbMin.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbMin.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbMin.Properties.AutoHeight = ((bool)(resources.GetObject("tbMin.Properties.AutoHeight")));
            this.tbMin.Properties.ReadOnly = true;
            this.tbMin.StyleController = this.pnProcessCapability;
            // 
            // tbMax
            // 
            resources.ApplyResources(this.tbMax, "tbMax");
            this.tbMax.Name = "tbMax";
            this.tbMax.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbMax.Properties.Appearance.Font")));
            this.tbMax.Properties.Appearance.Options.UseFont = true;
            this.tbMax.Properties.Appearance.Options.UseTextOptions = true;
            this.tbMax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbMax.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbMax.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbMax.Properties.AutoHeight = ((bool)(resources.GetObject("tbMax.Properties.AutoHeight")));
            this.tbMax.Properties.ReadOnly = true;
            this.tbMax.StyleController = this.pnProcessCapability;
            // 
            // tbStdDev
            // 
            resources.ApplyResources(this.tbStdDev, "tbStdDev");
            this.tbStdDev.Name = "tbStdDev";
            this.tbStdDev.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbStdDev.Properties.Appearance.Font")));
            this.tbStdDev.Properties.Appearance.Options.UseFont = true;
            this.tbStdDev.Properties.Appearance.Options.UseTextOptions = true;
            this.tbStdDev.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbStdDev.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbStdDev.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbStdDev.Properties.AutoHeight = ((bool)(resources.GetObject("tbStdDev.Properties.AutoHeight")));
            this.tbStdDev.Properties.ReadOnly = true;
            this.tbStdDev.StyleController = this.pnProcessCapability;
            // 
            // tbAverage
            // 
            resources.ApplyResources(this.tbAverage, "tbAverage");
            this.tbAverage.Name = "tbAverage";
            this.tbAverage.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbAverage.Properties.Appearance.Font")));
            this.tbAverage.Properties.Appearance.Options.UseFont = true;
            this.tbAverage.Properties.Appearance.Options.UseTextOptions = true;
            this.tbAverage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbAverage.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbAverage.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbAverage.Properties.AutoHeight = ((bool)(resources.GetObject("tbAverage.Properties.AutoHeight")));
            this.tbAverage.Properties.ReadOnly = true;
            this.tbAverage.StyleController = this.pnProcessCapability;
            // 
            // tbUsl
            // 
            resources.ApplyResources(this.tbUsl, "tbUsl");
            this.tbUsl.Name = "tbUsl";
            this.tbUsl.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbUsl.Properties.Appearance.Font")));
            this.tbUsl.Properties.Appearance.Options.UseFont = true;
            this.tbUsl.Properties.Appearance.Options.UseTextOptions = true;
            this.tbUsl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbUsl.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbUsl.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbUsl.Properties.AutoHeight = ((bool)(resources.GetObject("tbUsl.Properties.AutoHeight")));
            this.tbUsl.Properties.ReadOnly = true;
            this.tbUsl.StyleController = this.pnProcessCapability;
            // 
            // tbLsl
            // 
            resources.ApplyResources(this.tbLsl, "tbLsl");
            this.tbLsl.Name = "tbLsl";
            this.tbLsl.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbLsl.Properties.Appearance.Font")));
            this.tbLsl.Properties.Appearance.Options.UseFont = true;
            this.tbLsl.Properties.Appearance.Options.UseTextOptions = true;
            this.tbLsl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbLsl.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbLsl.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbLsl.Properties.AutoHeight = ((bool)(resources.GetObject("tbLsl.Properties.AutoHeight")));
            this.tbLsl.Properties.ReadOnly = true;
            this.tbLsl.StyleController = this.pnProcessCapability;
            // 
            // tbTorque
            // 
            resources.ApplyResources(this.tbTorque, "tbTorque");
            this.tbTorque.Name = "tbTorque";
            this.tbTorque.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbTorque.Properties.Appearance.Font")));
            this.tbTorque.Properties.Appearance.Options.UseFont = true;
            this.tbTorque.Properties.Appearance.Options.UseTextOptions = true;
            this.tbTorque.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbTorque.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbTorque.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbTorque.Properties.AutoHeight = ((bool)(resources.GetObject("tbTorque.Properties.AutoHeight")));
            this.tbTorque.Properties.ReadOnly = true;
            this.tbTorque.StyleController = this.pnProcessCapability;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbLsl,
            this.lbUsl,
            this.lbMax,
            this.lbStdDev,
            this.lbCp,
            this.lbCpk,
            this.lbMin,
            this.lbStdError,
            this.lbAverage,
            this.lbRange,
            this.lbCount,
            this.lbTorque,
            emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(242, 534);
            this.Root.TextVisible = false;
            // 
            // lbLsl
            // 
            this.lbLsl.Control = this.tbLsl;
            this.lbLsl.Location = new System.Drawing.Point(0, 50);
            this.lbLsl.MaxSize = new System.Drawing.Size(115, 50);
            this.lbLsl.MinSize = new System.Drawing.Size(115, 50);
            this.lbLsl.Name = "lbLsl";
            this.lbLsl.Size = new System.Drawing.Size(115, 50);
            this.lbLsl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbLsl.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            resources.ApplyResources(this.lbLsl, "lbLsl");
            this.lbLsl.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbLsl.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lbUsl
            // 
            this.lbUsl.Control = this.tbUsl;
            this.lbUsl.Location = new System.Drawing.Point(115, 50);
            this.lbUsl.MaxSize = new System.Drawing.Size(115, 50);
            this.lbUsl.MinSize = new System.Drawing.Size(115, 50);
            this.lbUsl.Name = "lbUsl";
            this.lbUsl.Size = new System.Drawing.Size(115, 50);
            this.lbUsl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbUsl.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            resources.ApplyResources(this.lbUsl, "lbUsl");
            this.lbUsl.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbUsl.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lbMax
            // 
            this.lbMax.Control = this.tbMax;
            this.lbMax.Location = new System.Drawing.Point(115, 100);
            this.lbMax.MaxSize = new System.Drawing.Size(115, 50);
            this.lbMax.MinSize = new System.Drawing.Size(115, 50);
            this.lbMax.Name = "lbMax";
            this.lbMax.Size = new System.Drawing.Size(115, 50);
            this.lbMax.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbMax.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            resources.ApplyResources(this.lbMax, "lbMax");
            this.lbMax.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbMax.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lbStdDev
            // 
            this.lbStdDev.Control = this.tbStdDev;
            this.lbStdDev.Location = new System.Drawing.Point(0, 250);
            this.lbStdDev.MaxSize = new System.Drawing.Size(115, 50);
            this.lbStdDev.MinSize = new System.Drawing.Size(115, 50);
            this.lbStdDev.Name = "lbStdDev";
            this.lbStdDev.Size = new System.Drawing.Size(115, 50);
            this.lbStdDev.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbStdDev.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            resources.ApplyResources(this.lbStdDev, "lbStdDev");
            this.lbStdDev.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbStdDev.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lbCp
            // 
            this.lbCp.Control = this.tbCp;
            this.lbCp.Location = new System.Drawing.Point(0, 300);
            this.lbCp.MaxSize = new System.Drawing.Size(230, 50);
            this.lbCp.MinSize = new System.Drawing.Size(230, 50);
            this.lbCp.Name = "lbCp";
            this.lbCp.Size = new System.Drawing.Size(230, 50);
            this.lbCp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbCp.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            resources.ApplyResources(this.lbCp, "lbCp");
            this.lbCp.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbCp.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lbCpk
            // 
            this.lbCpk.Control = this.tbCpk;
            this.lbCpk.Location = new System.Drawing.Point(0, 350);
            this.lbCpk.MaxSize = new System.Drawing.Size(230, 50);
            this.lbCpk.MinSize = new System.Drawing.Size(230, 50);
            this.lbCpk.Name = "lbCpk";
            this.lbCpk.Size = new System.Drawing.Size(230, 50);
            this.lbCpk.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbCpk.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            resources.ApplyResources(this.lbCpk, "lbCpk");
            this.lbCpk.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbCpk.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lbMin
            // 
            this.lbMin.Control = this.tbMin;
            this.lbMin.Location = new System.Drawing.Point(0, 100);
            this.lbMin.MaxSize = new System.Drawing.Size(115, 50);
            this.lbMin.MinSize = new System.Drawing.Size(115, 50);
            this.lbMin.Name = "lbMin";
            this.lbMin.Size = new System.Drawing.Size(115, 50);
            this.lbMin.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbMin.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            resources.ApplyResources(this.lbMin, "lbMin");
            this.lbMin.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbMin.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lbStdError
            // 
            this.lbStdError.Control = this.tbStdError;
            this.lbStdError.Location = new System.Drawing.Point(115, 250);
            this.lbStdError.MaxSize = new System.Drawing.Size(115, 50);
            this.lbStdError.MinSize = new System.Drawing.Size(115, 50);
            this.lbStdError.Name = "lbStdError";
            this.lbStdError.Size = new System.Drawing.Size(115, 50);
            this.lbStdError.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbStdError.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            resources.ApplyResources(this.lbStdError, "lbStdError");
            this.lbStdError.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbStdError.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lbAverage
            // 
            this.lbAverage.Control = this.tbAverage;
            this.lbAverage.Location = new System.Drawing.Point(0, 200);
            this.lbAverage.MaxSize = new System.Drawing.Size(230, 50);
            this.lbAverage.MinSize = new System.Drawing.Size(230, 50);
            this.lbAverage.Name = "lbAverage";
            this.lbAverage.Size = new System.Drawing.Size(230, 50);
            this.lbAverage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbAverage.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            resources.ApplyResources(this.lbAverage, "lbAverage");
            this.lbAverage.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbAverage.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lbRange
            // 
            this.lbRange.Control = this.tbRange;
            this.lbRange.Location = new System.Drawing.Point(0, 150);
            this.lbRange.MaxSize = new System.Drawing.Size(115, 50);
            this.lbRange.MinSize = new System.Drawing.Size(115, 50);
            this.lbRange.Name = "lbRange";
            this.lbRange.Size = new System.Drawing.Size(115, 50);
            this.lbRange.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbRange.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            resources.ApplyResources(this.lbRange, "lbRange");
            this.lbRange.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbRange.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lbCount
            // 
            this.lbCount.Control = this.tbCount;
            this.lbCount.Location = new System.Drawing.Point(115, 150);
            this.lbCount.MaxSize = new System.Drawing.Size(115, 50);
            this.lbCount.MinSize = new System.Drawing.Size(115, 50);
            this.lbCount.Name = "lbCount";
            this.lbCount.Size = new System.Drawing.Size(115, 50);
            this.lbCount.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbCount.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            resources.ApplyResources(this.lbCount, "lbCount");
            this.lbCount.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbCount.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lbTorque
            // 
            this.lbTorque.Control = this.tbTorque;
            this.lbTorque.Location = new System.Drawing.Point(0, 0);
            this.lbTorque.MaxSize = new System.Drawing.Size(230, 50);
            this.lbTorque.MinSize = new System.Drawing.Size(230, 50);
            this.lbTorque.Name = "lbTorque";
            this.lbTorque.Size = new System.Drawing.Size(230, 50);
            this.lbTorque.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbTorque.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            resources.ApplyResources(this.lbTorque, "lbTorque");
            this.lbTorque.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbTorque.TextSize = new System.Drawing.Size(92, 14);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 400);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(230, 122);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // chart
            // 
            constantLine1.AxisValueSerializable = "2";
            constantLine1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            constantLine1.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            constantLine1.LineStyle.Thickness = 2;
            constantLine1.Name = "LSL";
            constantLine1.Title.Alignment = ((DevExpress.XtraCharts.ConstantLineTitleAlignment)(resources.GetObject("resource.Alignment")));
            constantLine2.AxisValueSerializable = "8";
            constantLine2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            constantLine2.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            constantLine2.LineStyle.Thickness = 2;
            constantLine2.Name = "USL";
            constantLine2.Title.Alignment = ((DevExpress.XtraCharts.ConstantLineTitleAlignment)(resources.GetObject("resource.Alignment1")));
            constantLine3.AxisValueSerializable = "5";
            constantLine3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(176)))), ((int)(((byte)(80)))));
            constantLine3.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            constantLine3.LineStyle.Thickness = 2;
            constantLine3.Name = "Target";
            constantLine3.Title.Alignment = ((DevExpress.XtraCharts.ConstantLineTitleAlignment)(resources.GetObject("resource.Alignment2")));
            xyDiagram1.AxisX.ConstantLines.AddRange(new DevExpress.XtraCharts.ConstantLine[] {
            constantLine1,
            constantLine2,
            constantLine3});
            xyDiagram1.AxisX.MinorCount = 10;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.NumericScaleOptions.AutoGrid = false;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chart.Diagram = xyDiagram1;
            resources.ApplyResources(this.chart, "chart");
            this.chart.Legend.Name = "Default Legend";
            this.chart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chart.Name = "chart";
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(series1, "series1");
            sideBySideBarSeriesView1.BarWidth = 0.01D;
            sideBySideBarSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            sideBySideBarSeriesView1.ColorEach = true;
            sideBySideBarSeriesView1.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Hatch;
            series1.View = sideBySideBarSeriesView1;
            this.chart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            this.chart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            // 
            // btRealMorOpen
            // 
            resources.ApplyResources(this.btRealMorOpen, "btRealMorOpen");
            this.btRealMorOpen.Appearance.Options.UseTextOptions = true;
            this.btRealMorOpen.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btRealMorOpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btRealMorOpen.ImageOptions.Image")));
            this.btRealMorOpen.ImageOptions.ImageList = this.imgButton;
            this.btRealMorOpen.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btRealMorOpen.Name = "btRealMorOpen";
            this.btRealMorOpen.Click += new System.EventHandler(this.btRealTimeAction_Click);
            // 
            // imgButton
            // 
            resources.ApplyResources(this.imgButton, "imgButton");
            this.imgButton.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgButton.ImageStream")));
            this.imgButton.Images.SetKeyName(0, "play_32x32.png");
            this.imgButton.Images.SetKeyName(1, "stop_32x32.png");
            // 
            // btRealMorClear
            // 
            resources.ApplyResources(this.btRealMorClear, "btRealMorClear");
            this.btRealMorClear.Appearance.Options.UseTextOptions = true;
            this.btRealMorClear.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btRealMorClear.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btRealMorClear.ImageOptions.Image")));
            this.btRealMorClear.ImageOptions.ImageList = this.imgButton;
            this.btRealMorClear.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btRealMorClear.Name = "btRealMorClear";
            this.btRealMorClear.Click += new System.EventHandler(this.btRealTimeAction_Click);
            // 
            // btRealMorSave
            // 
            resources.ApplyResources(this.btRealMorSave, "btRealMorSave");
            this.btRealMorSave.Appearance.Options.UseTextOptions = true;
            this.btRealMorSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btRealMorSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btRealMorSave.ImageOptions.Image")));
            this.btRealMorSave.ImageOptions.ImageList = this.imgButton;
            this.btRealMorSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btRealMorSave.Name = "btRealMorSave";
            this.btRealMorSave.Click += new System.EventHandler(this.btRealTimeAction_Click);
            // 
            // btRealTime
            // 
            resources.ApplyResources(this.btRealTime, "btRealTime");
            this.btRealTime.Appearance.Options.UseTextOptions = true;
            this.btRealTime.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btRealTime.ImageOptions.ImageIndex = ((int)(resources.GetObject("btRealTime.ImageOptions.ImageIndex")));
            this.btRealTime.ImageOptions.ImageList = this.imgButton;
            this.btRealTime.Name = "btRealTime";
            this.btRealTime.Click += new System.EventHandler(this.btRealTimeAction_Click);
            // 
            // btProcessCapability
            // 
            resources.ApplyResources(this.btProcessCapability, "btProcessCapability");
            this.btProcessCapability.Appearance.Options.UseTextOptions = true;
            this.btProcessCapability.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btProcessCapability.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btProcessCapability.ImageOptions.Image")));
            this.btProcessCapability.ImageOptions.ImageList = this.imgButton;
            this.btProcessCapability.Name = "btProcessCapability";
            this.btProcessCapability.CheckedChanged += new System.EventHandler(this.btProcessCapability_CheckedChanged);
            // 
            // navFrame
            // 
            resources.ApplyResources(this.navFrame, "navFrame");
            this.navFrame.Controls.Add(this.navPageRealTime);
            this.navFrame.Controls.Add(this.navPageProcess);
            this.navFrame.Name = "navFrame";
            this.navFrame.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navPageRealTime,
            this.navPageProcess});
            this.navFrame.SelectedPage = this.navPageRealTime;
            this.navFrame.TransitionAnimationProperties.FrameCount = 500;
            this.navFrame.TransitionAnimationProperties.FrameInterval = 1000;
            // 
            // navPageRealTime
            // 
            this.navPageRealTime.Controls.Add(this.gcRealTime);
            this.navPageRealTime.Name = "navPageRealTime";
            resources.ApplyResources(this.navPageRealTime, "navPageRealTime");
            // 
            // gcRealTime
            // 
            resources.ApplyResources(this.gcRealTime, "gcRealTime");
            this.gcRealTime.MainView = this.gvRealTime;
            this.gcRealTime.Name = "gcRealTime";
            this.gcRealTime.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRealTime});
            // 
            // gvRealTime
            // 
            this.gvRealTime.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRealTimeIndex,
            this.colRealTimeDateTime,
            this.colRealTimeFastenTime,
            this.colRealTimePreset,
            this.colRealTimeTargetTorque,
            this.colRealTimeConvertTorque,
            this.colRealTimeSpeed,
            this.colRealTimeAngle1,
            this.colRealTimeAngle2,
            this.colRealTimeTotalAngle,
            this.colRealTimeSnugAngle,
            this.colRealTimeError,
            this.colRealTimeRemainScrew,
            this.colRealTimeDirection,
            this.colRealTimeStatus,
            this.colRealTimeBarcode});
            this.gvRealTime.DetailHeight = 100;
            this.gvRealTime.GridControl = this.gcRealTime;
            this.gvRealTime.Name = "gvRealTime";
            this.gvRealTime.OptionsBehavior.Editable = false;
            this.gvRealTime.OptionsBehavior.ReadOnly = true;
            this.gvRealTime.OptionsView.ShowIndicator = false;
            this.gvRealTime.RowHeight = 30;
            this.gvRealTime.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvRealTime_CustomUnboundColumnData);
            // 
            // colRealTimeIndex
            // 
            this.colRealTimeIndex.AppearanceCell.Options.UseTextOptions = true;
            this.colRealTimeIndex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRealTimeIndex.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealTimeIndex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colRealTimeIndex, "colRealTimeIndex");
            this.colRealTimeIndex.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTimeIndex.FieldName = "Number";
            this.colRealTimeIndex.MinWidth = 10;
            this.colRealTimeIndex.Name = "colRealTimeIndex";
            this.colRealTimeIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colRealTimeDateTime
            // 
            this.colRealTimeDateTime.AppearanceCell.Options.UseTextOptions = true;
            this.colRealTimeDateTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRealTimeDateTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealTimeDateTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colRealTimeDateTime, "colRealTimeDateTime");
            this.colRealTimeDateTime.DisplayFormat.FormatString = "HH:mm:ss.fff";
            this.colRealTimeDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRealTimeDateTime.FieldName = "Time";
            this.colRealTimeDateTime.MinWidth = 10;
            this.colRealTimeDateTime.Name = "colRealTimeDateTime";
            // 
            // colRealTimeFastenTime
            // 
            this.colRealTimeFastenTime.AppearanceCell.Options.UseTextOptions = true;
            this.colRealTimeFastenTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRealTimeFastenTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealTimeFastenTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colRealTimeFastenTime, "colRealTimeFastenTime");
            this.colRealTimeFastenTime.DisplayFormat.FormatString = "{0} ms";
            this.colRealTimeFastenTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTimeFastenTime.FieldName = "FastenTime";
            this.colRealTimeFastenTime.MinWidth = 10;
            this.colRealTimeFastenTime.Name = "colRealTimeFastenTime";
            // 
            // colRealTimePreset
            // 
            this.colRealTimePreset.AppearanceCell.Options.UseTextOptions = true;
            this.colRealTimePreset.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRealTimePreset.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealTimePreset.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colRealTimePreset, "colRealTimePreset");
            this.colRealTimePreset.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTimePreset.FieldName = "Preset";
            this.colRealTimePreset.MinWidth = 10;
            this.colRealTimePreset.Name = "colRealTimePreset";
            // 
            // colRealTimeTargetTorque
            // 
            this.colRealTimeTargetTorque.AppearanceCell.Options.UseTextOptions = true;
            this.colRealTimeTargetTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRealTimeTargetTorque.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealTimeTargetTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colRealTimeTargetTorque, "colRealTimeTargetTorque");
            this.colRealTimeTargetTorque.DisplayFormat.FormatString = "{0:F2}";
            this.colRealTimeTargetTorque.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTimeTargetTorque.FieldName = "TargetTorque";
            this.colRealTimeTargetTorque.MinWidth = 10;
            this.colRealTimeTargetTorque.Name = "colRealTimeTargetTorque";
            // 
            // colRealTimeConvertTorque
            // 
            this.colRealTimeConvertTorque.AppearanceCell.Options.UseTextOptions = true;
            this.colRealTimeConvertTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRealTimeConvertTorque.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealTimeConvertTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colRealTimeConvertTorque, "colRealTimeConvertTorque");
            this.colRealTimeConvertTorque.DisplayFormat.FormatString = "{0:F2}";
            this.colRealTimeConvertTorque.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTimeConvertTorque.FieldName = "Torque";
            this.colRealTimeConvertTorque.MinWidth = 10;
            this.colRealTimeConvertTorque.Name = "colRealTimeConvertTorque";
            // 
            // colRealTimeSpeed
            // 
            this.colRealTimeSpeed.AppearanceCell.Options.UseTextOptions = true;
            this.colRealTimeSpeed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRealTimeSpeed.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealTimeSpeed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colRealTimeSpeed, "colRealTimeSpeed");
            this.colRealTimeSpeed.DisplayFormat.FormatString = "{0} rpm";
            this.colRealTimeSpeed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTimeSpeed.FieldName = "Speed";
            this.colRealTimeSpeed.MinWidth = 10;
            this.colRealTimeSpeed.Name = "colRealTimeSpeed";
            // 
            // colRealTimeAngle1
            // 
            this.colRealTimeAngle1.AppearanceCell.Options.UseTextOptions = true;
            this.colRealTimeAngle1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRealTimeAngle1.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealTimeAngle1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colRealTimeAngle1, "colRealTimeAngle1");
            this.colRealTimeAngle1.DisplayFormat.FormatString = "{0} º";
            this.colRealTimeAngle1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTimeAngle1.FieldName = "Angle1";
            this.colRealTimeAngle1.MinWidth = 10;
            this.colRealTimeAngle1.Name = "colRealTimeAngle1";
            // 
            // colRealTimeAngle2
            // 
            this.colRealTimeAngle2.AppearanceCell.Options.UseTextOptions = true;
            this.colRealTimeAngle2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRealTimeAngle2.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealTimeAngle2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colRealTimeAngle2, "colRealTimeAngle2");
            this.colRealTimeAngle2.DisplayFormat.FormatString = "{0} º";
            this.colRealTimeAngle2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTimeAngle2.FieldName = "Angle2";
            this.colRealTimeAngle2.MinWidth = 10;
            this.colRealTimeAngle2.Name = "colRealTimeAngle2";
            // 
            // colRealTimeTotalAngle
            // 
            this.colRealTimeTotalAngle.AppearanceCell.Options.UseTextOptions = true;
            this.colRealTimeTotalAngle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRealTimeTotalAngle.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealTimeTotalAngle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colRealTimeTotalAngle, "colRealTimeTotalAngle");
            this.colRealTimeTotalAngle.DisplayFormat.FormatString = "{0} º";
            this.colRealTimeTotalAngle.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTimeTotalAngle.FieldName = "Angle3";
            this.colRealTimeTotalAngle.MinWidth = 10;
            this.colRealTimeTotalAngle.Name = "colRealTimeTotalAngle";
            // 
            // colRealTimeSnugAngle
            // 
            this.colRealTimeSnugAngle.AppearanceCell.Options.UseTextOptions = true;
            this.colRealTimeSnugAngle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRealTimeSnugAngle.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealTimeSnugAngle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colRealTimeSnugAngle, "colRealTimeSnugAngle");
            this.colRealTimeSnugAngle.DisplayFormat.FormatString = "{0} º";
            this.colRealTimeSnugAngle.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTimeSnugAngle.FieldName = "SnugAngle";
            this.colRealTimeSnugAngle.MinWidth = 10;
            this.colRealTimeSnugAngle.Name = "colRealTimeSnugAngle";
            // 
            // colRealTimeError
            // 
            this.colRealTimeError.AppearanceCell.Options.UseTextOptions = true;
            this.colRealTimeError.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRealTimeError.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealTimeError.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colRealTimeError, "colRealTimeError");
            this.colRealTimeError.DisplayFormat.FormatString = "{0:D3}";
            this.colRealTimeError.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTimeError.FieldName = "Error";
            this.colRealTimeError.MinWidth = 10;
            this.colRealTimeError.Name = "colRealTimeError";
            // 
            // colRealTimeRemainScrew
            // 
            this.colRealTimeRemainScrew.AppearanceCell.Options.UseTextOptions = true;
            this.colRealTimeRemainScrew.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRealTimeRemainScrew.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealTimeRemainScrew.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colRealTimeRemainScrew, "colRealTimeRemainScrew");
            this.colRealTimeRemainScrew.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTimeRemainScrew.FieldName = "RemainScrew";
            this.colRealTimeRemainScrew.MinWidth = 10;
            this.colRealTimeRemainScrew.Name = "colRealTimeRemainScrew";
            // 
            // colRealTimeDirection
            // 
            this.colRealTimeDirection.AppearanceCell.Options.UseTextOptions = true;
            this.colRealTimeDirection.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRealTimeDirection.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealTimeDirection.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colRealTimeDirection, "colRealTimeDirection");
            this.colRealTimeDirection.FieldName = "Direction";
            this.colRealTimeDirection.MinWidth = 10;
            this.colRealTimeDirection.Name = "colRealTimeDirection";
            // 
            // colRealTimeStatus
            // 
            this.colRealTimeStatus.AppearanceCell.Options.UseTextOptions = true;
            this.colRealTimeStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRealTimeStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealTimeStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colRealTimeStatus, "colRealTimeStatus");
            this.colRealTimeStatus.FieldName = "Status";
            this.colRealTimeStatus.MinWidth = 10;
            this.colRealTimeStatus.Name = "colRealTimeStatus";
            // 
            // colRealTimeBarcode
            // 
            this.colRealTimeBarcode.AppearanceCell.Options.UseTextOptions = true;
            this.colRealTimeBarcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRealTimeBarcode.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealTimeBarcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colRealTimeBarcode, "colRealTimeBarcode");
            this.colRealTimeBarcode.FieldName = "Barcode";
            this.colRealTimeBarcode.MinWidth = 10;
            this.colRealTimeBarcode.Name = "colRealTimeBarcode";
            // 
            // navPageProcess
            // 
            this.navPageProcess.Controls.Add(splitContainerControl1);
            this.navPageProcess.Name = "navPageProcess";
            resources.ApplyResources(this.navPageProcess, "navPageProcess");
            // 
            // tbAutoSavePath
            // 
            resources.ApplyResources(this.tbAutoSavePath, "tbAutoSavePath");
            this.tbAutoSavePath.Name = "tbAutoSavePath";
            this.tbAutoSavePath.Properties.AutoHeight = ((bool)(resources.GetObject("tbAutoSavePath.Properties.AutoHeight")));
            this.tbAutoSavePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbAutoSavePath.Properties.Buttons"))), resources.GetString("tbAutoSavePath.Properties.Buttons1"), ((int)(resources.GetObject("tbAutoSavePath.Properties.Buttons2"))), ((bool)(resources.GetObject("tbAutoSavePath.Properties.Buttons3"))), ((bool)(resources.GetObject("tbAutoSavePath.Properties.Buttons4"))), ((bool)(resources.GetObject("tbAutoSavePath.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("tbAutoSavePath.Properties.Buttons6"), resources.GetObject("tbAutoSavePath.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("tbAutoSavePath.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("tbAutoSavePath.Properties.Buttons9"))))});
            this.tbAutoSavePath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.tbAutoSavePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tbAutoSavePath_ButtonClick);
            // 
            // cbAutoSave
            // 
            resources.ApplyResources(this.cbAutoSave, "cbAutoSave");
            this.cbAutoSave.Name = "cbAutoSave";
            this.cbAutoSave.Properties.Caption = resources.GetString("cbAutoSave.Properties.Caption");
            this.cbAutoSave.CheckedChanged += new System.EventHandler(this.cbAutoSave_CheckedChanged);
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
            // PageRealTime
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbAutoSavePath);
            this.Controls.Add(this.cbAutoSave);
            this.Controls.Add(this.navFrame);
            this.Controls.Add(this.btProcessCapability);
            this.Controls.Add(this.btRealMorOpen);
            this.Controls.Add(this.btRealMorClear);
            this.Controls.Add(this.btRealMorSave);
            this.Controls.Add(this.btRealTime);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PageRealTime";
            this.Load += new System.EventHandler(this.PageRealTime_Load);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnProcessCapability)).EndInit();
            this.pnProcessCapability.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCpk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbStdError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbStdDev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAverage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUsl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLsl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTorque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbLsl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbUsl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbStdDev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbCp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbCpk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbStdError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbTorque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navFrame)).EndInit();
            this.navFrame.ResumeLayout(false);
            this.navPageRealTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRealTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRealTime)).EndInit();
            this.navPageProcess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbAutoSavePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAutoSave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popChartMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMgr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btRealMorOpen;
        private DevExpress.XtraEditors.SimpleButton btRealMorClear;
        private DevExpress.XtraEditors.SimpleButton btRealMorSave;
        private DevExpress.XtraEditors.SimpleButton btRealTime;
        private DevExpress.XtraEditors.CheckButton btProcessCapability;
        private DevExpress.XtraBars.Navigation.NavigationFrame navFrame;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageRealTime;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageProcess;
        private DevExpress.XtraEditors.ButtonEdit tbAutoSavePath;
        private DevExpress.XtraEditors.CheckEdit cbAutoSave;
        private System.Windows.Forms.Timer saveTimer;
        private DevExpress.XtraGrid.GridControl gcRealTime;
        private DevExpress.Utils.ImageCollection imgButton;
        private DevExpress.XtraBars.PopupMenu popChartMenu;
        private DevExpress.XtraBars.BarButtonItem bbExportChart;
        private DevExpress.XtraBars.BarManager barMgr;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRealTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeFastenTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimePreset;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeTargetTorque;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeConvertTorque;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeSpeed;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeAngle1;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeAngle2;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeTotalAngle;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeSnugAngle;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeError;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeRemainScrew;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeDirection;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeBarcode;
        private DevExpress.XtraLayout.LayoutControl pnProcessCapability;
        private DevExpress.XtraEditors.TextEdit tbCount;
        private DevExpress.XtraEditors.TextEdit tbCpk;
        private DevExpress.XtraEditors.TextEdit tbCp;
        private DevExpress.XtraEditors.TextEdit tbRange;
        private DevExpress.XtraEditors.TextEdit tbStdError;
        private DevExpress.XtraEditors.TextEdit tbMin;
        private DevExpress.XtraEditors.TextEdit tbMax;
        private DevExpress.XtraEditors.TextEdit tbStdDev;
        private DevExpress.XtraEditors.TextEdit tbAverage;
        private DevExpress.XtraEditors.TextEdit tbUsl;
        private DevExpress.XtraEditors.TextEdit tbLsl;
        private DevExpress.XtraEditors.TextEdit tbTorque;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraCharts.ChartControl chart;
        private DevExpress.XtraLayout.LayoutControlItem lbLsl;
        private DevExpress.XtraLayout.LayoutControlItem lbUsl;
        private DevExpress.XtraLayout.LayoutControlItem lbMax;
        private DevExpress.XtraLayout.LayoutControlItem lbStdDev;
        private DevExpress.XtraLayout.LayoutControlItem lbCp;
        private DevExpress.XtraLayout.LayoutControlItem lbCpk;
        private DevExpress.XtraLayout.LayoutControlItem lbMin;
        private DevExpress.XtraLayout.LayoutControlItem lbStdError;
        private DevExpress.XtraLayout.LayoutControlItem lbAverage;
        private DevExpress.XtraLayout.LayoutControlItem lbRange;
        private DevExpress.XtraLayout.LayoutControlItem lbCount;
        private DevExpress.XtraLayout.LayoutControlItem lbTorque;
    }
}
