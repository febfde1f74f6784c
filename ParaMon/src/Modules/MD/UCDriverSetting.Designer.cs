namespace ParaMon.Modules.MD
{
    partial class UCDriverSetting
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCDriverSetting));
            this.btRefreash = new DevExpress.XtraEditors.SimpleButton();
            DevExpress.XtraEditors.LabelControl labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.vGridControl2 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.catDrvInfo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowDrvVersion = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDrvModel = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDrvGearRatio = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDrvSerialNo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catDrvGearEff = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowDrvGearEff = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDrvUserGearEff = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catDrvInit = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowDriverInit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            DevExpress.XtraEditors.PanelControl panelControl2 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // panelControl2
            // 
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(this.btRefreash);
            panelControl2.Controls.Add(labelControl1);
            resources.ApplyResources(panelControl2, "panelControl2");
            panelControl2.Name = "panelControl2";
            // 
            // btRefreash
            // 
            resources.ApplyResources(this.btRefreash, "btRefreash");
            this.btRefreash.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("btRefreash.AppearancePressed.BackColor")));
            this.btRefreash.AppearancePressed.Options.UseBackColor = true;
            this.btRefreash.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btRefreash.Image = ((System.Drawing.Image)(resources.GetObject("btRefreash.Image")));
            this.btRefreash.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btRefreash.Name = "btRefreash";
            this.btRefreash.Click += new System.EventHandler(this.btRefreash_Click);
            // 
            // vGridControl2
            // 
            resources.ApplyResources(this.vGridControl2, "vGridControl2");
            this.vGridControl2.Cursor = System.Windows.Forms.Cursors.Default;
            this.vGridControl2.Name = "vGridControl2";
            this.vGridControl2.OptionsBehavior.ResizeHeaderPanel = false;
            this.vGridControl2.OptionsBehavior.ResizeRowHeaders = false;
            this.vGridControl2.OptionsBehavior.ResizeRowValues = false;
            this.vGridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemSpinEdit3,
            this.repositoryItemSpinEdit4,
            this.repositoryItemSpinEdit5,
            this.repositoryItemTextEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemComboBox1});
            this.vGridControl2.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catDrvInfo,
            this.catDrvGearEff,
            this.catDrvInit});
            this.vGridControl2.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.vGridControl2_CellValueChanged);
            // 
            // repositoryItemDateEdit1
            // 
            resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.Buttons"))))});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.CalendarTimeProperties.Buttons"))))});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.repositoryItemSpinEdit3, "repositoryItemSpinEdit3");
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEdit3.Buttons"))))});
            this.repositoryItemSpinEdit3.IsFloatValue = false;
            this.repositoryItemSpinEdit3.Mask.EditMask = resources.GetString("repositoryItemSpinEdit3.Mask.EditMask");
            this.repositoryItemSpinEdit3.MaxLength = 3;
            this.repositoryItemSpinEdit3.MaxValue = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.repositoryItemSpinEdit3.MinValue = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.repositoryItemSpinEdit4, "repositoryItemSpinEdit4");
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEdit4.Buttons"))))});
            this.repositoryItemSpinEdit4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.repositoryItemSpinEdit4.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.repositoryItemSpinEdit4.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // repositoryItemSpinEdit5
            // 
            resources.ApplyResources(this.repositoryItemSpinEdit5, "repositoryItemSpinEdit5");
            this.repositoryItemSpinEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEdit5.Buttons"))))});
            this.repositoryItemSpinEdit5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.repositoryItemSpinEdit5.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.Mask.EditMask");
            this.repositoryItemTextEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.Mask.MaskType")));
            this.repositoryItemTextEdit1.MaxLength = 10;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemSpinEdit2
            // 
            resources.ApplyResources(this.repositoryItemSpinEdit2, "repositoryItemSpinEdit2");
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEdit2.Buttons"))))});
            this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit2.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBox1.Items"),
            resources.GetString("repositoryItemComboBox1.Items1"),
            resources.GetString("repositoryItemComboBox1.Items2"),
            resources.GetString("repositoryItemComboBox1.Items3"),
            resources.GetString("repositoryItemComboBox1.Items4"),
            resources.GetString("repositoryItemComboBox1.Items5"),
            resources.GetString("repositoryItemComboBox1.Items6"),
            resources.GetString("repositoryItemComboBox1.Items7"),
            resources.GetString("repositoryItemComboBox1.Items8"),
            resources.GetString("repositoryItemComboBox1.Items9"),
            resources.GetString("repositoryItemComboBox1.Items10"),
            resources.GetString("repositoryItemComboBox1.Items11"),
            resources.GetString("repositoryItemComboBox1.Items12"),
            resources.GetString("repositoryItemComboBox1.Items13"),
            resources.GetString("repositoryItemComboBox1.Items14"),
            resources.GetString("repositoryItemComboBox1.Items15"),
            resources.GetString("repositoryItemComboBox1.Items16"),
            resources.GetString("repositoryItemComboBox1.Items17"),
            resources.GetString("repositoryItemComboBox1.Items18")});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // catDrvInfo
            // 
            this.catDrvInfo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowDrvVersion,
            this.rowDrvModel,
            this.rowDrvSerialNo});
            this.catDrvInfo.Name = "catDrvInfo";
            this.catDrvInfo.Properties.Caption = resources.GetString("catDrvInfo.Properties.Caption");
            // 
            // rowDrvVersion
            // 
            resources.ApplyResources(this.rowDrvVersion, "rowDrvVersion");
            this.rowDrvVersion.InternalFixed = DevExpress.XtraVerticalGrid.Rows.FixedStyle.Top;
            this.rowDrvVersion.Name = "rowDrvVersion";
            this.rowDrvVersion.Properties.Caption = resources.GetString("rowDrvVersion.Properties.Caption");
            this.rowDrvVersion.Properties.RowEdit = this.repositoryItemSpinEdit4;
            this.rowDrvVersion.Properties.Value = resources.GetObject("rowDrvVersion.Properties.Value");
            // 
            // rowDrvModel
            // 
            this.rowDrvModel.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowDrvGearRatio});
            resources.ApplyResources(this.rowDrvModel, "rowDrvModel");
            this.rowDrvModel.Name = "rowDrvModel";
            this.rowDrvModel.Properties.Caption = resources.GetString("rowDrvModel.Properties.Caption");
            this.rowDrvModel.Properties.RowEdit = this.repositoryItemComboBox1;
            this.rowDrvModel.Properties.Value = resources.GetString("rowDrvModel.Properties.Value");
            // 
            // rowDrvGearRatio
            // 
            resources.ApplyResources(this.rowDrvGearRatio, "rowDrvGearRatio");
            this.rowDrvGearRatio.InternalFixed = DevExpress.XtraVerticalGrid.Rows.FixedStyle.Top;
            this.rowDrvGearRatio.Name = "rowDrvGearRatio";
            this.rowDrvGearRatio.Properties.Caption = resources.GetString("rowDrvGearRatio.Properties.Caption");
            this.rowDrvGearRatio.Properties.RowEdit = this.repositoryItemSpinEdit5;
            // 
            // rowDrvSerialNo
            // 
            resources.ApplyResources(this.rowDrvSerialNo, "rowDrvSerialNo");
            this.rowDrvSerialNo.Name = "rowDrvSerialNo";
            this.rowDrvSerialNo.Properties.Caption = resources.GetString("rowDrvSerialNo.Properties.Caption");
            this.rowDrvSerialNo.Properties.RowEdit = this.repositoryItemTextEdit1;
            // 
            // catDrvGearEff
            // 
            this.catDrvGearEff.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowDrvGearEff,
            this.rowDrvUserGearEff});
            this.catDrvGearEff.Name = "catDrvGearEff";
            this.catDrvGearEff.Properties.Caption = resources.GetString("catDrvGearEff.Properties.Caption");
            // 
            // rowDrvGearEff
            // 
            resources.ApplyResources(this.rowDrvGearEff, "rowDrvGearEff");
            this.rowDrvGearEff.Name = "rowDrvGearEff";
            this.rowDrvGearEff.Properties.Caption = resources.GetString("rowDrvGearEff.Properties.Caption");
            this.rowDrvGearEff.Properties.RowEdit = this.repositoryItemSpinEdit3;
            this.rowDrvGearEff.Properties.Value = resources.GetObject("rowDrvGearEff.Properties.Value");
            // 
            // rowDrvUserGearEff
            // 
            resources.ApplyResources(this.rowDrvUserGearEff, "rowDrvUserGearEff");
            this.rowDrvUserGearEff.Name = "rowDrvUserGearEff";
            this.rowDrvUserGearEff.Properties.Caption = resources.GetString("rowDrvUserGearEff.Properties.Caption");
            this.rowDrvUserGearEff.Properties.RowEdit = this.repositoryItemSpinEdit3;
            this.rowDrvUserGearEff.Properties.Value = resources.GetObject("rowDrvUserGearEff.Properties.Value");
            // 
            // catDrvInit
            // 
            this.catDrvInit.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowDriverInit});
            this.catDrvInit.Name = "catDrvInit";
            this.catDrvInit.Properties.Caption = resources.GetString("catDrvInit.Properties.Caption");
            // 
            // rowDriverInit
            // 
            resources.ApplyResources(this.rowDriverInit, "rowDriverInit");
            this.rowDriverInit.Name = "rowDriverInit";
            this.rowDriverInit.Properties.Caption = resources.GetString("rowDriverInit.Properties.Caption");
            this.rowDriverInit.Properties.RowEdit = this.repositoryItemSpinEdit2;
            // 
            // UCDriverSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vGridControl2);
            this.Controls.Add(panelControl2);
            this.Name = "UCDriverSetting";
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catDrvInfo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDrvVersion;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDrvModel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDrvGearRatio;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDrvSerialNo;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catDrvGearEff;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDrvGearEff;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDrvUserGearEff;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catDrvInit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDriverInit;
        private DevExpress.XtraEditors.SimpleButton btRefreash;
    }
}
