using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace ParaMon.Modules.MD
{
    partial class UCAdvancedFunction
    {
        
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCAdvancedFunction));
            this.btRefreash = new DevExpress.XtraEditors.SimpleButton();
            this.btImgHelp = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gcAdvanced = new DevExpress.XtraGrid.GridControl();
            this.gvAdvanced = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.group = new GridColumn();
            this.gcAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repPreset = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repEnable = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repSpinFreeSpeed = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repSpinFreeAngle = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repSpinEngSpeed = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repSpinEngTorque = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repSpinEngAngle = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repSpinEngTime = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repSpinAngleSpeed = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repSpinAngle = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repDirection = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.flyImage = new DevExpress.Utils.FlyoutPanel();
            this.flyImageControl = new DevExpress.Utils.FlyoutPanelControl();
            this.colParameterNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAdvanced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdvanced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPreset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinFreeSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinFreeAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinEngSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinEngTorque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinEngAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinEngTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinAngleSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyImage)).BeginInit();
            this.flyImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyImageControl)).BeginInit();
            this.SuspendLayout();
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
            // btImgHelp
            // 
            resources.ApplyResources(this.btImgHelp, "btImgHelp");
            this.btImgHelp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btImgHelp.Image = ((System.Drawing.Image)(resources.GetObject("btImgHelp.Image")));
            this.btImgHelp.Name = "btImgHelp";
            this.btImgHelp.Click += new System.EventHandler(this.btImgHelp_Click);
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
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btRefreash);
            this.panelControl2.Controls.Add(this.btImgHelp);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Name = "panelControl2";
            // 
            // gcAdvanced
            // 
            resources.ApplyResources(this.gcAdvanced, "gcAdvanced");
            this.gcAdvanced.EmbeddedNavigator.AccessibleDescription = resources.GetString("gcAdvanced.EmbeddedNavigator.AccessibleDescription");
            this.gcAdvanced.EmbeddedNavigator.AccessibleName = resources.GetString("gcAdvanced.EmbeddedNavigator.AccessibleName");
            this.gcAdvanced.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gcAdvanced.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gcAdvanced.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gcAdvanced.EmbeddedNavigator.Anchor")));
            this.gcAdvanced.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gcAdvanced.EmbeddedNavigator.BackgroundImage")));
            this.gcAdvanced.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gcAdvanced.EmbeddedNavigator.BackgroundImageLayout")));
            this.gcAdvanced.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gcAdvanced.EmbeddedNavigator.ImeMode")));
            this.gcAdvanced.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gcAdvanced.EmbeddedNavigator.MaximumSize")));
            this.gcAdvanced.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gcAdvanced.EmbeddedNavigator.TextLocation")));
            this.gcAdvanced.EmbeddedNavigator.ToolTip = resources.GetString("gcAdvanced.EmbeddedNavigator.ToolTip");
            this.gcAdvanced.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gcAdvanced.EmbeddedNavigator.ToolTipIconType")));
            this.gcAdvanced.EmbeddedNavigator.ToolTipTitle = resources.GetString("gcAdvanced.EmbeddedNavigator.ToolTipTitle");
            this.gcAdvanced.MainView = this.gvAdvanced;
            this.gcAdvanced.Name = "gcAdvanced";
            this.gcAdvanced.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repPreset,
            this.repEnable,
            this.repSpinFreeSpeed,
            this.repSpinFreeAngle,
            this.repSpinEngSpeed,
            this.repSpinEngTorque,
            this.repSpinEngAngle,
            this.repSpinEngTime,
            this.repSpinAngleSpeed,
            this.repSpinAngle,
            this.repDirection});
            this.gcAdvanced.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAdvanced});
            this.gcAdvanced.Paint += new System.Windows.Forms.PaintEventHandler(this.gcAdvanced_Paint);
            // 
            // gvAdvanced
            // 
            resources.ApplyResources(this.gvAdvanced, "gvAdvanced");
            this.gvAdvanced.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.group,
            this.gcAddr,
            this.gcName,
            this.gcValue,
            this.gcMin,
            this.gcMax});
            this.gvAdvanced.GridControl = this.gcAdvanced;
            this.gvAdvanced.GroupCount = 1;
            this.gvAdvanced.Name = "gvAdvanced";
            this.gvAdvanced.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvAdvanced.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.group, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcAddr, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvAdvanced.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvAdvanced_CustomRowCellEdit);
            this.gvAdvanced.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvAdvanced_CellValueChanged);
            // 
            // group
            // 
            this.group.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("group.AppearanceHeader.FontSizeDelta")));
            this.group.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("group.AppearanceHeader.FontStyleDelta")));
            this.group.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("group.AppearanceHeader.GradientMode")));
            this.group.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("group.AppearanceHeader.Image")));
            this.group.AppearanceHeader.Options.UseTextOptions = true;
            this.group.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.group, "group");
            this.group.FieldName = "Group";
            this.group.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Value;
            this.group.Image = ((System.Drawing.Image)(resources.GetObject("group.Image")));
            this.group.Name = "group";
            this.group.OptionsColumn.AllowEdit = false;
            this.group.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.group.OptionsColumn.AllowMove = false;
            this.group.OptionsColumn.ReadOnly = true;
            this.group.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gcAddr
            // 
            this.gcAddr.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gcAddr.AppearanceHeader.FontSizeDelta")));
            this.gcAddr.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gcAddr.AppearanceHeader.FontStyleDelta")));
            this.gcAddr.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gcAddr.AppearanceHeader.GradientMode")));
            this.gcAddr.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gcAddr.AppearanceHeader.Image")));
            this.gcAddr.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAddr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcAddr, "gcAddr");
            this.gcAddr.FieldName = "Addr";
            this.gcAddr.Name = "gcAddr";
            this.gcAddr.OptionsColumn.AllowEdit = false;
            this.gcAddr.OptionsColumn.ReadOnly = true;
            this.gcAddr.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gcName
            // 
            this.gcName.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gcName.AppearanceHeader.FontSizeDelta")));
            this.gcName.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gcName.AppearanceHeader.FontStyleDelta")));
            this.gcName.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gcName.AppearanceHeader.GradientMode")));
            this.gcName.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gcName.AppearanceHeader.Image")));
            this.gcName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcName, "gcName");
            this.gcName.FieldName = "Name";
            this.gcName.Name = "gcName";
            this.gcName.OptionsColumn.AllowEdit = false;
            this.gcName.OptionsColumn.ReadOnly = true;
            this.gcName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gcValue
            // 
            this.gcValue.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gcValue.AppearanceCell.BackColor")));
            this.gcValue.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("gcValue.AppearanceCell.FontSizeDelta")));
            this.gcValue.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gcValue.AppearanceCell.FontStyleDelta")));
            this.gcValue.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gcValue.AppearanceCell.GradientMode")));
            this.gcValue.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("gcValue.AppearanceCell.Image")));
            this.gcValue.AppearanceCell.Options.UseBackColor = true;
            this.gcValue.AppearanceCell.Options.UseTextOptions = true;
            this.gcValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcValue.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gcValue.AppearanceHeader.FontSizeDelta")));
            this.gcValue.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gcValue.AppearanceHeader.FontStyleDelta")));
            this.gcValue.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gcValue.AppearanceHeader.GradientMode")));
            this.gcValue.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gcValue.AppearanceHeader.Image")));
            this.gcValue.AppearanceHeader.Options.UseTextOptions = true;
            this.gcValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcValue, "gcValue");
            this.gcValue.FieldName = "Value";
            this.gcValue.Name = "gcValue";
            this.gcValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gcMin
            // 
            this.gcMin.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gcMin.AppearanceHeader.FontSizeDelta")));
            this.gcMin.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gcMin.AppearanceHeader.FontStyleDelta")));
            this.gcMin.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gcMin.AppearanceHeader.GradientMode")));
            this.gcMin.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gcMin.AppearanceHeader.Image")));
            this.gcMin.AppearanceHeader.Options.UseTextOptions = true;
            this.gcMin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcMin, "gcMin");
            this.gcMin.FieldName = "Min";
            this.gcMin.Name = "gcMin";
            this.gcMin.OptionsColumn.AllowEdit = false;
            this.gcMin.OptionsColumn.ReadOnly = true;
            this.gcMin.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gcMax
            // 
            this.gcMax.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gcMax.AppearanceHeader.FontSizeDelta")));
            this.gcMax.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gcMax.AppearanceHeader.FontStyleDelta")));
            this.gcMax.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gcMax.AppearanceHeader.GradientMode")));
            this.gcMax.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gcMax.AppearanceHeader.Image")));
            this.gcMax.AppearanceHeader.Options.UseTextOptions = true;
            this.gcMax.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcMax, "gcMax");
            this.gcMax.FieldName = "Max";
            this.gcMax.Name = "gcMax";
            this.gcMax.OptionsColumn.AllowEdit = false;
            this.gcMax.OptionsColumn.ReadOnly = true;
            this.gcMax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repPreset
            // 
            resources.ApplyResources(this.repPreset, "repPreset");
            this.repPreset.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repPreset.Buttons"))))});
            this.repPreset.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repPreset.Mask.AutoComplete")));
            this.repPreset.Mask.BeepOnError = ((bool)(resources.GetObject("repPreset.Mask.BeepOnError")));
            this.repPreset.Mask.EditMask = resources.GetString("repPreset.Mask.EditMask");
            this.repPreset.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repPreset.Mask.IgnoreMaskBlank")));
            this.repPreset.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repPreset.Mask.MaskType")));
            this.repPreset.Mask.PlaceHolder = ((char)(resources.GetObject("repPreset.Mask.PlaceHolder")));
            this.repPreset.Mask.SaveLiteral = ((bool)(resources.GetObject("repPreset.Mask.SaveLiteral")));
            this.repPreset.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repPreset.Mask.ShowPlaceHolders")));
            this.repPreset.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repPreset.Mask.UseMaskAsDisplayFormat")));
            this.repPreset.Name = "repPreset";
            // 
            // repEnable
            // 
            resources.ApplyResources(this.repEnable, "repEnable");
            this.repEnable.Name = "repEnable";
            // 
            // repSpinFreeSpeed
            // 
            resources.ApplyResources(this.repSpinFreeSpeed, "repSpinFreeSpeed");
            this.repSpinFreeSpeed.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repSpinFreeSpeed.Buttons"))))});
            this.repSpinFreeSpeed.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repSpinFreeSpeed.Mask.AutoComplete")));
            this.repSpinFreeSpeed.Mask.BeepOnError = ((bool)(resources.GetObject("repSpinFreeSpeed.Mask.BeepOnError")));
            this.repSpinFreeSpeed.Mask.EditMask = resources.GetString("repSpinFreeSpeed.Mask.EditMask");
            this.repSpinFreeSpeed.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repSpinFreeSpeed.Mask.IgnoreMaskBlank")));
            this.repSpinFreeSpeed.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repSpinFreeSpeed.Mask.MaskType")));
            this.repSpinFreeSpeed.Mask.PlaceHolder = ((char)(resources.GetObject("repSpinFreeSpeed.Mask.PlaceHolder")));
            this.repSpinFreeSpeed.Mask.SaveLiteral = ((bool)(resources.GetObject("repSpinFreeSpeed.Mask.SaveLiteral")));
            this.repSpinFreeSpeed.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repSpinFreeSpeed.Mask.ShowPlaceHolders")));
            this.repSpinFreeSpeed.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repSpinFreeSpeed.Mask.UseMaskAsDisplayFormat")));
            this.repSpinFreeSpeed.Name = "repSpinFreeSpeed";
            // 
            // repSpinFreeAngle
            // 
            resources.ApplyResources(this.repSpinFreeAngle, "repSpinFreeAngle");
            this.repSpinFreeAngle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repSpinFreeAngle.Buttons"))))});
            this.repSpinFreeAngle.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.repSpinFreeAngle.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repSpinFreeAngle.Mask.AutoComplete")));
            this.repSpinFreeAngle.Mask.BeepOnError = ((bool)(resources.GetObject("repSpinFreeAngle.Mask.BeepOnError")));
            this.repSpinFreeAngle.Mask.EditMask = resources.GetString("repSpinFreeAngle.Mask.EditMask");
            this.repSpinFreeAngle.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repSpinFreeAngle.Mask.IgnoreMaskBlank")));
            this.repSpinFreeAngle.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repSpinFreeAngle.Mask.MaskType")));
            this.repSpinFreeAngle.Mask.PlaceHolder = ((char)(resources.GetObject("repSpinFreeAngle.Mask.PlaceHolder")));
            this.repSpinFreeAngle.Mask.SaveLiteral = ((bool)(resources.GetObject("repSpinFreeAngle.Mask.SaveLiteral")));
            this.repSpinFreeAngle.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repSpinFreeAngle.Mask.ShowPlaceHolders")));
            this.repSpinFreeAngle.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repSpinFreeAngle.Mask.UseMaskAsDisplayFormat")));
            this.repSpinFreeAngle.Name = "repSpinFreeAngle";
            // 
            // repSpinEngSpeed
            // 
            resources.ApplyResources(this.repSpinEngSpeed, "repSpinEngSpeed");
            this.repSpinEngSpeed.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repSpinEngSpeed.Buttons"))))});
            this.repSpinEngSpeed.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repSpinEngSpeed.Mask.AutoComplete")));
            this.repSpinEngSpeed.Mask.BeepOnError = ((bool)(resources.GetObject("repSpinEngSpeed.Mask.BeepOnError")));
            this.repSpinEngSpeed.Mask.EditMask = resources.GetString("repSpinEngSpeed.Mask.EditMask");
            this.repSpinEngSpeed.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repSpinEngSpeed.Mask.IgnoreMaskBlank")));
            this.repSpinEngSpeed.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repSpinEngSpeed.Mask.MaskType")));
            this.repSpinEngSpeed.Mask.PlaceHolder = ((char)(resources.GetObject("repSpinEngSpeed.Mask.PlaceHolder")));
            this.repSpinEngSpeed.Mask.SaveLiteral = ((bool)(resources.GetObject("repSpinEngSpeed.Mask.SaveLiteral")));
            this.repSpinEngSpeed.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repSpinEngSpeed.Mask.ShowPlaceHolders")));
            this.repSpinEngSpeed.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repSpinEngSpeed.Mask.UseMaskAsDisplayFormat")));
            this.repSpinEngSpeed.Name = "repSpinEngSpeed";
            // 
            // repSpinEngTorque
            // 
            resources.ApplyResources(this.repSpinEngTorque, "repSpinEngTorque");
            this.repSpinEngTorque.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repSpinEngTorque.Buttons"))))});
            this.repSpinEngTorque.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.repSpinEngTorque.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repSpinEngTorque.Mask.AutoComplete")));
            this.repSpinEngTorque.Mask.BeepOnError = ((bool)(resources.GetObject("repSpinEngTorque.Mask.BeepOnError")));
            this.repSpinEngTorque.Mask.EditMask = resources.GetString("repSpinEngTorque.Mask.EditMask");
            this.repSpinEngTorque.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repSpinEngTorque.Mask.IgnoreMaskBlank")));
            this.repSpinEngTorque.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repSpinEngTorque.Mask.MaskType")));
            this.repSpinEngTorque.Mask.PlaceHolder = ((char)(resources.GetObject("repSpinEngTorque.Mask.PlaceHolder")));
            this.repSpinEngTorque.Mask.SaveLiteral = ((bool)(resources.GetObject("repSpinEngTorque.Mask.SaveLiteral")));
            this.repSpinEngTorque.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repSpinEngTorque.Mask.ShowPlaceHolders")));
            this.repSpinEngTorque.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repSpinEngTorque.Mask.UseMaskAsDisplayFormat")));
            this.repSpinEngTorque.Name = "repSpinEngTorque";
            // 
            // repSpinEngAngle
            // 
            resources.ApplyResources(this.repSpinEngAngle, "repSpinEngAngle");
            this.repSpinEngAngle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repSpinEngAngle.Buttons"))))});
            this.repSpinEngAngle.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.repSpinEngAngle.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repSpinEngAngle.Mask.AutoComplete")));
            this.repSpinEngAngle.Mask.BeepOnError = ((bool)(resources.GetObject("repSpinEngAngle.Mask.BeepOnError")));
            this.repSpinEngAngle.Mask.EditMask = resources.GetString("repSpinEngAngle.Mask.EditMask");
            this.repSpinEngAngle.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repSpinEngAngle.Mask.IgnoreMaskBlank")));
            this.repSpinEngAngle.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repSpinEngAngle.Mask.MaskType")));
            this.repSpinEngAngle.Mask.PlaceHolder = ((char)(resources.GetObject("repSpinEngAngle.Mask.PlaceHolder")));
            this.repSpinEngAngle.Mask.SaveLiteral = ((bool)(resources.GetObject("repSpinEngAngle.Mask.SaveLiteral")));
            this.repSpinEngAngle.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repSpinEngAngle.Mask.ShowPlaceHolders")));
            this.repSpinEngAngle.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repSpinEngAngle.Mask.UseMaskAsDisplayFormat")));
            this.repSpinEngAngle.Name = "repSpinEngAngle";
            // 
            // repSpinEngTime
            // 
            resources.ApplyResources(this.repSpinEngTime, "repSpinEngTime");
            this.repSpinEngTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repSpinEngTime.Buttons"))))});
            this.repSpinEngTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.repSpinEngTime.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repSpinEngTime.Mask.AutoComplete")));
            this.repSpinEngTime.Mask.BeepOnError = ((bool)(resources.GetObject("repSpinEngTime.Mask.BeepOnError")));
            this.repSpinEngTime.Mask.EditMask = resources.GetString("repSpinEngTime.Mask.EditMask");
            this.repSpinEngTime.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repSpinEngTime.Mask.IgnoreMaskBlank")));
            this.repSpinEngTime.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repSpinEngTime.Mask.MaskType")));
            this.repSpinEngTime.Mask.PlaceHolder = ((char)(resources.GetObject("repSpinEngTime.Mask.PlaceHolder")));
            this.repSpinEngTime.Mask.SaveLiteral = ((bool)(resources.GetObject("repSpinEngTime.Mask.SaveLiteral")));
            this.repSpinEngTime.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repSpinEngTime.Mask.ShowPlaceHolders")));
            this.repSpinEngTime.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repSpinEngTime.Mask.UseMaskAsDisplayFormat")));
            this.repSpinEngTime.Name = "repSpinEngTime";
            // 
            // repSpinAngleSpeed
            // 
            resources.ApplyResources(this.repSpinAngleSpeed, "repSpinAngleSpeed");
            this.repSpinAngleSpeed.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repSpinAngleSpeed.Buttons"))))});
            this.repSpinAngleSpeed.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repSpinAngleSpeed.Mask.AutoComplete")));
            this.repSpinAngleSpeed.Mask.BeepOnError = ((bool)(resources.GetObject("repSpinAngleSpeed.Mask.BeepOnError")));
            this.repSpinAngleSpeed.Mask.EditMask = resources.GetString("repSpinAngleSpeed.Mask.EditMask");
            this.repSpinAngleSpeed.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repSpinAngleSpeed.Mask.IgnoreMaskBlank")));
            this.repSpinAngleSpeed.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repSpinAngleSpeed.Mask.MaskType")));
            this.repSpinAngleSpeed.Mask.PlaceHolder = ((char)(resources.GetObject("repSpinAngleSpeed.Mask.PlaceHolder")));
            this.repSpinAngleSpeed.Mask.SaveLiteral = ((bool)(resources.GetObject("repSpinAngleSpeed.Mask.SaveLiteral")));
            this.repSpinAngleSpeed.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repSpinAngleSpeed.Mask.ShowPlaceHolders")));
            this.repSpinAngleSpeed.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repSpinAngleSpeed.Mask.UseMaskAsDisplayFormat")));
            this.repSpinAngleSpeed.Name = "repSpinAngleSpeed";
            // 
            // repSpinAngle
            // 
            resources.ApplyResources(this.repSpinAngle, "repSpinAngle");
            this.repSpinAngle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repSpinAngle.Buttons"))))});
            this.repSpinAngle.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repSpinAngle.Mask.AutoComplete")));
            this.repSpinAngle.Mask.BeepOnError = ((bool)(resources.GetObject("repSpinAngle.Mask.BeepOnError")));
            this.repSpinAngle.Mask.EditMask = resources.GetString("repSpinAngle.Mask.EditMask");
            this.repSpinAngle.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repSpinAngle.Mask.IgnoreMaskBlank")));
            this.repSpinAngle.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repSpinAngle.Mask.MaskType")));
            this.repSpinAngle.Mask.PlaceHolder = ((char)(resources.GetObject("repSpinAngle.Mask.PlaceHolder")));
            this.repSpinAngle.Mask.SaveLiteral = ((bool)(resources.GetObject("repSpinAngle.Mask.SaveLiteral")));
            this.repSpinAngle.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repSpinAngle.Mask.ShowPlaceHolders")));
            this.repSpinAngle.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repSpinAngle.Mask.UseMaskAsDisplayFormat")));
            this.repSpinAngle.Name = "repSpinAngle";
            // 
            // repDirection
            // 
            resources.ApplyResources(this.repDirection, "repDirection");
            this.repDirection.Name = "repDirection";
            // 
            // flyImage
            // 
            resources.ApplyResources(this.flyImage, "flyImage");
            this.flyImage.Controls.Add(this.flyImageControl);
            this.flyImage.Name = "flyImage";
            this.flyImage.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Top;
            this.flyImage.OptionsButtonPanel.AppearanceButton.Normal.Font = ((System.Drawing.Font)(resources.GetObject("flyImage.OptionsButtonPanel.AppearanceButton.Normal.Font")));
            this.flyImage.OptionsButtonPanel.AppearanceButton.Normal.FontSizeDelta = ((int)(resources.GetObject("flyImage.OptionsButtonPanel.AppearanceButton.Normal.FontSizeDelta")));
            this.flyImage.OptionsButtonPanel.AppearanceButton.Normal.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("flyImage.OptionsButtonPanel.AppearanceButton.Normal.FontStyleDelta")));
            this.flyImage.OptionsButtonPanel.AppearanceButton.Normal.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("flyImage.OptionsButtonPanel.AppearanceButton.Normal.GradientMode")));
            this.flyImage.OptionsButtonPanel.AppearanceButton.Normal.Image = ((System.Drawing.Image)(resources.GetObject("flyImage.OptionsButtonPanel.AppearanceButton.Normal.Image")));
            this.flyImage.OptionsButtonPanel.AppearanceButton.Normal.Options.UseFont = true;
            this.flyImage.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.Utils.PeekFormButton(resources.GetString("flyImage.OptionsButtonPanel.Buttons"), resources.GetString("flyImage.OptionsButtonPanel.Buttons1"), ((DevExpress.XtraEditors.ButtonPanel.ImageLocation)(resources.GetObject("flyImage.OptionsButtonPanel.Buttons2"))), ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("flyImage.OptionsButtonPanel.Buttons3"))), resources.GetString("flyImage.OptionsButtonPanel.Buttons4"), ((bool)(resources.GetObject("flyImage.OptionsButtonPanel.Buttons5"))), ((int)(resources.GetObject("flyImage.OptionsButtonPanel.Buttons6"))), ((bool)(resources.GetObject("flyImage.OptionsButtonPanel.Buttons7"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("flyImage.OptionsButtonPanel.Buttons8"))), ((bool)(resources.GetObject("flyImage.OptionsButtonPanel.Buttons9"))), ((bool)(resources.GetObject("flyImage.OptionsButtonPanel.Buttons10"))), ((bool)(resources.GetObject("flyImage.OptionsButtonPanel.Buttons11"))), resources.GetObject("flyImage.OptionsButtonPanel.Buttons12"), resources.GetObject("flyImage.OptionsButtonPanel.Buttons13"), ((int)(resources.GetObject("flyImage.OptionsButtonPanel.Buttons14"))), ((bool)(resources.GetObject("flyImage.OptionsButtonPanel.Buttons15")))),
            new DevExpress.Utils.PeekFormButton(resources.GetString("flyImage.OptionsButtonPanel.Buttons16"), ((System.Drawing.Image)(resources.GetObject("flyImage.OptionsButtonPanel.Buttons17"))), ((bool)(resources.GetObject("flyImage.OptionsButtonPanel.Buttons18"))), ((bool)(resources.GetObject("flyImage.OptionsButtonPanel.Buttons19"))), resources.GetString("flyImage.OptionsButtonPanel.Buttons20"))});
            this.flyImage.OptionsButtonPanel.ShowButtonPanel = true;
            this.flyImage.OwnerControl = this;
            this.flyImage.ButtonClick += new DevExpress.Utils.FlyoutPanelButtonClickEventHandler(this.flyImage_ButtonClick);
            // 
            // flyImageControl
            // 
            resources.ApplyResources(this.flyImageControl, "flyImageControl");
            this.flyImageControl.ContentImage = ((System.Drawing.Image)(resources.GetObject("flyImageControl.ContentImage")));
            this.flyImageControl.FlyoutPanel = this.flyImage;
            this.flyImageControl.Name = "flyImageControl";
            // 
            // colParameterNo
            // 
            this.colParameterNo.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("colParameterNo.AppearanceHeader.FontSizeDelta")));
            this.colParameterNo.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colParameterNo.AppearanceHeader.FontStyleDelta")));
            this.colParameterNo.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colParameterNo.AppearanceHeader.GradientMode")));
            this.colParameterNo.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colParameterNo.AppearanceHeader.Image")));
            this.colParameterNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colParameterNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colParameterNo, "colParameterNo");
            this.colParameterNo.FieldName = "ParamNo";
            this.colParameterNo.Name = "colParameterNo";
            this.colParameterNo.OptionsColumn.AllowEdit = false;
            this.colParameterNo.OptionsColumn.ReadOnly = true;
            this.colParameterNo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gridColumn1.AppearanceHeader.FontSizeDelta")));
            this.gridColumn1.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridColumn1.AppearanceHeader.FontStyleDelta")));
            this.gridColumn1.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumn1.AppearanceHeader.GradientMode")));
            this.gridColumn1.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn1.AppearanceHeader.Image")));
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "ParamNo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gridColumn2.AppearanceHeader.FontSizeDelta")));
            this.gridColumn2.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridColumn2.AppearanceHeader.FontStyleDelta")));
            this.gridColumn2.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumn2.AppearanceHeader.GradientMode")));
            this.gridColumn2.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn2.AppearanceHeader.Image")));
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "ParamNo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // UCAdvancedFunction
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flyImage);
            this.Controls.Add(this.gcAdvanced);
            this.Controls.Add(this.panelControl2);
            this.Name = "UCAdvancedFunction";
            this.Load += new System.EventHandler(this.UCAdvancedFunction_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAdvanced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdvanced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPreset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinFreeSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinFreeAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinEngSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinEngTorque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinEngAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinEngTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinAngleSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyImage)).EndInit();
            this.flyImage.ResumeLayout(false);
            this.flyImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyImageControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btRefreash;
        private DevExpress.XtraEditors.SimpleButton btImgHelp;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private GridControl gcAdvanced;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAdvanced;
        private DevExpress.XtraGrid.Columns.GridColumn gcAddr;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraGrid.Columns.GridColumn gcValue;
        private DevExpress.XtraGrid.Columns.GridColumn gcMin;
        private DevExpress.XtraGrid.Columns.GridColumn gcMax;
        private DevExpress.XtraGrid.Columns.GridColumn group;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repPreset;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repEnable;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSpinFreeSpeed;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSpinFreeAngle;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSpinEngSpeed;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSpinEngTorque;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSpinEngAngle;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSpinEngTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSpinAngleSpeed;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSpinAngle;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repDirection;
        private DevExpress.Utils.FlyoutPanel flyImage;
        private DevExpress.Utils.FlyoutPanelControl flyImageControl;
        private DevExpress.XtraGrid.Columns.GridColumn colParameterNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
