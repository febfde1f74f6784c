namespace ParaMon.Modules.MD
{
    partial class UCSettingMS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSettingMS));
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btRefreash = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridMultiSequence = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStepNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCommand = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colParameter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repParam = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.ttCommand = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMultiSequence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repParam)).BeginInit();
            this.SuspendLayout();
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.ttCommand.SetAllowHtmlText(this.panelControl2, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("panelControl2.AllowHtmlText"))));
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btRefreash);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Name = "panelControl2";
            this.ttCommand.SetTitle(this.panelControl2, resources.GetString("panelControl2.Title"));
            this.ttCommand.SetToolTip(this.panelControl2, resources.GetString("panelControl2.ToolTip"));
            this.ttCommand.SetToolTipIconType(this.panelControl2, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("panelControl2.ToolTipIconType"))));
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
            // gridMultiSequence
            // 
            resources.ApplyResources(this.gridMultiSequence, "gridMultiSequence");
            this.gridMultiSequence.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridMultiSequence.EmbeddedNavigator.AccessibleDescription");
            this.gridMultiSequence.EmbeddedNavigator.AccessibleName = resources.GetString("gridMultiSequence.EmbeddedNavigator.AccessibleName");
            this.gridMultiSequence.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridMultiSequence.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridMultiSequence.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridMultiSequence.EmbeddedNavigator.Anchor")));
            this.gridMultiSequence.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridMultiSequence.EmbeddedNavigator.BackgroundImage")));
            this.gridMultiSequence.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridMultiSequence.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridMultiSequence.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridMultiSequence.EmbeddedNavigator.ImeMode")));
            this.gridMultiSequence.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridMultiSequence.EmbeddedNavigator.MaximumSize")));
            this.gridMultiSequence.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridMultiSequence.EmbeddedNavigator.TextLocation")));
            this.gridMultiSequence.EmbeddedNavigator.ToolTip = resources.GetString("gridMultiSequence.EmbeddedNavigator.ToolTip");
            this.gridMultiSequence.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridMultiSequence.EmbeddedNavigator.ToolTipIconType")));
            this.gridMultiSequence.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridMultiSequence.EmbeddedNavigator.ToolTipTitle");
            this.gridMultiSequence.MainView = this.gridView2;
            this.gridMultiSequence.Name = "gridMultiSequence";
            this.gridMultiSequence.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repParam,
            this.repCommand});
            this.gridMultiSequence.ToolTipController = this.ttCommand;
            this.gridMultiSequence.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gridMultiSequence.Paint += new System.Windows.Forms.PaintEventHandler(this.gridMultiSequence_Paint);
            // 
            // gridView2
            // 
            resources.ApplyResources(this.gridView2, "gridView2");
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMode,
            this.colStepNo,
            this.colCommand,
            this.colParameter});
            this.gridView2.GridControl = this.gridMultiSequence;
            this.gridView2.GroupCount = 1;
            this.gridView2.Name = "gridView2";
            this.gridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colMode, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView2.ShownEditor += new System.EventHandler(this.gridView2_ShownEditor);
            this.gridView2.EndGrouping += new System.EventHandler(this.gridView2_EndGrouping);
            this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanged);
            // 
            // colMode
            // 
            this.colMode.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("colMode.AppearanceCell.FontSizeDelta")));
            this.colMode.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colMode.AppearanceCell.FontStyleDelta")));
            this.colMode.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colMode.AppearanceCell.GradientMode")));
            this.colMode.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colMode.AppearanceCell.Image")));
            this.colMode.AppearanceCell.Options.UseTextOptions = true;
            this.colMode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colMode.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("colMode.AppearanceHeader.FontSizeDelta")));
            this.colMode.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colMode.AppearanceHeader.FontStyleDelta")));
            this.colMode.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colMode.AppearanceHeader.GradientMode")));
            this.colMode.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colMode.AppearanceHeader.Image")));
            this.colMode.AppearanceHeader.Options.UseTextOptions = true;
            this.colMode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colMode, "colMode");
            this.colMode.FieldName = "Mode";
            this.colMode.Image = ((System.Drawing.Image)(resources.GetObject("colMode.Image")));
            this.colMode.Name = "colMode";
            this.colMode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMode.OptionsColumn.ReadOnly = true;
            this.colMode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colStepNo
            // 
            this.colStepNo.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("colStepNo.AppearanceCell.FontSizeDelta")));
            this.colStepNo.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colStepNo.AppearanceCell.FontStyleDelta")));
            this.colStepNo.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colStepNo.AppearanceCell.GradientMode")));
            this.colStepNo.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colStepNo.AppearanceCell.Image")));
            this.colStepNo.AppearanceCell.Options.UseTextOptions = true;
            this.colStepNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colStepNo.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("colStepNo.AppearanceHeader.FontSizeDelta")));
            this.colStepNo.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colStepNo.AppearanceHeader.FontStyleDelta")));
            this.colStepNo.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colStepNo.AppearanceHeader.GradientMode")));
            this.colStepNo.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colStepNo.AppearanceHeader.Image")));
            this.colStepNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colStepNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colStepNo, "colStepNo");
            this.colStepNo.FieldName = "StepNo";
            this.colStepNo.Name = "colStepNo";
            this.colStepNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colStepNo.OptionsColumn.ReadOnly = true;
            this.colStepNo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colCommand
            // 
            this.colCommand.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("colCommand.AppearanceCell.BackColor")));
            this.colCommand.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("colCommand.AppearanceCell.FontSizeDelta")));
            this.colCommand.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colCommand.AppearanceCell.FontStyleDelta")));
            this.colCommand.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colCommand.AppearanceCell.GradientMode")));
            this.colCommand.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colCommand.AppearanceCell.Image")));
            this.colCommand.AppearanceCell.Options.UseBackColor = true;
            this.colCommand.AppearanceCell.Options.UseTextOptions = true;
            this.colCommand.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCommand.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("colCommand.AppearanceHeader.FontSizeDelta")));
            this.colCommand.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colCommand.AppearanceHeader.FontStyleDelta")));
            this.colCommand.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colCommand.AppearanceHeader.GradientMode")));
            this.colCommand.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colCommand.AppearanceHeader.Image")));
            this.colCommand.AppearanceHeader.Options.UseTextOptions = true;
            this.colCommand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colCommand, "colCommand");
            this.colCommand.ColumnEdit = this.repCommand;
            this.colCommand.FieldName = "Command";
            this.colCommand.Name = "colCommand";
            this.colCommand.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCommand.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repCommand
            // 
            resources.ApplyResources(this.repCommand, "repCommand");
            this.repCommand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repCommand.Buttons"))))});
            this.repCommand.Items.AddRange(new object[] {
            resources.GetString("repCommand.Items"),
            resources.GetString("repCommand.Items1"),
            resources.GetString("repCommand.Items2"),
            resources.GetString("repCommand.Items3"),
            resources.GetString("repCommand.Items4"),
            resources.GetString("repCommand.Items5"),
            resources.GetString("repCommand.Items6"),
            resources.GetString("repCommand.Items7"),
            resources.GetString("repCommand.Items8")});
            this.repCommand.Name = "repCommand";
            this.repCommand.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colParameter
            // 
            this.colParameter.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("colParameter.AppearanceCell.BackColor")));
            this.colParameter.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("colParameter.AppearanceCell.FontSizeDelta")));
            this.colParameter.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colParameter.AppearanceCell.FontStyleDelta")));
            this.colParameter.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colParameter.AppearanceCell.GradientMode")));
            this.colParameter.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colParameter.AppearanceCell.Image")));
            this.colParameter.AppearanceCell.Options.UseBackColor = true;
            this.colParameter.AppearanceCell.Options.UseTextOptions = true;
            this.colParameter.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colParameter.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("colParameter.AppearanceHeader.FontSizeDelta")));
            this.colParameter.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colParameter.AppearanceHeader.FontStyleDelta")));
            this.colParameter.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colParameter.AppearanceHeader.GradientMode")));
            this.colParameter.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colParameter.AppearanceHeader.Image")));
            this.colParameter.AppearanceHeader.Options.UseTextOptions = true;
            this.colParameter.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colParameter, "colParameter");
            this.colParameter.ColumnEdit = this.repParam;
            this.colParameter.FieldName = "Parameter";
            this.colParameter.Name = "colParameter";
            this.colParameter.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repParam
            // 
            resources.ApplyResources(this.repParam, "repParam");
            this.repParam.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repParam.Buttons"))))});
            this.repParam.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repParam.Mask.AutoComplete")));
            this.repParam.Mask.BeepOnError = ((bool)(resources.GetObject("repParam.Mask.BeepOnError")));
            this.repParam.Mask.EditMask = resources.GetString("repParam.Mask.EditMask");
            this.repParam.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repParam.Mask.IgnoreMaskBlank")));
            this.repParam.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repParam.Mask.MaskType")));
            this.repParam.Mask.PlaceHolder = ((char)(resources.GetObject("repParam.Mask.PlaceHolder")));
            this.repParam.Mask.SaveLiteral = ((bool)(resources.GetObject("repParam.Mask.SaveLiteral")));
            this.repParam.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repParam.Mask.ShowPlaceHolders")));
            this.repParam.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repParam.Mask.UseMaskAsDisplayFormat")));
            this.repParam.Name = "repParam";
            // 
            // ttCommand
            // 
            this.ttCommand.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ttCommand.Appearance.BackColor")));
            this.ttCommand.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ttCommand.Appearance.Font")));
            this.ttCommand.Appearance.FontSizeDelta = ((int)(resources.GetObject("ttCommand.Appearance.FontSizeDelta")));
            this.ttCommand.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ttCommand.Appearance.FontStyleDelta")));
            this.ttCommand.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ttCommand.Appearance.GradientMode")));
            this.ttCommand.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ttCommand.Appearance.Image")));
            this.ttCommand.Appearance.Options.UseBackColor = true;
            this.ttCommand.Appearance.Options.UseFont = true;
            this.ttCommand.AppearanceTitle.Font = ((System.Drawing.Font)(resources.GetObject("ttCommand.AppearanceTitle.Font")));
            this.ttCommand.AppearanceTitle.FontSizeDelta = ((int)(resources.GetObject("ttCommand.AppearanceTitle.FontSizeDelta")));
            this.ttCommand.AppearanceTitle.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ttCommand.AppearanceTitle.FontStyleDelta")));
            this.ttCommand.AppearanceTitle.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ttCommand.AppearanceTitle.GradientMode")));
            this.ttCommand.AppearanceTitle.Image = ((System.Drawing.Image)(resources.GetObject("ttCommand.AppearanceTitle.Image")));
            this.ttCommand.AppearanceTitle.Options.UseFont = true;
            this.ttCommand.AutoPopDelay = 10000;
            this.ttCommand.InitialDelay = 1;
            this.ttCommand.KeepWhileHovered = true;
            this.ttCommand.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            this.ttCommand.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ttCommand_GetActiveObjectInfo);
            // 
            // UCSettingMS
            // 
            resources.ApplyResources(this, "$this");
            this.ttCommand.SetAllowHtmlText(this, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("$this.AllowHtmlText"))));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridMultiSequence);
            this.Controls.Add(this.panelControl2);
            this.Name = "UCSettingMS";
            this.ttCommand.SetTitle(this, resources.GetString("$this.Title"));
            this.ttCommand.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.ttCommand.SetToolTipIconType(this, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("$this.ToolTipIconType"))));
            this.Load += new System.EventHandler(this.UCSettingMS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMultiSequence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repParam)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridMultiSequence;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colMode;
        private DevExpress.XtraGrid.Columns.GridColumn colStepNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCommand;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCommand;
        private DevExpress.XtraGrid.Columns.GridColumn colParameter;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repParam;
        private DevExpress.XtraEditors.SimpleButton btRefreash;
        private DevExpress.Utils.ToolTipController ttCommand;
    }
}
