namespace ParaMon.Modules
{
    partial class PageAutoCustom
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageAutoCustom));
            this.pnAutoCustom = new DevExpress.XtraLayout.LayoutControl();
            this.gcFastening = new DevExpress.XtraVerticalGrid.VGridControl();
            this.btApply = new DevExpress.XtraEditors.SimpleButton();
            this.btHardJoint = new DevExpress.XtraEditors.CheckButton();
            this.btSoftJoint = new DevExpress.XtraEditors.CheckButton();
            this.btAutoCustom = new DevExpress.XtraEditors.SimpleButton();
            this.imgCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.tbSeatingPoint = new DevExpress.XtraEditors.SpinEdit();
            this.tbFreeAngle = new DevExpress.XtraEditors.SpinEdit();
            this.tbFreeSpeed = new DevExpress.XtraEditors.SpinEdit();
            this.tbSpeed = new DevExpress.XtraEditors.SpinEdit();
            this.tbAngle2 = new DevExpress.XtraEditors.SpinEdit();
            this.tbAngle1 = new DevExpress.XtraEditors.SpinEdit();
            this.tbPreset = new DevExpress.XtraEditors.SpinEdit();
            this.cbEdit = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.pnPreset = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbPreset = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbFastening = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.lbEmpty1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.pnResult = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbFreeSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbSeatingPoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbAngle1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbAngle2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbFreeAngle = new DevExpress.XtraLayout.LayoutControlItem();
            this.pnControl = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbAutoCustom = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbSoftJoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbApply = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbHardJoint = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.pnAutoCustom)).BeginInit();
            this.pnAutoCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFastening)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSeatingPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFreeAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFreeSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAngle2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAngle1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPreset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPreset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbPreset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFastening)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbEmpty1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFreeSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbSeatingPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbAngle1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbAngle2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFreeAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbAutoCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbSoftJoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbHardJoint)).BeginInit();
            this.SuspendLayout();
            // 
            // pnAutoCustom
            // 
            this.pnAutoCustom.Controls.Add(this.gcFastening);
            this.pnAutoCustom.Controls.Add(this.btApply);
            this.pnAutoCustom.Controls.Add(this.btHardJoint);
            this.pnAutoCustom.Controls.Add(this.btSoftJoint);
            this.pnAutoCustom.Controls.Add(this.btAutoCustom);
            this.pnAutoCustom.Controls.Add(this.tbSeatingPoint);
            this.pnAutoCustom.Controls.Add(this.tbFreeAngle);
            this.pnAutoCustom.Controls.Add(this.tbFreeSpeed);
            this.pnAutoCustom.Controls.Add(this.tbSpeed);
            this.pnAutoCustom.Controls.Add(this.tbAngle2);
            this.pnAutoCustom.Controls.Add(this.tbAngle1);
            this.pnAutoCustom.Controls.Add(this.tbPreset);
            this.pnAutoCustom.Controls.Add(this.cbEdit);
            resources.ApplyResources(this.pnAutoCustom, "pnAutoCustom");
            this.pnAutoCustom.Name = "pnAutoCustom";
            this.pnAutoCustom.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(751, 271, 517, 404);
            this.pnAutoCustom.Root = this.Root;
            // 
            // gcFastening
            // 
            resources.ApplyResources(this.gcFastening, "gcFastening");
            this.gcFastening.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcFastening.CustomizationFormBounds = new System.Drawing.Rectangle(1967, 192, 235, 390);
            this.gcFastening.Name = "gcFastening";
            this.gcFastening.OptionsBehavior.Editable = false;
            this.gcFastening.OptionsBehavior.ResizeHeaderPanel = false;
            this.gcFastening.OptionsBehavior.ResizeRowHeaders = false;
            this.gcFastening.OptionsBehavior.ResizeRowValues = false;
            this.gcFastening.OptionsFilter.AllowFilter = false;
            this.gcFastening.OptionsMenu.EnableContextMenu = false;
            this.gcFastening.CustomUnboundData += new DevExpress.XtraVerticalGrid.Events.CustomDataEventHandler(this.gcFastening_CustomUnboundData);
            this.gcFastening.CustomRecordCellEdit += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellEditEventHandler(this.gcFastening_CustomRecordCellEdit);
            this.gcFastening.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.gcFastening_CellValueChanged);
            this.gcFastening.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gcFastening_ValidatingEditor);
            // 
            // btApply
            // 
            this.btApply.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btApply.Appearance.Font")));
            this.btApply.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btApply, "btApply");
            this.btApply.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btApply.ImageOptions.Image")));
            this.btApply.Name = "btApply";
            this.btApply.StyleController = this.pnAutoCustom;
            this.btApply.Click += new System.EventHandler(this.btAutoCustom_Click);
            // 
            // btHardJoint
            // 
            this.btHardJoint.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btHardJoint.Appearance.Font")));
            this.btHardJoint.Appearance.Options.UseFont = true;
            this.btHardJoint.GroupIndex = 0;
            this.btHardJoint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btHardJoint.ImageOptions.Image")));
            resources.ApplyResources(this.btHardJoint, "btHardJoint");
            this.btHardJoint.Name = "btHardJoint";
            this.btHardJoint.StyleController = this.pnAutoCustom;
            this.btHardJoint.TabStop = false;
            // 
            // btSoftJoint
            // 
            this.btSoftJoint.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btSoftJoint.Appearance.Font")));
            this.btSoftJoint.Appearance.Options.UseFont = true;
            this.btSoftJoint.Checked = true;
            this.btSoftJoint.GroupIndex = 0;
            this.btSoftJoint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btSoftJoint.ImageOptions.Image")));
            resources.ApplyResources(this.btSoftJoint, "btSoftJoint");
            this.btSoftJoint.Name = "btSoftJoint";
            this.btSoftJoint.StyleController = this.pnAutoCustom;
            // 
            // btAutoCustom
            // 
            this.btAutoCustom.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btAutoCustom.Appearance.Font")));
            this.btAutoCustom.Appearance.Options.UseFont = true;
            this.btAutoCustom.ImageOptions.ImageIndex = ((int)(resources.GetObject("btAutoCustom.ImageOptions.ImageIndex")));
            this.btAutoCustom.ImageOptions.ImageList = this.imgCollection;
            resources.ApplyResources(this.btAutoCustom, "btAutoCustom");
            this.btAutoCustom.Name = "btAutoCustom";
            this.btAutoCustom.StyleController = this.pnAutoCustom;
            this.btAutoCustom.Click += new System.EventHandler(this.btAutoCustom_Click);
            // 
            // imgCollection
            // 
            resources.ApplyResources(this.imgCollection, "imgCollection");
            this.imgCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgCollection.ImageStream")));
            this.imgCollection.Images.SetKeyName(0, "play_32x32.png");
            this.imgCollection.Images.SetKeyName(1, "stop_32x32.png");
            // 
            // tbSeatingPoint
            // 
            resources.ApplyResources(this.tbSeatingPoint, "tbSeatingPoint");
            this.tbSeatingPoint.Name = "tbSeatingPoint";
            this.tbSeatingPoint.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbSeatingPoint.Properties.Appearance.Font")));
            this.tbSeatingPoint.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.tbSeatingPoint.Properties.Appearance.Options.UseFont = true;
            this.tbSeatingPoint.Properties.Appearance.Options.UseForeColor = true;
            this.tbSeatingPoint.Properties.Appearance.Options.UseTextOptions = true;
            this.tbSeatingPoint.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbSeatingPoint.Properties.AutoHeight = ((bool)(resources.GetObject("tbSeatingPoint.Properties.AutoHeight")));
            this.tbSeatingPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbSeatingPoint.Properties.Buttons"))))});
            this.tbSeatingPoint.Properties.DisplayFormat.FormatString = "{0} %";
            this.tbSeatingPoint.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbSeatingPoint.Properties.ReadOnly = true;
            this.tbSeatingPoint.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.tbSeatingPoint.StyleController = this.pnAutoCustom;
            // 
            // tbFreeAngle
            // 
            resources.ApplyResources(this.tbFreeAngle, "tbFreeAngle");
            this.tbFreeAngle.Name = "tbFreeAngle";
            this.tbFreeAngle.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbFreeAngle.Properties.Appearance.Font")));
            this.tbFreeAngle.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.tbFreeAngle.Properties.Appearance.Options.UseFont = true;
            this.tbFreeAngle.Properties.Appearance.Options.UseForeColor = true;
            this.tbFreeAngle.Properties.Appearance.Options.UseTextOptions = true;
            this.tbFreeAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbFreeAngle.Properties.AutoHeight = ((bool)(resources.GetObject("tbFreeAngle.Properties.AutoHeight")));
            this.tbFreeAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbFreeAngle.Properties.Buttons"))))});
            this.tbFreeAngle.Properties.DisplayFormat.FormatString = "{0} º";
            this.tbFreeAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbFreeAngle.Properties.ReadOnly = true;
            this.tbFreeAngle.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.tbFreeAngle.StyleController = this.pnAutoCustom;
            // 
            // tbFreeSpeed
            // 
            resources.ApplyResources(this.tbFreeSpeed, "tbFreeSpeed");
            this.tbFreeSpeed.Name = "tbFreeSpeed";
            this.tbFreeSpeed.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbFreeSpeed.Properties.Appearance.Font")));
            this.tbFreeSpeed.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.tbFreeSpeed.Properties.Appearance.Options.UseFont = true;
            this.tbFreeSpeed.Properties.Appearance.Options.UseForeColor = true;
            this.tbFreeSpeed.Properties.Appearance.Options.UseTextOptions = true;
            this.tbFreeSpeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbFreeSpeed.Properties.AutoHeight = ((bool)(resources.GetObject("tbFreeSpeed.Properties.AutoHeight")));
            this.tbFreeSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbFreeSpeed.Properties.Buttons"))))});
            this.tbFreeSpeed.Properties.DisplayFormat.FormatString = "{0} rpm";
            this.tbFreeSpeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbFreeSpeed.Properties.ReadOnly = true;
            this.tbFreeSpeed.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.tbFreeSpeed.StyleController = this.pnAutoCustom;
            // 
            // tbSpeed
            // 
            resources.ApplyResources(this.tbSpeed, "tbSpeed");
            this.tbSpeed.Name = "tbSpeed";
            this.tbSpeed.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbSpeed.Properties.Appearance.Font")));
            this.tbSpeed.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.tbSpeed.Properties.Appearance.Options.UseFont = true;
            this.tbSpeed.Properties.Appearance.Options.UseForeColor = true;
            this.tbSpeed.Properties.Appearance.Options.UseTextOptions = true;
            this.tbSpeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbSpeed.Properties.AutoHeight = ((bool)(resources.GetObject("tbSpeed.Properties.AutoHeight")));
            this.tbSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbSpeed.Properties.Buttons"))))});
            this.tbSpeed.Properties.DisplayFormat.FormatString = "{0} rpm";
            this.tbSpeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbSpeed.Properties.ReadOnly = true;
            this.tbSpeed.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.tbSpeed.StyleController = this.pnAutoCustom;
            // 
            // tbAngle2
            // 
            resources.ApplyResources(this.tbAngle2, "tbAngle2");
            this.tbAngle2.Name = "tbAngle2";
            this.tbAngle2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbAngle2.Properties.Appearance.Font")));
            this.tbAngle2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.tbAngle2.Properties.Appearance.Options.UseFont = true;
            this.tbAngle2.Properties.Appearance.Options.UseForeColor = true;
            this.tbAngle2.Properties.Appearance.Options.UseTextOptions = true;
            this.tbAngle2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbAngle2.Properties.AutoHeight = ((bool)(resources.GetObject("tbAngle2.Properties.AutoHeight")));
            this.tbAngle2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbAngle2.Properties.Buttons"))))});
            this.tbAngle2.Properties.DisplayFormat.FormatString = "{0} º";
            this.tbAngle2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbAngle2.Properties.ReadOnly = true;
            this.tbAngle2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.tbAngle2.StyleController = this.pnAutoCustom;
            // 
            // tbAngle1
            // 
            resources.ApplyResources(this.tbAngle1, "tbAngle1");
            this.tbAngle1.Name = "tbAngle1";
            this.tbAngle1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbAngle1.Properties.Appearance.Font")));
            this.tbAngle1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.tbAngle1.Properties.Appearance.Options.UseFont = true;
            this.tbAngle1.Properties.Appearance.Options.UseForeColor = true;
            this.tbAngle1.Properties.Appearance.Options.UseTextOptions = true;
            this.tbAngle1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbAngle1.Properties.AutoHeight = ((bool)(resources.GetObject("tbAngle1.Properties.AutoHeight")));
            this.tbAngle1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbAngle1.Properties.Buttons"))))});
            this.tbAngle1.Properties.DisplayFormat.FormatString = "{0} º";
            this.tbAngle1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbAngle1.Properties.ReadOnly = true;
            this.tbAngle1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.tbAngle1.StyleController = this.pnAutoCustom;
            // 
            // tbPreset
            // 
            resources.ApplyResources(this.tbPreset, "tbPreset");
            this.tbPreset.Name = "tbPreset";
            this.tbPreset.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbPreset.Properties.Appearance.Font")));
            this.tbPreset.Properties.Appearance.Options.UseFont = true;
            this.tbPreset.Properties.Appearance.Options.UseTextOptions = true;
            this.tbPreset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbPreset.Properties.AutoHeight = ((bool)(resources.GetObject("tbPreset.Properties.AutoHeight")));
            this.tbPreset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbPreset.Properties.Buttons"))))});
            this.tbPreset.Properties.IsFloatValue = false;
            this.tbPreset.Properties.Mask.EditMask = resources.GetString("tbPreset.Properties.Mask.EditMask");
            this.tbPreset.Properties.MaxValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.tbPreset.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbPreset.StyleController = this.pnAutoCustom;
            this.tbPreset.ValueChanged += new System.EventHandler(this.PresetControl_ValueChanged);
            // 
            // cbEdit
            // 
            resources.ApplyResources(this.cbEdit, "cbEdit");
            this.cbEdit.Name = "cbEdit";
            this.cbEdit.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbEdit.Properties.Appearance.Font")));
            this.cbEdit.Properties.Appearance.Options.UseFont = true;
            this.cbEdit.Properties.AutoHeight = ((bool)(resources.GetObject("cbEdit.Properties.AutoHeight")));
            this.cbEdit.Properties.Caption = resources.GetString("cbEdit.Properties.Caption");
            this.cbEdit.StyleController = this.pnAutoCustom;
            this.cbEdit.EditValueChanged += new System.EventHandler(this.PresetControl_ValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.pnPreset,
            this.lbEmpty1,
            this.pnResult,
            this.pnControl});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(800, 448);
            this.Root.TextVisible = false;
            // 
            // pnPreset
            // 
            this.pnPreset.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbPreset,
            this.lbFastening,
            this.lbEdit,
            this.simpleSeparator1});
            this.pnPreset.Location = new System.Drawing.Point(0, 0);
            this.pnPreset.Name = "pnPreset";
            this.pnPreset.Size = new System.Drawing.Size(424, 430);
            resources.ApplyResources(this.pnPreset, "pnPreset");
            // 
            // lbPreset
            // 
            this.lbPreset.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("lbPreset.AppearanceItemCaption.Font")));
            this.lbPreset.AppearanceItemCaption.Options.UseFont = true;
            this.lbPreset.Control = this.tbPreset;
            this.lbPreset.Location = new System.Drawing.Point(100, 0);
            this.lbPreset.MaxSize = new System.Drawing.Size(0, 40);
            this.lbPreset.MinSize = new System.Drawing.Size(100, 40);
            this.lbPreset.Name = "lbPreset";
            this.lbPreset.Size = new System.Drawing.Size(300, 40);
            this.lbPreset.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbPreset.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            resources.ApplyResources(this.lbPreset, "lbPreset");
            this.lbPreset.TextSize = new System.Drawing.Size(120, 16);
            // 
            // lbFastening
            // 
            this.lbFastening.Control = this.gcFastening;
            this.lbFastening.Location = new System.Drawing.Point(0, 41);
            this.lbFastening.Name = "lbFastening";
            this.lbFastening.Size = new System.Drawing.Size(400, 346);
            this.lbFastening.TextSize = new System.Drawing.Size(0, 0);
            this.lbFastening.TextVisible = false;
            // 
            // lbEdit
            // 
            this.lbEdit.Control = this.cbEdit;
            this.lbEdit.Location = new System.Drawing.Point(0, 0);
            this.lbEdit.MaxSize = new System.Drawing.Size(0, 40);
            this.lbEdit.MinSize = new System.Drawing.Size(82, 40);
            this.lbEdit.Name = "lbEdit";
            this.lbEdit.Size = new System.Drawing.Size(100, 40);
            this.lbEdit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbEdit.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lbEdit.TextSize = new System.Drawing.Size(0, 0);
            this.lbEdit.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 40);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(400, 1);
            // 
            // lbEmpty1
            // 
            this.lbEmpty1.AllowHotTrack = false;
            this.lbEmpty1.Location = new System.Drawing.Point(424, 223);
            this.lbEmpty1.Name = "lbEmpty1";
            this.lbEmpty1.Size = new System.Drawing.Size(356, 14);
            this.lbEmpty1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // pnResult
            // 
            this.pnResult.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbFreeSpeed,
            this.lbSpeed,
            this.lbSeatingPoint,
            this.lbAngle1,
            this.lbAngle2,
            this.lbFreeAngle});
            this.pnResult.Location = new System.Drawing.Point(424, 0);
            this.pnResult.Name = "pnResult";
            this.pnResult.Size = new System.Drawing.Size(356, 223);
            resources.ApplyResources(this.pnResult, "pnResult");
            // 
            // lbFreeSpeed
            // 
            this.lbFreeSpeed.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("lbFreeSpeed.AppearanceItemCaption.Font")));
            this.lbFreeSpeed.AppearanceItemCaption.Options.UseFont = true;
            this.lbFreeSpeed.Control = this.tbFreeSpeed;
            this.lbFreeSpeed.Location = new System.Drawing.Point(166, 120);
            this.lbFreeSpeed.MaxSize = new System.Drawing.Size(0, 60);
            this.lbFreeSpeed.MinSize = new System.Drawing.Size(134, 60);
            this.lbFreeSpeed.Name = "lbFreeSpeed";
            this.lbFreeSpeed.Size = new System.Drawing.Size(166, 60);
            this.lbFreeSpeed.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbFreeSpeed.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            resources.ApplyResources(this.lbFreeSpeed, "lbFreeSpeed");
            this.lbFreeSpeed.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbFreeSpeed.TextSize = new System.Drawing.Size(120, 16);
            // 
            // lbSpeed
            // 
            this.lbSpeed.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("lbSpeed.AppearanceItemCaption.Font")));
            this.lbSpeed.AppearanceItemCaption.Options.UseFont = true;
            this.lbSpeed.Control = this.tbSpeed;
            this.lbSpeed.Location = new System.Drawing.Point(0, 60);
            this.lbSpeed.MaxSize = new System.Drawing.Size(0, 60);
            this.lbSpeed.MinSize = new System.Drawing.Size(134, 60);
            this.lbSpeed.Name = "lbSpeed";
            this.lbSpeed.Size = new System.Drawing.Size(166, 60);
            this.lbSpeed.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbSpeed.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            resources.ApplyResources(this.lbSpeed, "lbSpeed");
            this.lbSpeed.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbSpeed.TextSize = new System.Drawing.Size(120, 16);
            // 
            // lbSeatingPoint
            // 
            this.lbSeatingPoint.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("lbSeatingPoint.AppearanceItemCaption.Font")));
            this.lbSeatingPoint.AppearanceItemCaption.Options.UseFont = true;
            this.lbSeatingPoint.Control = this.tbSeatingPoint;
            this.lbSeatingPoint.Location = new System.Drawing.Point(166, 60);
            this.lbSeatingPoint.MaxSize = new System.Drawing.Size(0, 60);
            this.lbSeatingPoint.MinSize = new System.Drawing.Size(134, 60);
            this.lbSeatingPoint.Name = "lbSeatingPoint";
            this.lbSeatingPoint.Size = new System.Drawing.Size(166, 60);
            this.lbSeatingPoint.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbSeatingPoint.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            resources.ApplyResources(this.lbSeatingPoint, "lbSeatingPoint");
            this.lbSeatingPoint.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbSeatingPoint.TextSize = new System.Drawing.Size(120, 16);
            // 
            // lbAngle1
            // 
            this.lbAngle1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("lbAngle1.AppearanceItemCaption.Font")));
            this.lbAngle1.AppearanceItemCaption.Options.UseFont = true;
            this.lbAngle1.Control = this.tbAngle1;
            this.lbAngle1.Location = new System.Drawing.Point(0, 0);
            this.lbAngle1.MaxSize = new System.Drawing.Size(0, 60);
            this.lbAngle1.MinSize = new System.Drawing.Size(134, 60);
            this.lbAngle1.Name = "lbAngle1";
            this.lbAngle1.Size = new System.Drawing.Size(166, 60);
            this.lbAngle1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbAngle1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            resources.ApplyResources(this.lbAngle1, "lbAngle1");
            this.lbAngle1.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbAngle1.TextSize = new System.Drawing.Size(120, 16);
            // 
            // lbAngle2
            // 
            this.lbAngle2.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("lbAngle2.AppearanceItemCaption.Font")));
            this.lbAngle2.AppearanceItemCaption.Options.UseFont = true;
            this.lbAngle2.Control = this.tbAngle2;
            this.lbAngle2.Location = new System.Drawing.Point(166, 0);
            this.lbAngle2.MaxSize = new System.Drawing.Size(0, 60);
            this.lbAngle2.MinSize = new System.Drawing.Size(134, 60);
            this.lbAngle2.Name = "lbAngle2";
            this.lbAngle2.Size = new System.Drawing.Size(166, 60);
            this.lbAngle2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbAngle2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            resources.ApplyResources(this.lbAngle2, "lbAngle2");
            this.lbAngle2.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbAngle2.TextSize = new System.Drawing.Size(120, 16);
            // 
            // lbFreeAngle
            // 
            this.lbFreeAngle.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("lbFreeAngle.AppearanceItemCaption.Font")));
            this.lbFreeAngle.AppearanceItemCaption.Options.UseFont = true;
            this.lbFreeAngle.Control = this.tbFreeAngle;
            this.lbFreeAngle.Location = new System.Drawing.Point(0, 120);
            this.lbFreeAngle.MaxSize = new System.Drawing.Size(0, 60);
            this.lbFreeAngle.MinSize = new System.Drawing.Size(134, 60);
            this.lbFreeAngle.Name = "lbFreeAngle";
            this.lbFreeAngle.Size = new System.Drawing.Size(166, 60);
            this.lbFreeAngle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbFreeAngle.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            resources.ApplyResources(this.lbFreeAngle, "lbFreeAngle");
            this.lbFreeAngle.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbFreeAngle.TextSize = new System.Drawing.Size(120, 16);
            // 
            // pnControl
            // 
            this.pnControl.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbAutoCustom,
            this.lbSoftJoint,
            this.lbApply,
            this.lbHardJoint});
            this.pnControl.Location = new System.Drawing.Point(424, 237);
            this.pnControl.Name = "pnControl";
            this.pnControl.Size = new System.Drawing.Size(356, 193);
            resources.ApplyResources(this.pnControl, "pnControl");
            // 
            // lbAutoCustom
            // 
            this.lbAutoCustom.Control = this.btAutoCustom;
            this.lbAutoCustom.Location = new System.Drawing.Point(0, 0);
            this.lbAutoCustom.MaxSize = new System.Drawing.Size(0, 50);
            this.lbAutoCustom.MinSize = new System.Drawing.Size(135, 50);
            this.lbAutoCustom.Name = "lbAutoCustom";
            this.lbAutoCustom.Size = new System.Drawing.Size(332, 50);
            this.lbAutoCustom.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbAutoCustom.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lbAutoCustom.TextSize = new System.Drawing.Size(0, 0);
            this.lbAutoCustom.TextVisible = false;
            // 
            // lbSoftJoint
            // 
            this.lbSoftJoint.Control = this.btSoftJoint;
            this.lbSoftJoint.Location = new System.Drawing.Point(0, 50);
            this.lbSoftJoint.MaxSize = new System.Drawing.Size(0, 50);
            this.lbSoftJoint.MinSize = new System.Drawing.Size(72, 50);
            this.lbSoftJoint.Name = "lbSoftJoint";
            this.lbSoftJoint.Size = new System.Drawing.Size(166, 50);
            this.lbSoftJoint.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbSoftJoint.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lbSoftJoint.TextSize = new System.Drawing.Size(0, 0);
            this.lbSoftJoint.TextVisible = false;
            // 
            // lbApply
            // 
            this.lbApply.Control = this.btApply;
            this.lbApply.Location = new System.Drawing.Point(0, 100);
            this.lbApply.MaxSize = new System.Drawing.Size(0, 50);
            this.lbApply.MinSize = new System.Drawing.Size(51, 50);
            this.lbApply.Name = "lbApply";
            this.lbApply.Size = new System.Drawing.Size(332, 50);
            this.lbApply.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbApply.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lbApply.TextSize = new System.Drawing.Size(0, 0);
            this.lbApply.TextVisible = false;
            // 
            // lbHardJoint
            // 
            this.lbHardJoint.Control = this.btHardJoint;
            this.lbHardJoint.Location = new System.Drawing.Point(166, 50);
            this.lbHardJoint.MaxSize = new System.Drawing.Size(0, 50);
            this.lbHardJoint.MinSize = new System.Drawing.Size(74, 50);
            this.lbHardJoint.Name = "lbHardJoint";
            this.lbHardJoint.Size = new System.Drawing.Size(166, 50);
            this.lbHardJoint.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbHardJoint.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lbHardJoint.TextSize = new System.Drawing.Size(0, 0);
            this.lbHardJoint.TextVisible = false;
            // 
            // PageAutoCustom
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnAutoCustom);
            this.Name = "PageAutoCustom";
            this.Load += new System.EventHandler(this.PageAutoCustom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnAutoCustom)).EndInit();
            this.pnAutoCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcFastening)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSeatingPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFreeAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFreeSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAngle2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAngle1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPreset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPreset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbPreset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFastening)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbEmpty1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFreeSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbSeatingPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbAngle1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbAngle2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFreeAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbAutoCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbSoftJoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbHardJoint)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl pnAutoCustom;
        private DevExpress.XtraVerticalGrid.VGridControl gcFastening;
        private DevExpress.XtraEditors.SimpleButton btApply;
        private DevExpress.XtraEditors.CheckButton btHardJoint;
        private DevExpress.XtraEditors.CheckButton btSoftJoint;
        private DevExpress.XtraEditors.SimpleButton btAutoCustom;
        private DevExpress.XtraEditors.SpinEdit tbSeatingPoint;
        private DevExpress.XtraEditors.SpinEdit tbFreeAngle;
        private DevExpress.XtraEditors.SpinEdit tbFreeSpeed;
        private DevExpress.XtraEditors.SpinEdit tbSpeed;
        private DevExpress.XtraEditors.SpinEdit tbAngle2;
        private DevExpress.XtraEditors.SpinEdit tbAngle1;
        private DevExpress.XtraEditors.SpinEdit tbPreset;
        private DevExpress.XtraEditors.CheckEdit cbEdit;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup pnPreset;
        private DevExpress.XtraLayout.LayoutControlItem lbPreset;
        private DevExpress.XtraLayout.LayoutControlItem lbFastening;
        private DevExpress.XtraLayout.LayoutControlItem lbEdit;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem lbEmpty1;
        private DevExpress.XtraLayout.LayoutControlGroup pnResult;
        private DevExpress.XtraLayout.LayoutControlItem lbFreeSpeed;
        private DevExpress.XtraLayout.LayoutControlItem lbSpeed;
        private DevExpress.XtraLayout.LayoutControlItem lbSeatingPoint;
        private DevExpress.XtraLayout.LayoutControlItem lbAngle1;
        private DevExpress.XtraLayout.LayoutControlItem lbAngle2;
        private DevExpress.XtraLayout.LayoutControlItem lbFreeAngle;
        private DevExpress.XtraLayout.LayoutControlGroup pnControl;
        private DevExpress.XtraLayout.LayoutControlItem lbAutoCustom;
        private DevExpress.XtraLayout.LayoutControlItem lbSoftJoint;
        private DevExpress.XtraLayout.LayoutControlItem lbApply;
        private DevExpress.XtraLayout.LayoutControlItem lbHardJoint;
        private DevExpress.Utils.ImageCollection imgCollection;
    }
}
