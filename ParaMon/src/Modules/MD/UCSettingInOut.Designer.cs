namespace ParaMon.Modules.MD
{
    partial class UCSettingInOut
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSettingInOut));
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btRefreash = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.gridComboInput = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridComboOutput = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.category = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowInput1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput7 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput8 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.category1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowOutput1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOutput2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOutput3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOutput4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOutput5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOutput6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOutput7 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOutput8 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridComboInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridComboOutput)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemLookUpEdit1
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit1, "repositoryItemLookUpEdit1");
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit1.Buttons"))))});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns"), resources.GetString("repositoryItemLookUpEdit1.Columns1"))});
            this.repositoryItemLookUpEdit1.DisplayMember = "ProductName";
            this.repositoryItemLookUpEdit1.DropDownRows = 10;
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.PopupWidth = 220;
            this.repositoryItemLookUpEdit1.ValueMember = "ProductID";
            // 
            // repositoryItemLookUpEdit2
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit2, "repositoryItemLookUpEdit2");
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit2.Buttons"))))});
            this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit2.Columns"), resources.GetString("repositoryItemLookUpEdit2.Columns1"))});
            this.repositoryItemLookUpEdit2.DisplayMember = "ProductName";
            this.repositoryItemLookUpEdit2.DropDownRows = 10;
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.PopupWidth = 220;
            this.repositoryItemLookUpEdit2.ValueMember = "ProductID";
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btRefreash);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Name = "panelControl2";
            // 
            // btRefreash
            // 
            resources.ApplyResources(this.btRefreash, "btRefreash");
            this.btRefreash.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("btRefreash.AppearancePressed.BackColor")));
            this.btRefreash.AppearancePressed.FontSizeDelta = ((int)(resources.GetObject("btRefreash.AppearancePressed.FontSizeDelta")));
            this.btRefreash.AppearancePressed.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("btRefreash.AppearancePressed.FontStyleDelta")));
            this.btRefreash.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btRefreash.AppearancePressed.GradientMode")));
            this.btRefreash.AppearancePressed.Image = ((System.Drawing.Image)(resources.GetObject("btRefreash.AppearancePressed.Image")));
            this.btRefreash.AppearancePressed.Options.UseBackColor = true;
            this.btRefreash.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btRefreash.Image = ((System.Drawing.Image)(resources.GetObject("btRefreash.Image")));
            this.btRefreash.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btRefreash.Name = "btRefreash";
            this.btRefreash.Click += new System.EventHandler(this.btRefreash_Click);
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
            // vGridControl1
            // 
            resources.ApplyResources(this.vGridControl1, "vGridControl1");
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.OptionsBehavior.ResizeHeaderPanel = false;
            this.vGridControl1.OptionsBehavior.ResizeRowHeaders = false;
            this.vGridControl1.OptionsBehavior.ResizeRowValues = false;
            this.vGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gridComboInput,
            this.gridComboOutput});
            this.vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.category,
            this.category1});
            this.vGridControl1.CellValueChanging += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.vGridControl1_CellValueChanging);
            // 
            // gridComboInput
            // 
            resources.ApplyResources(this.gridComboInput, "gridComboInput");
            this.gridComboInput.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridComboInput.Buttons"))))});
            this.gridComboInput.Items.AddRange(new object[] {
            resources.GetString("gridComboInput.Items"),
            resources.GetString("gridComboInput.Items1"),
            resources.GetString("gridComboInput.Items2"),
            resources.GetString("gridComboInput.Items3"),
            resources.GetString("gridComboInput.Items4"),
            resources.GetString("gridComboInput.Items5"),
            resources.GetString("gridComboInput.Items6"),
            resources.GetString("gridComboInput.Items7"),
            resources.GetString("gridComboInput.Items8"),
            resources.GetString("gridComboInput.Items9"),
            resources.GetString("gridComboInput.Items10"),
            resources.GetString("gridComboInput.Items11"),
            resources.GetString("gridComboInput.Items12"),
            resources.GetString("gridComboInput.Items13"),
            resources.GetString("gridComboInput.Items14"),
            resources.GetString("gridComboInput.Items15"),
            resources.GetString("gridComboInput.Items16"),
            resources.GetString("gridComboInput.Items17"),
            resources.GetString("gridComboInput.Items18")});
            this.gridComboInput.Name = "gridComboInput";
            this.gridComboInput.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gridComboOutput
            // 
            resources.ApplyResources(this.gridComboOutput, "gridComboOutput");
            this.gridComboOutput.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridComboOutput.Buttons"))))});
            this.gridComboOutput.Items.AddRange(new object[] {
            resources.GetString("gridComboOutput.Items"),
            resources.GetString("gridComboOutput.Items1"),
            resources.GetString("gridComboOutput.Items2"),
            resources.GetString("gridComboOutput.Items3"),
            resources.GetString("gridComboOutput.Items4"),
            resources.GetString("gridComboOutput.Items5"),
            resources.GetString("gridComboOutput.Items6"),
            resources.GetString("gridComboOutput.Items7"),
            resources.GetString("gridComboOutput.Items8"),
            resources.GetString("gridComboOutput.Items9"),
            resources.GetString("gridComboOutput.Items10"),
            resources.GetString("gridComboOutput.Items11"),
            resources.GetString("gridComboOutput.Items12"),
            resources.GetString("gridComboOutput.Items13"),
            resources.GetString("gridComboOutput.Items14"),
            resources.GetString("gridComboOutput.Items15")});
            this.gridComboOutput.Name = "gridComboOutput";
            this.gridComboOutput.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // category
            // 
            this.category.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowInput1,
            this.rowInput2,
            this.rowInput3,
            this.rowInput4,
            this.rowInput5,
            this.rowInput6,
            this.rowInput7,
            this.rowInput8});
            resources.ApplyResources(this.category, "category");
            this.category.Name = "category";
            this.category.Properties.Caption = resources.GetString("category.Properties.Caption");
            this.category.Properties.CustomizationCaption = resources.GetString("category.Properties.CustomizationCaption");
            this.category.Properties.ImageIndex = ((int)(resources.GetObject("category.Properties.ImageIndex")));
            this.category.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("category.Properties.RowEdit")));
            this.category.Properties.ToolTip = resources.GetString("category.Properties.ToolTip");
            this.category.Properties.Value = resources.GetObject("category.Properties.Value");
            // 
            // rowInput1
            // 
            resources.ApplyResources(this.rowInput1, "rowInput1");
            this.rowInput1.Name = "rowInput1";
            this.rowInput1.Properties.Caption = resources.GetString("rowInput1.Properties.Caption");
            this.rowInput1.Properties.CustomizationCaption = resources.GetString("rowInput1.Properties.CustomizationCaption");
            this.rowInput1.Properties.ImageIndex = ((int)(resources.GetObject("rowInput1.Properties.ImageIndex")));
            this.rowInput1.Properties.RowEdit = this.gridComboInput;
            this.rowInput1.Properties.ToolTip = resources.GetString("rowInput1.Properties.ToolTip");
            this.rowInput1.Properties.Value = resources.GetObject("rowInput1.Properties.Value");
            // 
            // rowInput2
            // 
            resources.ApplyResources(this.rowInput2, "rowInput2");
            this.rowInput2.Name = "rowInput2";
            this.rowInput2.Properties.Caption = resources.GetString("rowInput2.Properties.Caption");
            this.rowInput2.Properties.CustomizationCaption = resources.GetString("rowInput2.Properties.CustomizationCaption");
            this.rowInput2.Properties.ImageIndex = ((int)(resources.GetObject("rowInput2.Properties.ImageIndex")));
            this.rowInput2.Properties.RowEdit = this.gridComboInput;
            this.rowInput2.Properties.ToolTip = resources.GetString("rowInput2.Properties.ToolTip");
            this.rowInput2.Properties.Value = resources.GetObject("rowInput2.Properties.Value");
            // 
            // rowInput3
            // 
            resources.ApplyResources(this.rowInput3, "rowInput3");
            this.rowInput3.Name = "rowInput3";
            this.rowInput3.Properties.Caption = resources.GetString("rowInput3.Properties.Caption");
            this.rowInput3.Properties.CustomizationCaption = resources.GetString("rowInput3.Properties.CustomizationCaption");
            this.rowInput3.Properties.ImageIndex = ((int)(resources.GetObject("rowInput3.Properties.ImageIndex")));
            this.rowInput3.Properties.RowEdit = this.gridComboInput;
            this.rowInput3.Properties.ToolTip = resources.GetString("rowInput3.Properties.ToolTip");
            this.rowInput3.Properties.Value = resources.GetObject("rowInput3.Properties.Value");
            // 
            // rowInput4
            // 
            resources.ApplyResources(this.rowInput4, "rowInput4");
            this.rowInput4.Name = "rowInput4";
            this.rowInput4.Properties.Caption = resources.GetString("rowInput4.Properties.Caption");
            this.rowInput4.Properties.CustomizationCaption = resources.GetString("rowInput4.Properties.CustomizationCaption");
            this.rowInput4.Properties.ImageIndex = ((int)(resources.GetObject("rowInput4.Properties.ImageIndex")));
            this.rowInput4.Properties.RowEdit = this.gridComboInput;
            this.rowInput4.Properties.ToolTip = resources.GetString("rowInput4.Properties.ToolTip");
            this.rowInput4.Properties.Value = resources.GetObject("rowInput4.Properties.Value");
            // 
            // rowInput5
            // 
            resources.ApplyResources(this.rowInput5, "rowInput5");
            this.rowInput5.Name = "rowInput5";
            this.rowInput5.Properties.Caption = resources.GetString("rowInput5.Properties.Caption");
            this.rowInput5.Properties.CustomizationCaption = resources.GetString("rowInput5.Properties.CustomizationCaption");
            this.rowInput5.Properties.ImageIndex = ((int)(resources.GetObject("rowInput5.Properties.ImageIndex")));
            this.rowInput5.Properties.RowEdit = this.gridComboInput;
            this.rowInput5.Properties.ToolTip = resources.GetString("rowInput5.Properties.ToolTip");
            this.rowInput5.Properties.Value = resources.GetObject("rowInput5.Properties.Value");
            // 
            // rowInput6
            // 
            resources.ApplyResources(this.rowInput6, "rowInput6");
            this.rowInput6.Name = "rowInput6";
            this.rowInput6.Properties.Caption = resources.GetString("rowInput6.Properties.Caption");
            this.rowInput6.Properties.CustomizationCaption = resources.GetString("rowInput6.Properties.CustomizationCaption");
            this.rowInput6.Properties.ImageIndex = ((int)(resources.GetObject("rowInput6.Properties.ImageIndex")));
            this.rowInput6.Properties.RowEdit = this.gridComboInput;
            this.rowInput6.Properties.ToolTip = resources.GetString("rowInput6.Properties.ToolTip");
            this.rowInput6.Properties.Value = resources.GetObject("rowInput6.Properties.Value");
            // 
            // rowInput7
            // 
            resources.ApplyResources(this.rowInput7, "rowInput7");
            this.rowInput7.Name = "rowInput7";
            this.rowInput7.Properties.Caption = resources.GetString("rowInput7.Properties.Caption");
            this.rowInput7.Properties.CustomizationCaption = resources.GetString("rowInput7.Properties.CustomizationCaption");
            this.rowInput7.Properties.ImageIndex = ((int)(resources.GetObject("rowInput7.Properties.ImageIndex")));
            this.rowInput7.Properties.RowEdit = this.gridComboInput;
            this.rowInput7.Properties.ToolTip = resources.GetString("rowInput7.Properties.ToolTip");
            this.rowInput7.Properties.Value = resources.GetObject("rowInput7.Properties.Value");
            // 
            // rowInput8
            // 
            resources.ApplyResources(this.rowInput8, "rowInput8");
            this.rowInput8.Name = "rowInput8";
            this.rowInput8.Properties.Caption = resources.GetString("rowInput8.Properties.Caption");
            this.rowInput8.Properties.CustomizationCaption = resources.GetString("rowInput8.Properties.CustomizationCaption");
            this.rowInput8.Properties.ImageIndex = ((int)(resources.GetObject("rowInput8.Properties.ImageIndex")));
            this.rowInput8.Properties.RowEdit = this.gridComboInput;
            this.rowInput8.Properties.ToolTip = resources.GetString("rowInput8.Properties.ToolTip");
            this.rowInput8.Properties.Value = resources.GetObject("rowInput8.Properties.Value");
            // 
            // category1
            // 
            this.category1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowOutput1,
            this.rowOutput2,
            this.rowOutput3,
            this.rowOutput4,
            this.rowOutput5,
            this.rowOutput6,
            this.rowOutput7,
            this.rowOutput8});
            resources.ApplyResources(this.category1, "category1");
            this.category1.Name = "category1";
            this.category1.Properties.Caption = resources.GetString("category1.Properties.Caption");
            this.category1.Properties.CustomizationCaption = resources.GetString("category1.Properties.CustomizationCaption");
            this.category1.Properties.ImageIndex = ((int)(resources.GetObject("category1.Properties.ImageIndex")));
            this.category1.Properties.RowEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(resources.GetObject("category1.Properties.RowEdit")));
            this.category1.Properties.ToolTip = resources.GetString("category1.Properties.ToolTip");
            this.category1.Properties.Value = resources.GetObject("category1.Properties.Value");
            // 
            // rowOutput1
            // 
            resources.ApplyResources(this.rowOutput1, "rowOutput1");
            this.rowOutput1.Name = "rowOutput1";
            this.rowOutput1.Properties.Caption = resources.GetString("rowOutput1.Properties.Caption");
            this.rowOutput1.Properties.CustomizationCaption = resources.GetString("rowOutput1.Properties.CustomizationCaption");
            this.rowOutput1.Properties.ImageIndex = ((int)(resources.GetObject("rowOutput1.Properties.ImageIndex")));
            this.rowOutput1.Properties.RowEdit = this.gridComboOutput;
            this.rowOutput1.Properties.ToolTip = resources.GetString("rowOutput1.Properties.ToolTip");
            this.rowOutput1.Properties.Value = resources.GetObject("rowOutput1.Properties.Value");
            // 
            // rowOutput2
            // 
            resources.ApplyResources(this.rowOutput2, "rowOutput2");
            this.rowOutput2.Name = "rowOutput2";
            this.rowOutput2.Properties.Caption = resources.GetString("rowOutput2.Properties.Caption");
            this.rowOutput2.Properties.CustomizationCaption = resources.GetString("rowOutput2.Properties.CustomizationCaption");
            this.rowOutput2.Properties.ImageIndex = ((int)(resources.GetObject("rowOutput2.Properties.ImageIndex")));
            this.rowOutput2.Properties.RowEdit = this.gridComboOutput;
            this.rowOutput2.Properties.ToolTip = resources.GetString("rowOutput2.Properties.ToolTip");
            this.rowOutput2.Properties.Value = resources.GetObject("rowOutput2.Properties.Value");
            // 
            // rowOutput3
            // 
            resources.ApplyResources(this.rowOutput3, "rowOutput3");
            this.rowOutput3.Name = "rowOutput3";
            this.rowOutput3.Properties.Caption = resources.GetString("rowOutput3.Properties.Caption");
            this.rowOutput3.Properties.CustomizationCaption = resources.GetString("rowOutput3.Properties.CustomizationCaption");
            this.rowOutput3.Properties.ImageIndex = ((int)(resources.GetObject("rowOutput3.Properties.ImageIndex")));
            this.rowOutput3.Properties.RowEdit = this.gridComboOutput;
            this.rowOutput3.Properties.ToolTip = resources.GetString("rowOutput3.Properties.ToolTip");
            this.rowOutput3.Properties.Value = resources.GetObject("rowOutput3.Properties.Value");
            // 
            // rowOutput4
            // 
            resources.ApplyResources(this.rowOutput4, "rowOutput4");
            this.rowOutput4.Name = "rowOutput4";
            this.rowOutput4.Properties.Caption = resources.GetString("rowOutput4.Properties.Caption");
            this.rowOutput4.Properties.CustomizationCaption = resources.GetString("rowOutput4.Properties.CustomizationCaption");
            this.rowOutput4.Properties.ImageIndex = ((int)(resources.GetObject("rowOutput4.Properties.ImageIndex")));
            this.rowOutput4.Properties.RowEdit = this.gridComboOutput;
            this.rowOutput4.Properties.ToolTip = resources.GetString("rowOutput4.Properties.ToolTip");
            this.rowOutput4.Properties.Value = resources.GetObject("rowOutput4.Properties.Value");
            // 
            // rowOutput5
            // 
            resources.ApplyResources(this.rowOutput5, "rowOutput5");
            this.rowOutput5.Name = "rowOutput5";
            this.rowOutput5.Properties.Caption = resources.GetString("rowOutput5.Properties.Caption");
            this.rowOutput5.Properties.CustomizationCaption = resources.GetString("rowOutput5.Properties.CustomizationCaption");
            this.rowOutput5.Properties.ImageIndex = ((int)(resources.GetObject("rowOutput5.Properties.ImageIndex")));
            this.rowOutput5.Properties.RowEdit = this.gridComboOutput;
            this.rowOutput5.Properties.ToolTip = resources.GetString("rowOutput5.Properties.ToolTip");
            this.rowOutput5.Properties.Value = resources.GetObject("rowOutput5.Properties.Value");
            // 
            // rowOutput6
            // 
            resources.ApplyResources(this.rowOutput6, "rowOutput6");
            this.rowOutput6.Name = "rowOutput6";
            this.rowOutput6.Properties.Caption = resources.GetString("rowOutput6.Properties.Caption");
            this.rowOutput6.Properties.CustomizationCaption = resources.GetString("rowOutput6.Properties.CustomizationCaption");
            this.rowOutput6.Properties.ImageIndex = ((int)(resources.GetObject("rowOutput6.Properties.ImageIndex")));
            this.rowOutput6.Properties.RowEdit = this.gridComboOutput;
            this.rowOutput6.Properties.ToolTip = resources.GetString("rowOutput6.Properties.ToolTip");
            this.rowOutput6.Properties.Value = resources.GetObject("rowOutput6.Properties.Value");
            // 
            // rowOutput7
            // 
            resources.ApplyResources(this.rowOutput7, "rowOutput7");
            this.rowOutput7.Name = "rowOutput7";
            this.rowOutput7.Properties.Caption = resources.GetString("rowOutput7.Properties.Caption");
            this.rowOutput7.Properties.CustomizationCaption = resources.GetString("rowOutput7.Properties.CustomizationCaption");
            this.rowOutput7.Properties.ImageIndex = ((int)(resources.GetObject("rowOutput7.Properties.ImageIndex")));
            this.rowOutput7.Properties.RowEdit = this.gridComboOutput;
            this.rowOutput7.Properties.ToolTip = resources.GetString("rowOutput7.Properties.ToolTip");
            this.rowOutput7.Properties.Value = resources.GetObject("rowOutput7.Properties.Value");
            // 
            // rowOutput8
            // 
            resources.ApplyResources(this.rowOutput8, "rowOutput8");
            this.rowOutput8.Name = "rowOutput8";
            this.rowOutput8.Properties.Caption = resources.GetString("rowOutput8.Properties.Caption");
            this.rowOutput8.Properties.CustomizationCaption = resources.GetString("rowOutput8.Properties.CustomizationCaption");
            this.rowOutput8.Properties.ImageIndex = ((int)(resources.GetObject("rowOutput8.Properties.ImageIndex")));
            this.rowOutput8.Properties.RowEdit = this.gridComboOutput;
            this.rowOutput8.Properties.ToolTip = resources.GetString("rowOutput8.Properties.ToolTip");
            this.rowOutput8.Properties.Value = resources.GetObject("rowOutput8.Properties.Value");
            // 
            // UCSettingInOut
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vGridControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "UCSettingInOut";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridComboInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridComboOutput)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox gridComboInput;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox gridComboOutput;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput6;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput7;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput8;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOutput1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOutput2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOutput3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOutput4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOutput5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOutput6;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOutput7;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOutput8;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category1;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category;
        private DevExpress.XtraEditors.SimpleButton btRefreash;
    }
}
