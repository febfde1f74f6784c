namespace ParaMon.Modules;

partial class PageMorBackupPlus
{
    private System.ComponentModel.IContainer components = null;

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageMorBackupPlus));
        this.lbStart = new DevExpress.XtraEditors.LabelControl();
        this.lbEnd = new DevExpress.XtraEditors.LabelControl();
        this.lbCount = new DevExpress.XtraEditors.LabelControl();
        this.lbReqCount = new DevExpress.XtraEditors.LabelControl();
        this.lbDesc = new DevExpress.XtraEditors.LabelControl();
        this.pnSide = new DevExpress.XtraEditors.PanelControl();
        this.gcBackup = new DevExpress.XtraEditors.GroupControl();
        this.btClear = new DevExpress.XtraEditors.SimpleButton();
        this.btSave = new DevExpress.XtraEditors.SimpleButton();
        this.btRequest = new DevExpress.XtraEditors.SimpleButton();
        this.nmRequest = new DevExpress.XtraEditors.SpinEdit();
        this.gcIndex = new DevExpress.XtraEditors.GroupControl();
        this.nmCount = new DevExpress.XtraEditors.SpinEdit();
        this.nmEnd = new DevExpress.XtraEditors.SpinEdit();
        this.nmStart = new DevExpress.XtraEditors.SpinEdit();
        this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
        this.gcRealTime = new DevExpress.XtraGrid.GridControl();
        this.gvRealTime = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colRealTimeIndex = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRealTimeDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRealTimeFastenTime = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRealTimePreset = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRealTimeTargetTorque = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRealTimeConvertTorque = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRealTimeSeating = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRealTimeClamp = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRealTimePrevailing = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRealTimeSnug = new DevExpress.XtraGrid.Columns.GridColumn();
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
        ((System.ComponentModel.ISupportInitialize)(this.pnSide)).BeginInit();
        this.pnSide.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gcBackup)).BeginInit();
        this.gcBackup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nmRequest.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gcIndex)).BeginInit();
        this.gcIndex.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nmCount.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nmEnd.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nmStart.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gcRealTime)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvRealTime)).BeginInit();
        this.SuspendLayout();
        // 
        // lbStart
        // 
        resources.ApplyResources(this.lbStart, "lbStart");
        this.lbStart.Name = "lbStart";
        // 
        // lbEnd
        // 
        resources.ApplyResources(this.lbEnd, "lbEnd");
        this.lbEnd.Name = "lbEnd";
        // 
        // lbCount
        // 
        resources.ApplyResources(this.lbCount, "lbCount");
        this.lbCount.Name = "lbCount";
        // 
        // lbReqCount
        // 
        resources.ApplyResources(this.lbReqCount, "lbReqCount");
        this.lbReqCount.Name = "lbReqCount";
        // 
        // lbDesc
        // 
        this.lbDesc.AllowHtmlString = true;
        resources.ApplyResources(this.lbDesc, "lbDesc");
        this.lbDesc.Appearance.Options.UseTextOptions = true;
        this.lbDesc.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lbDesc.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lbDesc.Name = "lbDesc";
        // 
        // pnSide
        // 
        this.pnSide.Controls.Add(this.gcBackup);
        this.pnSide.Controls.Add(this.gcIndex);
        resources.ApplyResources(this.pnSide, "pnSide");
        this.pnSide.Name = "pnSide";
        // 
        // gcBackup
        // 
        resources.ApplyResources(this.gcBackup, "gcBackup");
        this.gcBackup.Controls.Add(this.lbDesc);
        this.gcBackup.Controls.Add(this.btClear);
        this.gcBackup.Controls.Add(this.btSave);
        this.gcBackup.Controls.Add(this.btRequest);
        this.gcBackup.Controls.Add(this.nmRequest);
        this.gcBackup.Controls.Add(this.lbReqCount);
        this.gcBackup.Name = "gcBackup";
        // 
        // btClear
        // 
        resources.ApplyResources(this.btClear, "btClear");
        this.btClear.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btClear.ImageOptions.Image")));
        this.btClear.Name = "btClear";
        this.btClear.Click += new System.EventHandler(this.btMorAction_Click);
        // 
        // btSave
        // 
        resources.ApplyResources(this.btSave, "btSave");
        this.btSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btSave.ImageOptions.Image")));
        this.btSave.Name = "btSave";
        this.btSave.Click += new System.EventHandler(this.btMorAction_Click);
        // 
        // btRequest
        // 
        resources.ApplyResources(this.btRequest, "btRequest");
        this.btRequest.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btRequest.ImageOptions.Image")));
        this.btRequest.Name = "btRequest";
        this.btRequest.Click += new System.EventHandler(this.btMorAction_Click);
        // 
        // nmRequest
        // 
        resources.ApplyResources(this.nmRequest, "nmRequest");
        this.nmRequest.Name = "nmRequest";
        this.nmRequest.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("nmRequest.Properties.Appearance.Font")));
        this.nmRequest.Properties.Appearance.Options.UseFont = true;
        this.nmRequest.Properties.Appearance.Options.UseTextOptions = true;
        this.nmRequest.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.nmRequest.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("nmRequest.Properties.Buttons"))))});
        this.nmRequest.Properties.IsFloatValue = false;
        this.nmRequest.Properties.Mask.EditMask = resources.GetString("nmRequest.Properties.Mask.EditMask");
        this.nmRequest.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
        // 
        // gcIndex
        // 
        resources.ApplyResources(this.gcIndex, "gcIndex");
        this.gcIndex.Controls.Add(this.nmCount);
        this.gcIndex.Controls.Add(this.nmEnd);
        this.gcIndex.Controls.Add(this.nmStart);
        this.gcIndex.Controls.Add(this.lbCount);
        this.gcIndex.Controls.Add(this.lbEnd);
        this.gcIndex.Controls.Add(this.lbStart);
        this.gcIndex.Name = "gcIndex";
        // 
        // nmCount
        // 
        resources.ApplyResources(this.nmCount, "nmCount");
        this.nmCount.Name = "nmCount";
        this.nmCount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
        this.nmCount.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("nmCount.Properties.AppearanceReadOnly.Font")));
        this.nmCount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.nmCount.Properties.AppearanceReadOnly.Options.UseFont = true;
        this.nmCount.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
        this.nmCount.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.nmCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("nmCount.Properties.Buttons"))))});
        this.nmCount.Properties.IsFloatValue = false;
        this.nmCount.Properties.Mask.EditMask = resources.GetString("nmCount.Properties.Mask.EditMask");
        this.nmCount.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
        this.nmCount.Properties.ReadOnly = true;
        // 
        // nmEnd
        // 
        resources.ApplyResources(this.nmEnd, "nmEnd");
        this.nmEnd.Name = "nmEnd";
        this.nmEnd.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
        this.nmEnd.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("nmEnd.Properties.AppearanceReadOnly.Font")));
        this.nmEnd.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.nmEnd.Properties.AppearanceReadOnly.Options.UseFont = true;
        this.nmEnd.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
        this.nmEnd.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.nmEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("nmEnd.Properties.Buttons"))))});
        this.nmEnd.Properties.IsFloatValue = false;
        this.nmEnd.Properties.Mask.EditMask = resources.GetString("nmEnd.Properties.Mask.EditMask");
        this.nmEnd.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
        this.nmEnd.Properties.ReadOnly = true;
        // 
        // nmStart
        // 
        resources.ApplyResources(this.nmStart, "nmStart");
        this.nmStart.Name = "nmStart";
        this.nmStart.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
        this.nmStart.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("nmStart.Properties.AppearanceReadOnly.Font")));
        this.nmStart.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.nmStart.Properties.AppearanceReadOnly.Options.UseFont = true;
        this.nmStart.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
        this.nmStart.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.nmStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("nmStart.Properties.Buttons"))))});
        this.nmStart.Properties.IsFloatValue = false;
        this.nmStart.Properties.Mask.EditMask = resources.GetString("nmStart.Properties.Mask.EditMask");
        this.nmStart.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
        this.nmStart.Properties.ReadOnly = true;
        // 
        // splitterControl1
        // 
        resources.ApplyResources(this.splitterControl1, "splitterControl1");
        this.splitterControl1.Name = "splitterControl1";
        this.splitterControl1.TabStop = false;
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
            this.colRealTimeSeating,
            this.colRealTimeClamp,
            this.colRealTimePrevailing,
            this.colRealTimeSnug,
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
        this.gvRealTime.FixedLineWidth = 1;
        this.gvRealTime.GridControl = this.gcRealTime;
        this.gvRealTime.Name = "gvRealTime";
        this.gvRealTime.OptionsBehavior.Editable = false;
        this.gvRealTime.OptionsBehavior.ReadOnly = true;
        this.gvRealTime.OptionsView.ShowIndicator = false;
        this.gvRealTime.RowHeight = 30;
        // 
        // colRealTimeIndex
        // 
        this.colRealTimeIndex.AppearanceCell.Options.UseTextOptions = true;
        this.colRealTimeIndex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colRealTimeIndex.AppearanceHeader.Options.UseTextOptions = true;
        this.colRealTimeIndex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.colRealTimeIndex, "colRealTimeIndex");
        this.colRealTimeIndex.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colRealTimeIndex.FieldName = "Index";
        this.colRealTimeIndex.MinWidth = 10;
        this.colRealTimeIndex.Name = "colRealTimeIndex";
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
        // colRealTimeSeating
        // 
        this.colRealTimeSeating.AppearanceCell.Options.UseTextOptions = true;
        this.colRealTimeSeating.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colRealTimeSeating.AppearanceHeader.Options.UseTextOptions = true;
        this.colRealTimeSeating.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.colRealTimeSeating, "colRealTimeSeating");
        this.colRealTimeSeating.DisplayFormat.FormatString = "{0:F2}";
        this.colRealTimeSeating.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colRealTimeSeating.FieldName = "SeatingTorque";
        this.colRealTimeSeating.MinWidth = 10;
        this.colRealTimeSeating.Name = "colRealTimeSeating";
        // 
        // colRealTimeClamp
        // 
        this.colRealTimeClamp.AppearanceCell.Options.UseTextOptions = true;
        this.colRealTimeClamp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colRealTimeClamp.AppearanceHeader.Options.UseTextOptions = true;
        this.colRealTimeClamp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.colRealTimeClamp, "colRealTimeClamp");
        this.colRealTimeClamp.DisplayFormat.FormatString = "{0:F2}";
        this.colRealTimeClamp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colRealTimeClamp.FieldName = "ClampTorque";
        this.colRealTimeClamp.MinWidth = 10;
        this.colRealTimeClamp.Name = "colRealTimeClamp";
        // 
        // colRealTimePrevailing
        // 
        this.colRealTimePrevailing.AppearanceCell.Options.UseTextOptions = true;
        this.colRealTimePrevailing.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colRealTimePrevailing.AppearanceHeader.Options.UseTextOptions = true;
        this.colRealTimePrevailing.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.colRealTimePrevailing, "colRealTimePrevailing");
        this.colRealTimePrevailing.DisplayFormat.FormatString = "{0:F2}";
        this.colRealTimePrevailing.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colRealTimePrevailing.FieldName = "PrevailingTorque";
        this.colRealTimePrevailing.MinWidth = 10;
        this.colRealTimePrevailing.Name = "colRealTimePrevailing";
        // 
        // colRealTimeSnug
        // 
        this.colRealTimeSnug.AppearanceCell.Options.UseTextOptions = true;
        this.colRealTimeSnug.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colRealTimeSnug.AppearanceHeader.Options.UseTextOptions = true;
        this.colRealTimeSnug.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.colRealTimeSnug, "colRealTimeSnug");
        this.colRealTimeSnug.DisplayFormat.FormatString = "{0:F2}";
        this.colRealTimeSnug.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colRealTimeSnug.FieldName = "SnugTorque";
        this.colRealTimeSnug.MinWidth = 10;
        this.colRealTimeSnug.Name = "colRealTimeSnug";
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
        // PageMorBackupPlus
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.gcRealTime);
        this.Controls.Add(this.splitterControl1);
        this.Controls.Add(this.pnSide);
        this.Name = "PageMorBackupPlus";
        this.Load += new System.EventHandler(this.PageMorBackup_Load);
        ((System.ComponentModel.ISupportInitialize)(this.pnSide)).EndInit();
        this.pnSide.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gcBackup)).EndInit();
        this.gcBackup.ResumeLayout(false);
        this.gcBackup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nmRequest.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gcIndex)).EndInit();
        this.gcIndex.ResumeLayout(false);
        this.gcIndex.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nmCount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nmEnd.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nmStart.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gcRealTime)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvRealTime)).EndInit();
        this.ResumeLayout(false);
    }

    private DevExpress.XtraEditors.PanelControl pnSide;
    private DevExpress.XtraEditors.SplitterControl splitterControl1;
    private DevExpress.XtraEditors.GroupControl gcIndex;
    private DevExpress.XtraEditors.SpinEdit nmStart;
    private DevExpress.XtraEditors.SpinEdit nmEnd;
    private DevExpress.XtraEditors.SpinEdit nmCount;
    private DevExpress.XtraEditors.GroupControl gcBackup;
    private DevExpress.XtraEditors.SpinEdit nmRequest;
    private DevExpress.XtraEditors.SimpleButton btRequest;
    private DevExpress.XtraEditors.SimpleButton btClear;
    private DevExpress.XtraEditors.SimpleButton btSave;
    private DevExpress.XtraEditors.LabelControl lbStart;
    private DevExpress.XtraEditors.LabelControl lbEnd;
    private DevExpress.XtraEditors.LabelControl lbCount;
    private DevExpress.XtraEditors.LabelControl lbReqCount;
    private DevExpress.XtraEditors.LabelControl lbDesc;
    private DevExpress.XtraGrid.GridControl gcRealTime;
    private DevExpress.XtraGrid.Views.Grid.GridView gvRealTime;
    private DevExpress.XtraGrid.Columns.GridColumn colRealTimeIndex;
    private DevExpress.XtraGrid.Columns.GridColumn colRealTimeDateTime;
    private DevExpress.XtraGrid.Columns.GridColumn colRealTimeFastenTime;
    private DevExpress.XtraGrid.Columns.GridColumn colRealTimePreset;
    private DevExpress.XtraGrid.Columns.GridColumn colRealTimeTargetTorque;
    private DevExpress.XtraGrid.Columns.GridColumn colRealTimeConvertTorque;
    private DevExpress.XtraGrid.Columns.GridColumn colRealTimeSeating;
    private DevExpress.XtraGrid.Columns.GridColumn colRealTimeClamp;
    private DevExpress.XtraGrid.Columns.GridColumn colRealTimePrevailing;
    private DevExpress.XtraGrid.Columns.GridColumn colRealTimeSnug;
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
}
