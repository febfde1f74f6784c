namespace ParaMon.Modules.MD
{
    partial class UCSettingFastening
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSettingFastening));
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btRefreash = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.colPresetNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridFastening = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGroupNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParameterNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTorque = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repTorqueLimit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repSpeed = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repTorqueComp = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repAngle = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repMinAngle = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repMaxAngle = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repSnug = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repSeatingPoint = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repSoftStart = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repFreeAngle = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repFreeSpeed = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repTrqRisingTime = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repTrqHoldingTime = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFastening)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTorque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTorqueLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTorqueComp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMinAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMaxAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSnug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSeatingPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSoftStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFreeAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFreeSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTrqRisingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTrqHoldingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repType)).BeginInit();
            this.SuspendLayout();
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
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
            // colPresetNo
            // 
            resources.ApplyResources(this.colPresetNo, "colPresetNo");
            this.colPresetNo.FieldName = "PresetNo";
            this.colPresetNo.Name = "colPresetNo";
            this.colPresetNo.OptionsColumn.ReadOnly = true;
            // 
            // gridFastening
            // 
            resources.ApplyResources(this.gridFastening, "gridFastening");
            this.gridFastening.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridFastening.EmbeddedNavigator.AccessibleDescription");
            this.gridFastening.EmbeddedNavigator.AccessibleName = resources.GetString("gridFastening.EmbeddedNavigator.AccessibleName");
            this.gridFastening.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridFastening.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridFastening.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridFastening.EmbeddedNavigator.Anchor")));
            this.gridFastening.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridFastening.EmbeddedNavigator.BackgroundImage")));
            this.gridFastening.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridFastening.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridFastening.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridFastening.EmbeddedNavigator.ImeMode")));
            this.gridFastening.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridFastening.EmbeddedNavigator.MaximumSize")));
            this.gridFastening.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridFastening.EmbeddedNavigator.TextLocation")));
            this.gridFastening.EmbeddedNavigator.ToolTip = resources.GetString("gridFastening.EmbeddedNavigator.ToolTip");
            this.gridFastening.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridFastening.EmbeddedNavigator.ToolTipIconType")));
            this.gridFastening.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridFastening.EmbeddedNavigator.ToolTipTitle");
            this.gridFastening.MainView = this.gridView2;
            this.gridFastening.Name = "gridFastening";
            this.gridFastening.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTorque,
            this.repTorqueLimit,
            this.repSpeed,
            this.repTorqueComp,
            this.repAngle,
            this.repMinAngle,
            this.repMaxAngle,
            this.repSnug,
            this.repSeatingPoint,
            this.repSoftStart,
            this.repFreeAngle,
            this.repFreeSpeed,
            this.repTrqRisingTime,
            this.repTrqHoldingTime,
            this.repType});
            this.gridFastening.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gridFastening.Paint += new System.Windows.Forms.PaintEventHandler(this.gridFastening_Paint);
            // 
            // gridView2
            // 
            resources.ApplyResources(this.gridView2, "gridView2");
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGroupNo,
            this.colParameterNo,
            this.colName,
            this.colValue,
            this.colMin,
            this.colMax});
            this.gridView2.GridControl = this.gridFastening;
            this.gridView2.GroupCount = 1;
            this.gridView2.Name = "gridView2";
            this.gridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGroupNo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView2.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView2_CustomRowCellEdit);
            this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanged);
            // 
            // colGroupNo
            // 
            this.colGroupNo.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("colGroupNo.AppearanceHeader.FontSizeDelta")));
            this.colGroupNo.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colGroupNo.AppearanceHeader.FontStyleDelta")));
            this.colGroupNo.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colGroupNo.AppearanceHeader.GradientMode")));
            this.colGroupNo.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colGroupNo.AppearanceHeader.Image")));
            this.colGroupNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colGroupNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGroupNo, "colGroupNo");
            this.colGroupNo.FieldName = "PresetNo";
            this.colGroupNo.Image = ((System.Drawing.Image)(resources.GetObject("colGroupNo.Image")));
            this.colGroupNo.Name = "colGroupNo";
            this.colGroupNo.OptionsColumn.AllowEdit = false;
            this.colGroupNo.OptionsColumn.AllowMove = false;
            this.colGroupNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colGroupNo.OptionsColumn.ReadOnly = true;
            this.colGroupNo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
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
            this.colParameterNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colParameterNo.OptionsColumn.ReadOnly = true;
            this.colParameterNo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colName
            // 
            this.colName.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("colName.AppearanceHeader.FontSizeDelta")));
            this.colName.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colName.AppearanceHeader.FontStyleDelta")));
            this.colName.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colName.AppearanceHeader.GradientMode")));
            this.colName.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colName.AppearanceHeader.Image")));
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colName.OptionsColumn.ReadOnly = true;
            // 
            // colValue
            // 
            this.colValue.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("colValue.AppearanceCell.BackColor")));
            this.colValue.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("colValue.AppearanceCell.FontSizeDelta")));
            this.colValue.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colValue.AppearanceCell.FontStyleDelta")));
            this.colValue.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colValue.AppearanceCell.GradientMode")));
            this.colValue.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colValue.AppearanceCell.Image")));
            this.colValue.AppearanceCell.Options.UseBackColor = true;
            this.colValue.AppearanceCell.Options.UseTextOptions = true;
            this.colValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValue.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("colValue.AppearanceHeader.FontSizeDelta")));
            this.colValue.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colValue.AppearanceHeader.FontStyleDelta")));
            this.colValue.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colValue.AppearanceHeader.GradientMode")));
            this.colValue.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colValue.AppearanceHeader.Image")));
            this.colValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colValue, "colValue");
            this.colValue.FieldName = "Value";
            this.colValue.Name = "colValue";
            this.colValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colMin
            // 
            this.colMin.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("colMin.AppearanceHeader.FontSizeDelta")));
            this.colMin.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colMin.AppearanceHeader.FontStyleDelta")));
            this.colMin.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colMin.AppearanceHeader.GradientMode")));
            this.colMin.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colMin.AppearanceHeader.Image")));
            this.colMin.AppearanceHeader.Options.UseTextOptions = true;
            this.colMin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colMin, "colMin");
            this.colMin.FieldName = "Min";
            this.colMin.Name = "colMin";
            this.colMin.OptionsColumn.AllowEdit = false;
            this.colMin.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMin.OptionsColumn.ReadOnly = true;
            this.colMin.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colMax
            // 
            this.colMax.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("colMax.AppearanceHeader.FontSizeDelta")));
            this.colMax.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colMax.AppearanceHeader.FontStyleDelta")));
            this.colMax.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colMax.AppearanceHeader.GradientMode")));
            this.colMax.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colMax.AppearanceHeader.Image")));
            this.colMax.AppearanceHeader.Options.UseTextOptions = true;
            this.colMax.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colMax, "colMax");
            this.colMax.FieldName = "Max";
            this.colMax.Name = "colMax";
            this.colMax.OptionsColumn.AllowEdit = false;
            this.colMax.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMax.OptionsColumn.ReadOnly = true;
            this.colMax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repTorque
            // 
            resources.ApplyResources(this.repTorque, "repTorque");
            this.repTorque.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repTorque.Buttons"))))});
            this.repTorque.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repTorque.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.repTorque.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repTorque.Mask.AutoComplete")));
            this.repTorque.Mask.BeepOnError = ((bool)(resources.GetObject("repTorque.Mask.BeepOnError")));
            this.repTorque.Mask.EditMask = resources.GetString("repTorque.Mask.EditMask");
            this.repTorque.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repTorque.Mask.IgnoreMaskBlank")));
            this.repTorque.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repTorque.Mask.MaskType")));
            this.repTorque.Mask.PlaceHolder = ((char)(resources.GetObject("repTorque.Mask.PlaceHolder")));
            this.repTorque.Mask.SaveLiteral = ((bool)(resources.GetObject("repTorque.Mask.SaveLiteral")));
            this.repTorque.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repTorque.Mask.ShowPlaceHolders")));
            this.repTorque.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repTorque.Mask.UseMaskAsDisplayFormat")));
            this.repTorque.Name = "repTorque";
            // 
            // repTorqueLimit
            // 
            resources.ApplyResources(this.repTorqueLimit, "repTorqueLimit");
            this.repTorqueLimit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repTorqueLimit.Buttons"))))});
            this.repTorqueLimit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.repTorqueLimit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repTorqueLimit.Mask.AutoComplete")));
            this.repTorqueLimit.Mask.BeepOnError = ((bool)(resources.GetObject("repTorqueLimit.Mask.BeepOnError")));
            this.repTorqueLimit.Mask.EditMask = resources.GetString("repTorqueLimit.Mask.EditMask");
            this.repTorqueLimit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repTorqueLimit.Mask.IgnoreMaskBlank")));
            this.repTorqueLimit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repTorqueLimit.Mask.MaskType")));
            this.repTorqueLimit.Mask.PlaceHolder = ((char)(resources.GetObject("repTorqueLimit.Mask.PlaceHolder")));
            this.repTorqueLimit.Mask.SaveLiteral = ((bool)(resources.GetObject("repTorqueLimit.Mask.SaveLiteral")));
            this.repTorqueLimit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repTorqueLimit.Mask.ShowPlaceHolders")));
            this.repTorqueLimit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repTorqueLimit.Mask.UseMaskAsDisplayFormat")));
            this.repTorqueLimit.Name = "repTorqueLimit";
            // 
            // repSpeed
            // 
            resources.ApplyResources(this.repSpeed, "repSpeed");
            this.repSpeed.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repSpeed.Buttons"))))});
            this.repSpeed.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repSpeed.Mask.AutoComplete")));
            this.repSpeed.Mask.BeepOnError = ((bool)(resources.GetObject("repSpeed.Mask.BeepOnError")));
            this.repSpeed.Mask.EditMask = resources.GetString("repSpeed.Mask.EditMask");
            this.repSpeed.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repSpeed.Mask.IgnoreMaskBlank")));
            this.repSpeed.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repSpeed.Mask.MaskType")));
            this.repSpeed.Mask.PlaceHolder = ((char)(resources.GetObject("repSpeed.Mask.PlaceHolder")));
            this.repSpeed.Mask.SaveLiteral = ((bool)(resources.GetObject("repSpeed.Mask.SaveLiteral")));
            this.repSpeed.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repSpeed.Mask.ShowPlaceHolders")));
            this.repSpeed.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repSpeed.Mask.UseMaskAsDisplayFormat")));
            this.repSpeed.Name = "repSpeed";
            // 
            // repTorqueComp
            // 
            resources.ApplyResources(this.repTorqueComp, "repTorqueComp");
            this.repTorqueComp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repTorqueComp.Buttons"))))});
            this.repTorqueComp.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repTorqueComp.Mask.AutoComplete")));
            this.repTorqueComp.Mask.BeepOnError = ((bool)(resources.GetObject("repTorqueComp.Mask.BeepOnError")));
            this.repTorqueComp.Mask.EditMask = resources.GetString("repTorqueComp.Mask.EditMask");
            this.repTorqueComp.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repTorqueComp.Mask.IgnoreMaskBlank")));
            this.repTorqueComp.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repTorqueComp.Mask.MaskType")));
            this.repTorqueComp.Mask.PlaceHolder = ((char)(resources.GetObject("repTorqueComp.Mask.PlaceHolder")));
            this.repTorqueComp.Mask.SaveLiteral = ((bool)(resources.GetObject("repTorqueComp.Mask.SaveLiteral")));
            this.repTorqueComp.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repTorqueComp.Mask.ShowPlaceHolders")));
            this.repTorqueComp.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repTorqueComp.Mask.UseMaskAsDisplayFormat")));
            this.repTorqueComp.Name = "repTorqueComp";
            // 
            // repAngle
            // 
            resources.ApplyResources(this.repAngle, "repAngle");
            this.repAngle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repAngle.Buttons"))))});
            this.repAngle.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repAngle.Mask.AutoComplete")));
            this.repAngle.Mask.BeepOnError = ((bool)(resources.GetObject("repAngle.Mask.BeepOnError")));
            this.repAngle.Mask.EditMask = resources.GetString("repAngle.Mask.EditMask");
            this.repAngle.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repAngle.Mask.IgnoreMaskBlank")));
            this.repAngle.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repAngle.Mask.MaskType")));
            this.repAngle.Mask.PlaceHolder = ((char)(resources.GetObject("repAngle.Mask.PlaceHolder")));
            this.repAngle.Mask.SaveLiteral = ((bool)(resources.GetObject("repAngle.Mask.SaveLiteral")));
            this.repAngle.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repAngle.Mask.ShowPlaceHolders")));
            this.repAngle.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repAngle.Mask.UseMaskAsDisplayFormat")));
            this.repAngle.Name = "repAngle";
            // 
            // repMinAngle
            // 
            resources.ApplyResources(this.repMinAngle, "repMinAngle");
            this.repMinAngle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repMinAngle.Buttons"))))});
            this.repMinAngle.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repMinAngle.Mask.AutoComplete")));
            this.repMinAngle.Mask.BeepOnError = ((bool)(resources.GetObject("repMinAngle.Mask.BeepOnError")));
            this.repMinAngle.Mask.EditMask = resources.GetString("repMinAngle.Mask.EditMask");
            this.repMinAngle.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repMinAngle.Mask.IgnoreMaskBlank")));
            this.repMinAngle.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repMinAngle.Mask.MaskType")));
            this.repMinAngle.Mask.PlaceHolder = ((char)(resources.GetObject("repMinAngle.Mask.PlaceHolder")));
            this.repMinAngle.Mask.SaveLiteral = ((bool)(resources.GetObject("repMinAngle.Mask.SaveLiteral")));
            this.repMinAngle.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repMinAngle.Mask.ShowPlaceHolders")));
            this.repMinAngle.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repMinAngle.Mask.UseMaskAsDisplayFormat")));
            this.repMinAngle.Name = "repMinAngle";
            // 
            // repMaxAngle
            // 
            resources.ApplyResources(this.repMaxAngle, "repMaxAngle");
            this.repMaxAngle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repMaxAngle.Buttons"))))});
            this.repMaxAngle.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repMaxAngle.Mask.AutoComplete")));
            this.repMaxAngle.Mask.BeepOnError = ((bool)(resources.GetObject("repMaxAngle.Mask.BeepOnError")));
            this.repMaxAngle.Mask.EditMask = resources.GetString("repMaxAngle.Mask.EditMask");
            this.repMaxAngle.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repMaxAngle.Mask.IgnoreMaskBlank")));
            this.repMaxAngle.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repMaxAngle.Mask.MaskType")));
            this.repMaxAngle.Mask.PlaceHolder = ((char)(resources.GetObject("repMaxAngle.Mask.PlaceHolder")));
            this.repMaxAngle.Mask.SaveLiteral = ((bool)(resources.GetObject("repMaxAngle.Mask.SaveLiteral")));
            this.repMaxAngle.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repMaxAngle.Mask.ShowPlaceHolders")));
            this.repMaxAngle.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repMaxAngle.Mask.UseMaskAsDisplayFormat")));
            this.repMaxAngle.Name = "repMaxAngle";
            // 
            // repSnug
            // 
            resources.ApplyResources(this.repSnug, "repSnug");
            this.repSnug.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repSnug.Buttons"))))});
            this.repSnug.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repSnug.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.repSnug.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repSnug.Mask.AutoComplete")));
            this.repSnug.Mask.BeepOnError = ((bool)(resources.GetObject("repSnug.Mask.BeepOnError")));
            this.repSnug.Mask.EditMask = resources.GetString("repSnug.Mask.EditMask");
            this.repSnug.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repSnug.Mask.IgnoreMaskBlank")));
            this.repSnug.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repSnug.Mask.MaskType")));
            this.repSnug.Mask.PlaceHolder = ((char)(resources.GetObject("repSnug.Mask.PlaceHolder")));
            this.repSnug.Mask.SaveLiteral = ((bool)(resources.GetObject("repSnug.Mask.SaveLiteral")));
            this.repSnug.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repSnug.Mask.ShowPlaceHolders")));
            this.repSnug.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repSnug.Mask.UseMaskAsDisplayFormat")));
            this.repSnug.Name = "repSnug";
            // 
            // repSeatingPoint
            // 
            resources.ApplyResources(this.repSeatingPoint, "repSeatingPoint");
            this.repSeatingPoint.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repSeatingPoint.Buttons"))))});
            this.repSeatingPoint.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repSeatingPoint.Mask.AutoComplete")));
            this.repSeatingPoint.Mask.BeepOnError = ((bool)(resources.GetObject("repSeatingPoint.Mask.BeepOnError")));
            this.repSeatingPoint.Mask.EditMask = resources.GetString("repSeatingPoint.Mask.EditMask");
            this.repSeatingPoint.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repSeatingPoint.Mask.IgnoreMaskBlank")));
            this.repSeatingPoint.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repSeatingPoint.Mask.MaskType")));
            this.repSeatingPoint.Mask.PlaceHolder = ((char)(resources.GetObject("repSeatingPoint.Mask.PlaceHolder")));
            this.repSeatingPoint.Mask.SaveLiteral = ((bool)(resources.GetObject("repSeatingPoint.Mask.SaveLiteral")));
            this.repSeatingPoint.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repSeatingPoint.Mask.ShowPlaceHolders")));
            this.repSeatingPoint.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repSeatingPoint.Mask.UseMaskAsDisplayFormat")));
            this.repSeatingPoint.Name = "repSeatingPoint";
            // 
            // repSoftStart
            // 
            resources.ApplyResources(this.repSoftStart, "repSoftStart");
            this.repSoftStart.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repSoftStart.Buttons"))))});
            this.repSoftStart.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repSoftStart.Mask.AutoComplete")));
            this.repSoftStart.Mask.BeepOnError = ((bool)(resources.GetObject("repSoftStart.Mask.BeepOnError")));
            this.repSoftStart.Mask.EditMask = resources.GetString("repSoftStart.Mask.EditMask");
            this.repSoftStart.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repSoftStart.Mask.IgnoreMaskBlank")));
            this.repSoftStart.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repSoftStart.Mask.MaskType")));
            this.repSoftStart.Mask.PlaceHolder = ((char)(resources.GetObject("repSoftStart.Mask.PlaceHolder")));
            this.repSoftStart.Mask.SaveLiteral = ((bool)(resources.GetObject("repSoftStart.Mask.SaveLiteral")));
            this.repSoftStart.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repSoftStart.Mask.ShowPlaceHolders")));
            this.repSoftStart.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repSoftStart.Mask.UseMaskAsDisplayFormat")));
            this.repSoftStart.Name = "repSoftStart";
            // 
            // repFreeAngle
            // 
            resources.ApplyResources(this.repFreeAngle, "repFreeAngle");
            this.repFreeAngle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repFreeAngle.Buttons"))))});
            this.repFreeAngle.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repFreeAngle.Mask.AutoComplete")));
            this.repFreeAngle.Mask.BeepOnError = ((bool)(resources.GetObject("repFreeAngle.Mask.BeepOnError")));
            this.repFreeAngle.Mask.EditMask = resources.GetString("repFreeAngle.Mask.EditMask");
            this.repFreeAngle.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repFreeAngle.Mask.IgnoreMaskBlank")));
            this.repFreeAngle.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repFreeAngle.Mask.MaskType")));
            this.repFreeAngle.Mask.PlaceHolder = ((char)(resources.GetObject("repFreeAngle.Mask.PlaceHolder")));
            this.repFreeAngle.Mask.SaveLiteral = ((bool)(resources.GetObject("repFreeAngle.Mask.SaveLiteral")));
            this.repFreeAngle.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repFreeAngle.Mask.ShowPlaceHolders")));
            this.repFreeAngle.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repFreeAngle.Mask.UseMaskAsDisplayFormat")));
            this.repFreeAngle.Name = "repFreeAngle";
            // 
            // repFreeSpeed
            // 
            resources.ApplyResources(this.repFreeSpeed, "repFreeSpeed");
            this.repFreeSpeed.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repFreeSpeed.Buttons"))))});
            this.repFreeSpeed.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repFreeSpeed.Mask.AutoComplete")));
            this.repFreeSpeed.Mask.BeepOnError = ((bool)(resources.GetObject("repFreeSpeed.Mask.BeepOnError")));
            this.repFreeSpeed.Mask.EditMask = resources.GetString("repFreeSpeed.Mask.EditMask");
            this.repFreeSpeed.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repFreeSpeed.Mask.IgnoreMaskBlank")));
            this.repFreeSpeed.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repFreeSpeed.Mask.MaskType")));
            this.repFreeSpeed.Mask.PlaceHolder = ((char)(resources.GetObject("repFreeSpeed.Mask.PlaceHolder")));
            this.repFreeSpeed.Mask.SaveLiteral = ((bool)(resources.GetObject("repFreeSpeed.Mask.SaveLiteral")));
            this.repFreeSpeed.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repFreeSpeed.Mask.ShowPlaceHolders")));
            this.repFreeSpeed.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repFreeSpeed.Mask.UseMaskAsDisplayFormat")));
            this.repFreeSpeed.Name = "repFreeSpeed";
            // 
            // repTrqRisingTime
            // 
            resources.ApplyResources(this.repTrqRisingTime, "repTrqRisingTime");
            this.repTrqRisingTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repTrqRisingTime.Buttons"))))});
            this.repTrqRisingTime.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repTrqRisingTime.Mask.AutoComplete")));
            this.repTrqRisingTime.Mask.BeepOnError = ((bool)(resources.GetObject("repTrqRisingTime.Mask.BeepOnError")));
            this.repTrqRisingTime.Mask.EditMask = resources.GetString("repTrqRisingTime.Mask.EditMask");
            this.repTrqRisingTime.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repTrqRisingTime.Mask.IgnoreMaskBlank")));
            this.repTrqRisingTime.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repTrqRisingTime.Mask.MaskType")));
            this.repTrqRisingTime.Mask.PlaceHolder = ((char)(resources.GetObject("repTrqRisingTime.Mask.PlaceHolder")));
            this.repTrqRisingTime.Mask.SaveLiteral = ((bool)(resources.GetObject("repTrqRisingTime.Mask.SaveLiteral")));
            this.repTrqRisingTime.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repTrqRisingTime.Mask.ShowPlaceHolders")));
            this.repTrqRisingTime.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repTrqRisingTime.Mask.UseMaskAsDisplayFormat")));
            this.repTrqRisingTime.Name = "repTrqRisingTime";
            // 
            // repTrqHoldingTime
            // 
            resources.ApplyResources(this.repTrqHoldingTime, "repTrqHoldingTime");
            this.repTrqHoldingTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repTrqHoldingTime.Buttons"))))});
            this.repTrqHoldingTime.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repTrqHoldingTime.Mask.AutoComplete")));
            this.repTrqHoldingTime.Mask.BeepOnError = ((bool)(resources.GetObject("repTrqHoldingTime.Mask.BeepOnError")));
            this.repTrqHoldingTime.Mask.EditMask = resources.GetString("repTrqHoldingTime.Mask.EditMask");
            this.repTrqHoldingTime.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repTrqHoldingTime.Mask.IgnoreMaskBlank")));
            this.repTrqHoldingTime.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repTrqHoldingTime.Mask.MaskType")));
            this.repTrqHoldingTime.Mask.PlaceHolder = ((char)(resources.GetObject("repTrqHoldingTime.Mask.PlaceHolder")));
            this.repTrqHoldingTime.Mask.SaveLiteral = ((bool)(resources.GetObject("repTrqHoldingTime.Mask.SaveLiteral")));
            this.repTrqHoldingTime.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repTrqHoldingTime.Mask.ShowPlaceHolders")));
            this.repTrqHoldingTime.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repTrqHoldingTime.Mask.UseMaskAsDisplayFormat")));
            this.repTrqHoldingTime.Name = "repTrqHoldingTime";
            // 
            // repType
            // 
            resources.ApplyResources(this.repType, "repType");
            this.repType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repType.Buttons"))))});
            this.repType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repType.Columns"), resources.GetString("repType.Columns1")),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repType.Columns2"), resources.GetString("repType.Columns3"), ((int)(resources.GetObject("repType.Columns4"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repType.Columns5"))), resources.GetString("repType.Columns6"), ((bool)(resources.GetObject("repType.Columns7"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repType.Columns8"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repType.Columns9"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repType.Columns10"))))});
            this.repType.Name = "repType";
            // 
            // UCSettingFastening
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridFastening);
            this.Controls.Add(this.panelControl2);
            this.Name = "UCSettingFastening";
            this.Load += new System.EventHandler(this.UCSettingFastening_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFastening)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTorque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTorqueLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTorqueComp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMinAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMaxAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSnug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSeatingPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSoftStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFreeAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFreeSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTrqRisingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTrqHoldingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colPresetNo;
        private DevExpress.XtraGrid.GridControl gridFastening;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colParameterNo;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colMin;
        private DevExpress.XtraGrid.Columns.GridColumn colMax;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupNo;
        private DevExpress.XtraEditors.SimpleButton btRefreash;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repTorque;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repTorqueLimit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSpeed;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repTorqueComp;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repAngle;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repMinAngle;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repMaxAngle;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSnug;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSeatingPoint;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSoftStart;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repFreeAngle;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repFreeSpeed;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repTrqRisingTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repTrqHoldingTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repType;
    }
}
