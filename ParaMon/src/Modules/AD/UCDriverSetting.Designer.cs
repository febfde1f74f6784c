namespace ParaMon.Modules.AD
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.LabelControl labelControl1;
            DevExpress.XtraEditors.PanelControl panelControl2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCDriverSetting));
            this.btRefreash = new DevExpress.XtraEditors.SimpleButton();
            this.vGridControl2 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.catDrvInfo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowDrvVersion = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDrvModel = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDrvGearRatio = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDrvSerialNo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catDrvGearEff = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowDrvGearEff = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDrvUserGearEff = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catDrvInit = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowDrvInit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Location = new System.Drawing.Point(3, 3);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(184, 21);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Driver Parameter Setting";
            // 
            // panelControl2
            // 
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(this.btRefreash);
            panelControl2.Controls.Add(labelControl1);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl2.Location = new System.Drawing.Point(10, 10);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(679, 35);
            panelControl2.TabIndex = 15;
            // 
            // btRefreash
            // 
            this.btRefreash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btRefreash.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btRefreash.AppearancePressed.Options.UseBackColor = true;
            this.btRefreash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btRefreash.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btRefreash.Image = ((System.Drawing.Image)(resources.GetObject("btRefreash.Image")));
            this.btRefreash.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btRefreash.Location = new System.Drawing.Point(646, 3);
            this.btRefreash.Name = "btRefreash";
            this.btRefreash.Size = new System.Drawing.Size(30, 30);
            this.btRefreash.TabIndex = 7;
            this.btRefreash.Click += new System.EventHandler(this.btRefreash_Click);
            // 
            // vGridControl2
            // 
            this.vGridControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.vGridControl2.Cursor = System.Windows.Forms.Cursors.Default;
            this.vGridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vGridControl2.Location = new System.Drawing.Point(10, 45);
            this.vGridControl2.Name = "vGridControl2";
            this.vGridControl2.OptionsBehavior.ResizeHeaderPanel = false;
            this.vGridControl2.OptionsBehavior.ResizeRowHeaders = false;
            this.vGridControl2.OptionsBehavior.ResizeRowValues = false;
            this.vGridControl2.RecordWidth = 311;
            this.vGridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit3,
            this.repositoryItemSpinEdit4,
            this.repositoryItemTextEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemComboBox1,
            this.repositoryItemTextEdit2});
            this.vGridControl2.RowHeaderWidth = 269;
            this.vGridControl2.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catDrvInfo,
            this.catDrvGearEff,
            this.catDrvInit});
            this.vGridControl2.Size = new System.Drawing.Size(679, 457);
            this.vGridControl2.TabIndex = 16;
            this.vGridControl2.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.vGridControl2_CellValueChanged);
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit3.IsFloatValue = false;
            this.repositoryItemSpinEdit3.Mask.EditMask = "P00";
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
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            this.repositoryItemSpinEdit4.ReadOnly = true;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "([012]?[1-9]|[123]0|31)\\.(0?[1-9]|1[012])\\.([0-9][0-9][0-9][0-9])";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.MaxLength = 10;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.NullText = "16.01.0000";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "0: none",
            "1: AD030R01",
            "2: AD050R01",
            "3: AD100R01",
            "4: AD150R01",
            "5: AD150R02",
            "6: AD150R04",
            "7: AD150R11",
            "8: AD150R16",
            "9: AD150R36",
            "10: AD150R64",
            "11: AD400R03",
            "12: AD400R04",
            "13: AD400R05",
            "14: AD400R10",
            "15: AD400R20",
            "16: AD01KR05",
            "17: AD01KR10",
            "18: AD01KR20",
            "19: AD150R03",
            "20: AD050R02",
            "21: AD01KR25",
            "22: AD150R27",
            "23: AD400R07"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.NullText = "none";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.ReadOnly = true;
            // 
            // catDrvInfo
            // 
            this.catDrvInfo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowDrvVersion,
            this.rowDrvModel,
            this.rowDrvSerialNo});
            this.catDrvInfo.Name = "catDrvInfo";
            this.catDrvInfo.Properties.Caption = "Driver information";
            // 
            // rowDrvVersion
            // 
            this.rowDrvVersion.Height = 20;
            this.rowDrvVersion.Name = "rowDrvVersion";
            this.rowDrvVersion.Properties.Caption = "Version";
            this.rowDrvVersion.Properties.RowEdit = this.repositoryItemSpinEdit4;
            // 
            // rowDrvModel
            // 
            this.rowDrvModel.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowDrvGearRatio});
            this.rowDrvModel.Height = 20;
            this.rowDrvModel.Name = "rowDrvModel";
            this.rowDrvModel.Properties.Caption = "Model";
            this.rowDrvModel.Properties.RowEdit = this.repositoryItemComboBox1;
            // 
            // rowDrvGearRatio
            // 
            this.rowDrvGearRatio.Name = "rowDrvGearRatio";
            this.rowDrvGearRatio.Properties.Caption = "Gear ratio";
            this.rowDrvGearRatio.Properties.RowEdit = this.repositoryItemTextEdit2;
            // 
            // rowDrvSerialNo
            // 
            this.rowDrvSerialNo.Height = 20;
            this.rowDrvSerialNo.Name = "rowDrvSerialNo";
            this.rowDrvSerialNo.Properties.Caption = "Serial no.";
            this.rowDrvSerialNo.Properties.RowEdit = this.repositoryItemTextEdit1;
            // 
            // catDrvGearEff
            // 
            this.catDrvGearEff.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowDrvGearEff,
            this.rowDrvUserGearEff});
            this.catDrvGearEff.Name = "catDrvGearEff";
            this.catDrvGearEff.Properties.Caption = "Gear efficiency";
            // 
            // rowDrvGearEff
            // 
            this.rowDrvGearEff.Height = 20;
            this.rowDrvGearEff.Name = "rowDrvGearEff";
            this.rowDrvGearEff.Properties.Caption = "Gear efficiency";
            this.rowDrvGearEff.Properties.RowEdit = this.repositoryItemSpinEdit3;
            // 
            // rowDrvUserGearEff
            // 
            this.rowDrvUserGearEff.Height = 20;
            this.rowDrvUserGearEff.Name = "rowDrvUserGearEff";
            this.rowDrvUserGearEff.Properties.Caption = "User gear efficiency";
            this.rowDrvUserGearEff.Properties.RowEdit = this.repositoryItemSpinEdit3;
            // 
            // catDrvInit
            // 
            this.catDrvInit.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowDrvInit});
            this.catDrvInit.Name = "catDrvInit";
            this.catDrvInit.Properties.Caption = "Parameter RESET";
            // 
            // rowDrvInit
            // 
            this.rowDrvInit.Height = 20;
            this.rowDrvInit.Name = "rowDrvInit";
            this.rowDrvInit.Properties.Caption = "Driver init";
            this.rowDrvInit.Properties.RowEdit = this.repositoryItemSpinEdit2;
            // 
            // UCDriverSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vGridControl2);
            this.Controls.Add(panelControl2);
            this.Name = "UCDriverSetting";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(699, 512);
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraVerticalGrid.VGridControl vGridControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catDrvInfo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDrvVersion;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDrvModel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDrvGearRatio;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDrvSerialNo;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catDrvGearEff;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDrvGearEff;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catDrvInit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDrvInit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDrvUserGearEff;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.SimpleButton btRefreash;
    }
}
