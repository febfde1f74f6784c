namespace ParaMon.Modules.AD
{
    partial class UCSettingNetwork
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSettingNetwork));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btRefreash = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemRadioGroup2 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rowSerialMode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLanPort = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIpAddress = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIp1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIp2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIp3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIp4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowGateWay = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowGW1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowGW2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowGW3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowGW4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEthernetPort = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            this.SuspendLayout();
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
            this.vGridControl1.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemRadioGroup1,
            this.repositoryItemTextEdit1,
            this.repositoryItemRadioGroup2,
            this.repositoryItemSpinEdit2});
            this.vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowSerialMode,
            this.rowLanPort,
            this.rowIpAddress,
            this.rowGateWay,
            this.rowEthernetPort});
            this.vGridControl1.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.vGridControl1_CellValueChanged);
            // 
            // repositoryItemSpinEdit1
            // 
            resources.ApplyResources(this.repositoryItemSpinEdit1, "repositoryItemSpinEdit1");
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEdit1.Buttons"))))});
            this.repositoryItemSpinEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemSpinEdit1.Mask.AutoComplete")));
            this.repositoryItemSpinEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.BeepOnError")));
            this.repositoryItemSpinEdit1.Mask.EditMask = resources.GetString("repositoryItemSpinEdit1.Mask.EditMask");
            this.repositoryItemSpinEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemSpinEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemSpinEdit1.Mask.MaskType")));
            this.repositoryItemSpinEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemSpinEdit1.Mask.PlaceHolder")));
            this.repositoryItemSpinEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.SaveLiteral")));
            this.repositoryItemSpinEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemRadioGroup1
            // 
            resources.ApplyResources(this.repositoryItemRadioGroup1, "repositoryItemRadioGroup1");
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("repositoryItemRadioGroup1.Items"), resources.GetString("repositoryItemRadioGroup1.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("repositoryItemRadioGroup1.Items2"), resources.GetString("repositoryItemRadioGroup1.Items3"))});
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit1.Mask.AutoComplete")));
            this.repositoryItemTextEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.BeepOnError")));
            this.repositoryItemTextEdit1.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.Mask.EditMask");
            this.repositoryItemTextEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.Mask.MaskType")));
            this.repositoryItemTextEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit1.Mask.PlaceHolder")));
            this.repositoryItemTextEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.SaveLiteral")));
            this.repositoryItemTextEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemRadioGroup2
            // 
            resources.ApplyResources(this.repositoryItemRadioGroup2, "repositoryItemRadioGroup2");
            this.repositoryItemRadioGroup2.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("repositoryItemRadioGroup2.Items"), resources.GetString("repositoryItemRadioGroup2.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("repositoryItemRadioGroup2.Items2"), resources.GetString("repositoryItemRadioGroup2.Items3"))});
            this.repositoryItemRadioGroup2.Name = "repositoryItemRadioGroup2";
            // 
            // repositoryItemSpinEdit2
            // 
            resources.ApplyResources(this.repositoryItemSpinEdit2, "repositoryItemSpinEdit2");
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEdit2.Buttons"))))});
            this.repositoryItemSpinEdit2.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemSpinEdit2.Mask.AutoComplete")));
            this.repositoryItemSpinEdit2.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemSpinEdit2.Mask.BeepOnError")));
            this.repositoryItemSpinEdit2.Mask.EditMask = resources.GetString("repositoryItemSpinEdit2.Mask.EditMask");
            this.repositoryItemSpinEdit2.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemSpinEdit2.Mask.IgnoreMaskBlank")));
            this.repositoryItemSpinEdit2.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemSpinEdit2.Mask.MaskType")));
            this.repositoryItemSpinEdit2.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemSpinEdit2.Mask.PlaceHolder")));
            this.repositoryItemSpinEdit2.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemSpinEdit2.Mask.SaveLiteral")));
            this.repositoryItemSpinEdit2.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemSpinEdit2.Mask.ShowPlaceHolders")));
            this.repositoryItemSpinEdit2.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemSpinEdit2.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // rowSerialMode
            // 
            resources.ApplyResources(this.rowSerialMode, "rowSerialMode");
            this.rowSerialMode.Name = "rowSerialMode";
            this.rowSerialMode.Properties.Caption = resources.GetString("rowSerialMode.Properties.Caption");
            this.rowSerialMode.Properties.CustomizationCaption = resources.GetString("rowSerialMode.Properties.CustomizationCaption");
            this.rowSerialMode.Properties.ImageIndex = ((int)(resources.GetObject("rowSerialMode.Properties.ImageIndex")));
            this.rowSerialMode.Properties.RowEdit = this.repositoryItemRadioGroup2;
            this.rowSerialMode.Properties.ToolTip = resources.GetString("rowSerialMode.Properties.ToolTip");
            this.rowSerialMode.Properties.Value = resources.GetObject("rowSerialMode.Properties.Value");
            // 
            // rowLanPort
            // 
            resources.ApplyResources(this.rowLanPort, "rowLanPort");
            this.rowLanPort.Name = "rowLanPort";
            this.rowLanPort.Properties.Caption = resources.GetString("rowLanPort.Properties.Caption");
            this.rowLanPort.Properties.CustomizationCaption = resources.GetString("rowLanPort.Properties.CustomizationCaption");
            this.rowLanPort.Properties.ImageIndex = ((int)(resources.GetObject("rowLanPort.Properties.ImageIndex")));
            this.rowLanPort.Properties.RowEdit = this.repositoryItemRadioGroup1;
            this.rowLanPort.Properties.ToolTip = resources.GetString("rowLanPort.Properties.ToolTip");
            this.rowLanPort.Properties.Value = resources.GetObject("rowLanPort.Properties.Value");
            // 
            // rowIpAddress
            // 
            this.rowIpAddress.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowIp1,
            this.rowIp2,
            this.rowIp3,
            this.rowIp4});
            resources.ApplyResources(this.rowIpAddress, "rowIpAddress");
            this.rowIpAddress.Name = "rowIpAddress";
            this.rowIpAddress.Properties.Caption = resources.GetString("rowIpAddress.Properties.Caption");
            this.rowIpAddress.Properties.CustomizationCaption = resources.GetString("rowIpAddress.Properties.CustomizationCaption");
            this.rowIpAddress.Properties.ImageIndex = ((int)(resources.GetObject("rowIpAddress.Properties.ImageIndex")));
            this.rowIpAddress.Properties.RowEdit = this.repositoryItemTextEdit1;
            this.rowIpAddress.Properties.ToolTip = resources.GetString("rowIpAddress.Properties.ToolTip");
            this.rowIpAddress.Properties.Value = resources.GetObject("rowIpAddress.Properties.Value");
            // 
            // rowIp1
            // 
            resources.ApplyResources(this.rowIp1, "rowIp1");
            this.rowIp1.Name = "rowIp1";
            this.rowIp1.Properties.Caption = resources.GetString("rowIp1.Properties.Caption");
            this.rowIp1.Properties.CustomizationCaption = resources.GetString("rowIp1.Properties.CustomizationCaption");
            this.rowIp1.Properties.ImageIndex = ((int)(resources.GetObject("rowIp1.Properties.ImageIndex")));
            this.rowIp1.Properties.ReadOnly = true;
            this.rowIp1.Properties.RowEdit = this.repositoryItemSpinEdit2;
            this.rowIp1.Properties.ToolTip = resources.GetString("rowIp1.Properties.ToolTip");
            this.rowIp1.Properties.Value = resources.GetObject("rowIp1.Properties.Value");
            // 
            // rowIp2
            // 
            resources.ApplyResources(this.rowIp2, "rowIp2");
            this.rowIp2.Name = "rowIp2";
            this.rowIp2.Properties.Caption = resources.GetString("rowIp2.Properties.Caption");
            this.rowIp2.Properties.CustomizationCaption = resources.GetString("rowIp2.Properties.CustomizationCaption");
            this.rowIp2.Properties.ImageIndex = ((int)(resources.GetObject("rowIp2.Properties.ImageIndex")));
            this.rowIp2.Properties.ReadOnly = true;
            this.rowIp2.Properties.RowEdit = this.repositoryItemSpinEdit2;
            this.rowIp2.Properties.ToolTip = resources.GetString("rowIp2.Properties.ToolTip");
            this.rowIp2.Properties.Value = resources.GetObject("rowIp2.Properties.Value");
            // 
            // rowIp3
            // 
            resources.ApplyResources(this.rowIp3, "rowIp3");
            this.rowIp3.Name = "rowIp3";
            this.rowIp3.Properties.Caption = resources.GetString("rowIp3.Properties.Caption");
            this.rowIp3.Properties.CustomizationCaption = resources.GetString("rowIp3.Properties.CustomizationCaption");
            this.rowIp3.Properties.ImageIndex = ((int)(resources.GetObject("rowIp3.Properties.ImageIndex")));
            this.rowIp3.Properties.ReadOnly = true;
            this.rowIp3.Properties.RowEdit = this.repositoryItemSpinEdit2;
            this.rowIp3.Properties.ToolTip = resources.GetString("rowIp3.Properties.ToolTip");
            this.rowIp3.Properties.Value = resources.GetObject("rowIp3.Properties.Value");
            // 
            // rowIp4
            // 
            resources.ApplyResources(this.rowIp4, "rowIp4");
            this.rowIp4.Name = "rowIp4";
            this.rowIp4.Properties.Caption = resources.GetString("rowIp4.Properties.Caption");
            this.rowIp4.Properties.CustomizationCaption = resources.GetString("rowIp4.Properties.CustomizationCaption");
            this.rowIp4.Properties.ImageIndex = ((int)(resources.GetObject("rowIp4.Properties.ImageIndex")));
            this.rowIp4.Properties.ReadOnly = true;
            this.rowIp4.Properties.RowEdit = this.repositoryItemSpinEdit2;
            this.rowIp4.Properties.ToolTip = resources.GetString("rowIp4.Properties.ToolTip");
            this.rowIp4.Properties.Value = resources.GetObject("rowIp4.Properties.Value");
            // 
            // rowGateWay
            // 
            this.rowGateWay.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowGW1,
            this.rowGW2,
            this.rowGW3,
            this.rowGW4});
            resources.ApplyResources(this.rowGateWay, "rowGateWay");
            this.rowGateWay.Name = "rowGateWay";
            this.rowGateWay.Properties.Caption = resources.GetString("rowGateWay.Properties.Caption");
            this.rowGateWay.Properties.CustomizationCaption = resources.GetString("rowGateWay.Properties.CustomizationCaption");
            this.rowGateWay.Properties.ImageIndex = ((int)(resources.GetObject("rowGateWay.Properties.ImageIndex")));
            this.rowGateWay.Properties.RowEdit = this.repositoryItemTextEdit1;
            this.rowGateWay.Properties.ToolTip = resources.GetString("rowGateWay.Properties.ToolTip");
            this.rowGateWay.Properties.Value = resources.GetObject("rowGateWay.Properties.Value");
            // 
            // rowGW1
            // 
            resources.ApplyResources(this.rowGW1, "rowGW1");
            this.rowGW1.Name = "rowGW1";
            this.rowGW1.Properties.Caption = resources.GetString("rowGW1.Properties.Caption");
            this.rowGW1.Properties.CustomizationCaption = resources.GetString("rowGW1.Properties.CustomizationCaption");
            this.rowGW1.Properties.ImageIndex = ((int)(resources.GetObject("rowGW1.Properties.ImageIndex")));
            this.rowGW1.Properties.ReadOnly = true;
            this.rowGW1.Properties.RowEdit = this.repositoryItemSpinEdit2;
            this.rowGW1.Properties.ToolTip = resources.GetString("rowGW1.Properties.ToolTip");
            this.rowGW1.Properties.Value = resources.GetObject("rowGW1.Properties.Value");
            // 
            // rowGW2
            // 
            resources.ApplyResources(this.rowGW2, "rowGW2");
            this.rowGW2.Name = "rowGW2";
            this.rowGW2.Properties.Caption = resources.GetString("rowGW2.Properties.Caption");
            this.rowGW2.Properties.CustomizationCaption = resources.GetString("rowGW2.Properties.CustomizationCaption");
            this.rowGW2.Properties.ImageIndex = ((int)(resources.GetObject("rowGW2.Properties.ImageIndex")));
            this.rowGW2.Properties.ReadOnly = true;
            this.rowGW2.Properties.RowEdit = this.repositoryItemSpinEdit2;
            this.rowGW2.Properties.ToolTip = resources.GetString("rowGW2.Properties.ToolTip");
            this.rowGW2.Properties.Value = resources.GetObject("rowGW2.Properties.Value");
            // 
            // rowGW3
            // 
            resources.ApplyResources(this.rowGW3, "rowGW3");
            this.rowGW3.Name = "rowGW3";
            this.rowGW3.Properties.Caption = resources.GetString("rowGW3.Properties.Caption");
            this.rowGW3.Properties.CustomizationCaption = resources.GetString("rowGW3.Properties.CustomizationCaption");
            this.rowGW3.Properties.ImageIndex = ((int)(resources.GetObject("rowGW3.Properties.ImageIndex")));
            this.rowGW3.Properties.ReadOnly = true;
            this.rowGW3.Properties.RowEdit = this.repositoryItemSpinEdit2;
            this.rowGW3.Properties.ToolTip = resources.GetString("rowGW3.Properties.ToolTip");
            this.rowGW3.Properties.Value = resources.GetObject("rowGW3.Properties.Value");
            // 
            // rowGW4
            // 
            resources.ApplyResources(this.rowGW4, "rowGW4");
            this.rowGW4.Name = "rowGW4";
            this.rowGW4.Properties.Caption = resources.GetString("rowGW4.Properties.Caption");
            this.rowGW4.Properties.CustomizationCaption = resources.GetString("rowGW4.Properties.CustomizationCaption");
            this.rowGW4.Properties.ImageIndex = ((int)(resources.GetObject("rowGW4.Properties.ImageIndex")));
            this.rowGW4.Properties.ReadOnly = true;
            this.rowGW4.Properties.RowEdit = this.repositoryItemSpinEdit2;
            this.rowGW4.Properties.ToolTip = resources.GetString("rowGW4.Properties.ToolTip");
            this.rowGW4.Properties.Value = resources.GetObject("rowGW4.Properties.Value");
            // 
            // rowEthernetPort
            // 
            resources.ApplyResources(this.rowEthernetPort, "rowEthernetPort");
            this.rowEthernetPort.Name = "rowEthernetPort";
            this.rowEthernetPort.Properties.Caption = resources.GetString("rowEthernetPort.Properties.Caption");
            this.rowEthernetPort.Properties.CustomizationCaption = resources.GetString("rowEthernetPort.Properties.CustomizationCaption");
            this.rowEthernetPort.Properties.ImageIndex = ((int)(resources.GetObject("rowEthernetPort.Properties.ImageIndex")));
            this.rowEthernetPort.Properties.RowEdit = this.repositoryItemSpinEdit1;
            this.rowEthernetPort.Properties.ToolTip = resources.GetString("rowEthernetPort.Properties.ToolTip");
            this.rowEthernetPort.Properties.Value = resources.GetObject("rowEthernetPort.Properties.Value");
            // 
            // UCSettingNetwork
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vGridControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "UCSettingNetwork";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSerialMode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLanPort;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIpAddress;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowGateWay;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEthernetPort;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIp1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIp2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIp3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIp4;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowGW1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowGW4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowGW3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowGW2;
        private DevExpress.XtraEditors.SimpleButton btRefreash;
    }
}
