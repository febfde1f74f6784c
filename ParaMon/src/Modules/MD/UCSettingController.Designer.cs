namespace ParaMon.Modules.MD {
    partial class UCSettingController {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSettingController));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btRefreash = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gcConSet = new DevExpress.XtraGrid.GridControl();
            this.gvConSet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep270 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep271 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep272 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep273 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep274 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep275 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep276 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep277 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep278 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep279 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep280 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep282 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep283 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep284 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.rep285 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.rep290 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.rep291 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep292 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.rep293 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.rep294 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.rep295 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.rep296 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.rep297 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.rep298 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.rep299 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.rep302 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.rep303 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.rep304 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep305 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.rep300 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rep301 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rep286 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep306 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.rep287 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcConSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep270)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep271)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep272)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep273)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep274)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep275)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep276)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep277)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep278)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep279)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep280)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep282)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep283)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep284)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep285)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep290)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep291)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep292)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep293)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep294)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep295)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep296)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep297)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep298)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep299)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep302)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep303)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep304)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep305)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep300)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep301)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep286)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep306)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep287)).BeginInit();
            this.SuspendLayout();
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
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btRefreash);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Name = "panelControl2";
            // 
            // gcConSet
            // 
            resources.ApplyResources(this.gcConSet, "gcConSet");
            this.gcConSet.EmbeddedNavigator.AccessibleDescription = resources.GetString("gcConSet.EmbeddedNavigator.AccessibleDescription");
            this.gcConSet.EmbeddedNavigator.AccessibleName = resources.GetString("gcConSet.EmbeddedNavigator.AccessibleName");
            this.gcConSet.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gcConSet.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gcConSet.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gcConSet.EmbeddedNavigator.Anchor")));
            this.gcConSet.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gcConSet.EmbeddedNavigator.BackgroundImage")));
            this.gcConSet.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gcConSet.EmbeddedNavigator.BackgroundImageLayout")));
            this.gcConSet.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gcConSet.EmbeddedNavigator.ImeMode")));
            this.gcConSet.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gcConSet.EmbeddedNavigator.MaximumSize")));
            this.gcConSet.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gcConSet.EmbeddedNavigator.TextLocation")));
            this.gcConSet.EmbeddedNavigator.ToolTip = resources.GetString("gcConSet.EmbeddedNavigator.ToolTip");
            this.gcConSet.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gcConSet.EmbeddedNavigator.ToolTipIconType")));
            this.gcConSet.EmbeddedNavigator.ToolTipTitle = resources.GetString("gcConSet.EmbeddedNavigator.ToolTipTitle");
            this.gcConSet.MainView = this.gvConSet;
            this.gcConSet.Name = "gcConSet";
            this.gcConSet.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rep270,
            this.rep271,
            this.rep272,
            this.rep273,
            this.rep274,
            this.rep275,
            this.rep276,
            this.rep277,
            this.rep278,
            this.rep279,
            this.rep280,
            this.rep282,
            this.rep283,
            this.rep284,
            this.rep285,
            this.rep290,
            this.rep291,
            this.rep292,
            this.rep293,
            this.rep294,
            this.rep295,
            this.rep296,
            this.rep297,
            this.rep298,
            this.rep299,
            this.rep302,
            this.rep303,
            this.rep304,
            this.rep305,
            this.rep300,
            this.rep301,
            this.rep286,
            this.rep306,
            this.rep287});
            this.gcConSet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConSet});
            this.gcConSet.Paint += new System.Windows.Forms.PaintEventHandler(this.gcConSet_Paint);
            // 
            // gvConSet
            // 
            resources.ApplyResources(this.gvConSet, "gvConSet");
            this.gvConSet.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.group,
            this.gcAddr,
            this.gcName,
            this.gcValue,
            this.gcMin,
            this.gcMax});
            this.gvConSet.GridControl = this.gcConSet;
            this.gvConSet.GroupCount = 1;
            this.gvConSet.Name = "gvConSet";
            this.gvConSet.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvConSet.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.group, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcAddr, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvConSet.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvConSet_CustomRowCellEdit);
            this.gvConSet.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvConSet_CellValueChanged);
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
            // rep270
            // 
            resources.ApplyResources(this.rep270, "rep270");
            this.rep270.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rep270.Buttons"))))});
            this.rep270.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.rep270.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("rep270.Mask.AutoComplete")));
            this.rep270.Mask.BeepOnError = ((bool)(resources.GetObject("rep270.Mask.BeepOnError")));
            this.rep270.Mask.EditMask = resources.GetString("rep270.Mask.EditMask");
            this.rep270.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("rep270.Mask.IgnoreMaskBlank")));
            this.rep270.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("rep270.Mask.MaskType")));
            this.rep270.Mask.PlaceHolder = ((char)(resources.GetObject("rep270.Mask.PlaceHolder")));
            this.rep270.Mask.SaveLiteral = ((bool)(resources.GetObject("rep270.Mask.SaveLiteral")));
            this.rep270.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("rep270.Mask.ShowPlaceHolders")));
            this.rep270.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("rep270.Mask.UseMaskAsDisplayFormat")));
            this.rep270.Name = "rep270";
            // 
            // rep271
            // 
            resources.ApplyResources(this.rep271, "rep271");
            this.rep271.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rep271.Buttons"))))});
            this.rep271.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.rep271.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("rep271.Mask.AutoComplete")));
            this.rep271.Mask.BeepOnError = ((bool)(resources.GetObject("rep271.Mask.BeepOnError")));
            this.rep271.Mask.EditMask = resources.GetString("rep271.Mask.EditMask");
            this.rep271.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("rep271.Mask.IgnoreMaskBlank")));
            this.rep271.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("rep271.Mask.MaskType")));
            this.rep271.Mask.PlaceHolder = ((char)(resources.GetObject("rep271.Mask.PlaceHolder")));
            this.rep271.Mask.SaveLiteral = ((bool)(resources.GetObject("rep271.Mask.SaveLiteral")));
            this.rep271.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("rep271.Mask.ShowPlaceHolders")));
            this.rep271.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("rep271.Mask.UseMaskAsDisplayFormat")));
            this.rep271.Name = "rep271";
            // 
            // rep272
            // 
            resources.ApplyResources(this.rep272, "rep272");
            this.rep272.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rep272.Buttons"))))});
            this.rep272.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.rep272.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("rep272.Mask.AutoComplete")));
            this.rep272.Mask.BeepOnError = ((bool)(resources.GetObject("rep272.Mask.BeepOnError")));
            this.rep272.Mask.EditMask = resources.GetString("rep272.Mask.EditMask");
            this.rep272.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("rep272.Mask.IgnoreMaskBlank")));
            this.rep272.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("rep272.Mask.MaskType")));
            this.rep272.Mask.PlaceHolder = ((char)(resources.GetObject("rep272.Mask.PlaceHolder")));
            this.rep272.Mask.SaveLiteral = ((bool)(resources.GetObject("rep272.Mask.SaveLiteral")));
            this.rep272.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("rep272.Mask.ShowPlaceHolders")));
            this.rep272.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("rep272.Mask.UseMaskAsDisplayFormat")));
            this.rep272.Name = "rep272";
            // 
            // rep273
            // 
            resources.ApplyResources(this.rep273, "rep273");
            this.rep273.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rep273.Buttons"))))});
            this.rep273.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("rep273.Mask.AutoComplete")));
            this.rep273.Mask.BeepOnError = ((bool)(resources.GetObject("rep273.Mask.BeepOnError")));
            this.rep273.Mask.EditMask = resources.GetString("rep273.Mask.EditMask");
            this.rep273.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("rep273.Mask.IgnoreMaskBlank")));
            this.rep273.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("rep273.Mask.MaskType")));
            this.rep273.Mask.PlaceHolder = ((char)(resources.GetObject("rep273.Mask.PlaceHolder")));
            this.rep273.Mask.SaveLiteral = ((bool)(resources.GetObject("rep273.Mask.SaveLiteral")));
            this.rep273.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("rep273.Mask.ShowPlaceHolders")));
            this.rep273.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("rep273.Mask.UseMaskAsDisplayFormat")));
            this.rep273.Name = "rep273";
            // 
            // rep274
            // 
            resources.ApplyResources(this.rep274, "rep274");
            this.rep274.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rep274.Buttons"))))});
            this.rep274.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("rep274.Mask.AutoComplete")));
            this.rep274.Mask.BeepOnError = ((bool)(resources.GetObject("rep274.Mask.BeepOnError")));
            this.rep274.Mask.EditMask = resources.GetString("rep274.Mask.EditMask");
            this.rep274.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("rep274.Mask.IgnoreMaskBlank")));
            this.rep274.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("rep274.Mask.MaskType")));
            this.rep274.Mask.PlaceHolder = ((char)(resources.GetObject("rep274.Mask.PlaceHolder")));
            this.rep274.Mask.SaveLiteral = ((bool)(resources.GetObject("rep274.Mask.SaveLiteral")));
            this.rep274.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("rep274.Mask.ShowPlaceHolders")));
            this.rep274.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("rep274.Mask.UseMaskAsDisplayFormat")));
            this.rep274.Name = "rep274";
            // 
            // rep275
            // 
            resources.ApplyResources(this.rep275, "rep275");
            this.rep275.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rep275.Buttons"))))});
            this.rep275.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("rep275.Mask.AutoComplete")));
            this.rep275.Mask.BeepOnError = ((bool)(resources.GetObject("rep275.Mask.BeepOnError")));
            this.rep275.Mask.EditMask = resources.GetString("rep275.Mask.EditMask");
            this.rep275.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("rep275.Mask.IgnoreMaskBlank")));
            this.rep275.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("rep275.Mask.MaskType")));
            this.rep275.Mask.PlaceHolder = ((char)(resources.GetObject("rep275.Mask.PlaceHolder")));
            this.rep275.Mask.SaveLiteral = ((bool)(resources.GetObject("rep275.Mask.SaveLiteral")));
            this.rep275.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("rep275.Mask.ShowPlaceHolders")));
            this.rep275.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("rep275.Mask.UseMaskAsDisplayFormat")));
            this.rep275.Name = "rep275";
            // 
            // rep276
            // 
            resources.ApplyResources(this.rep276, "rep276");
            this.rep276.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rep276.Buttons"))))});
            this.rep276.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("rep276.Mask.AutoComplete")));
            this.rep276.Mask.BeepOnError = ((bool)(resources.GetObject("rep276.Mask.BeepOnError")));
            this.rep276.Mask.EditMask = resources.GetString("rep276.Mask.EditMask");
            this.rep276.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("rep276.Mask.IgnoreMaskBlank")));
            this.rep276.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("rep276.Mask.MaskType")));
            this.rep276.Mask.PlaceHolder = ((char)(resources.GetObject("rep276.Mask.PlaceHolder")));
            this.rep276.Mask.SaveLiteral = ((bool)(resources.GetObject("rep276.Mask.SaveLiteral")));
            this.rep276.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("rep276.Mask.ShowPlaceHolders")));
            this.rep276.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("rep276.Mask.UseMaskAsDisplayFormat")));
            this.rep276.Name = "rep276";
            // 
            // rep277
            // 
            resources.ApplyResources(this.rep277, "rep277");
            this.rep277.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rep277.Buttons"))))});
            this.rep277.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.rep277.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("rep277.Mask.AutoComplete")));
            this.rep277.Mask.BeepOnError = ((bool)(resources.GetObject("rep277.Mask.BeepOnError")));
            this.rep277.Mask.EditMask = resources.GetString("rep277.Mask.EditMask");
            this.rep277.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("rep277.Mask.IgnoreMaskBlank")));
            this.rep277.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("rep277.Mask.MaskType")));
            this.rep277.Mask.PlaceHolder = ((char)(resources.GetObject("rep277.Mask.PlaceHolder")));
            this.rep277.Mask.SaveLiteral = ((bool)(resources.GetObject("rep277.Mask.SaveLiteral")));
            this.rep277.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("rep277.Mask.ShowPlaceHolders")));
            this.rep277.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("rep277.Mask.UseMaskAsDisplayFormat")));
            this.rep277.Name = "rep277";
            // 
            // rep278
            // 
            resources.ApplyResources(this.rep278, "rep278");
            this.rep278.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rep278.Buttons"))))});
            this.rep278.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("rep278.Mask.AutoComplete")));
            this.rep278.Mask.BeepOnError = ((bool)(resources.GetObject("rep278.Mask.BeepOnError")));
            this.rep278.Mask.EditMask = resources.GetString("rep278.Mask.EditMask");
            this.rep278.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("rep278.Mask.IgnoreMaskBlank")));
            this.rep278.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("rep278.Mask.MaskType")));
            this.rep278.Mask.PlaceHolder = ((char)(resources.GetObject("rep278.Mask.PlaceHolder")));
            this.rep278.Mask.SaveLiteral = ((bool)(resources.GetObject("rep278.Mask.SaveLiteral")));
            this.rep278.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("rep278.Mask.ShowPlaceHolders")));
            this.rep278.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("rep278.Mask.UseMaskAsDisplayFormat")));
            this.rep278.Name = "rep278";
            // 
            // rep279
            // 
            resources.ApplyResources(this.rep279, "rep279");
            this.rep279.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rep279.Buttons"))))});
            this.rep279.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("rep279.Mask.AutoComplete")));
            this.rep279.Mask.BeepOnError = ((bool)(resources.GetObject("rep279.Mask.BeepOnError")));
            this.rep279.Mask.EditMask = resources.GetString("rep279.Mask.EditMask");
            this.rep279.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("rep279.Mask.IgnoreMaskBlank")));
            this.rep279.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("rep279.Mask.MaskType")));
            this.rep279.Mask.PlaceHolder = ((char)(resources.GetObject("rep279.Mask.PlaceHolder")));
            this.rep279.Mask.SaveLiteral = ((bool)(resources.GetObject("rep279.Mask.SaveLiteral")));
            this.rep279.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("rep279.Mask.ShowPlaceHolders")));
            this.rep279.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("rep279.Mask.UseMaskAsDisplayFormat")));
            this.rep279.Name = "rep279";
            // 
            // rep280
            // 
            resources.ApplyResources(this.rep280, "rep280");
            this.rep280.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rep280.Buttons"))))});
            this.rep280.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("rep280.Mask.AutoComplete")));
            this.rep280.Mask.BeepOnError = ((bool)(resources.GetObject("rep280.Mask.BeepOnError")));
            this.rep280.Mask.EditMask = resources.GetString("rep280.Mask.EditMask");
            this.rep280.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("rep280.Mask.IgnoreMaskBlank")));
            this.rep280.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("rep280.Mask.MaskType")));
            this.rep280.Mask.PlaceHolder = ((char)(resources.GetObject("rep280.Mask.PlaceHolder")));
            this.rep280.Mask.SaveLiteral = ((bool)(resources.GetObject("rep280.Mask.SaveLiteral")));
            this.rep280.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("rep280.Mask.ShowPlaceHolders")));
            this.rep280.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("rep280.Mask.UseMaskAsDisplayFormat")));
            this.rep280.Name = "rep280";
            // 
            // rep282
            // 
            resources.ApplyResources(this.rep282, "rep282");
            this.rep282.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rep282.Buttons"))))});
            this.rep282.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("rep282.Mask.AutoComplete")));
            this.rep282.Mask.BeepOnError = ((bool)(resources.GetObject("rep282.Mask.BeepOnError")));
            this.rep282.Mask.EditMask = resources.GetString("rep282.Mask.EditMask");
            this.rep282.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("rep282.Mask.IgnoreMaskBlank")));
            this.rep282.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("rep282.Mask.MaskType")));
            this.rep282.Mask.PlaceHolder = ((char)(resources.GetObject("rep282.Mask.PlaceHolder")));
            this.rep282.Mask.SaveLiteral = ((bool)(resources.GetObject("rep282.Mask.SaveLiteral")));
            this.rep282.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("rep282.Mask.ShowPlaceHolders")));
            this.rep282.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("rep282.Mask.UseMaskAsDisplayFormat")));
            this.rep282.Name = "rep282";
            // 
            // rep283
            // 
            resources.ApplyResources(this.rep283, "rep283");
            this.rep283.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rep283.Buttons"))))});
            this.rep283.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("rep283.Mask.AutoComplete")));
            this.rep283.Mask.BeepOnError = ((bool)(resources.GetObject("rep283.Mask.BeepOnError")));
            this.rep283.Mask.EditMask = resources.GetString("rep283.Mask.EditMask");
            this.rep283.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("rep283.Mask.IgnoreMaskBlank")));
            this.rep283.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("rep283.Mask.MaskType")));
            this.rep283.Mask.PlaceHolder = ((char)(resources.GetObject("rep283.Mask.PlaceHolder")));
            this.rep283.Mask.SaveLiteral = ((bool)(resources.GetObject("rep283.Mask.SaveLiteral")));
            this.rep283.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("rep283.Mask.ShowPlaceHolders")));
            this.rep283.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("rep283.Mask.UseMaskAsDisplayFormat")));
            this.rep283.Name = "rep283";
            // 
            // rep284
            // 
            resources.ApplyResources(this.rep284, "rep284");
            this.rep284.Name = "rep284";
            // 
            // rep285
            // 
            resources.ApplyResources(this.rep285, "rep285");
            this.rep285.Name = "rep285";
            // 
            // rep290
            // 
            resources.ApplyResources(this.rep290, "rep290");
            this.rep290.Name = "rep290";
            // 
            // rep291
            // 
            resources.ApplyResources(this.rep291, "rep291");
            this.rep291.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rep291.Buttons"))))});
            this.rep291.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.rep291.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("rep291.Mask.AutoComplete")));
            this.rep291.Mask.BeepOnError = ((bool)(resources.GetObject("rep291.Mask.BeepOnError")));
            this.rep291.Mask.EditMask = resources.GetString("rep291.Mask.EditMask");
            this.rep291.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("rep291.Mask.IgnoreMaskBlank")));
            this.rep291.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("rep291.Mask.MaskType")));
            this.rep291.Mask.PlaceHolder = ((char)(resources.GetObject("rep291.Mask.PlaceHolder")));
            this.rep291.Mask.SaveLiteral = ((bool)(resources.GetObject("rep291.Mask.SaveLiteral")));
            this.rep291.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("rep291.Mask.ShowPlaceHolders")));
            this.rep291.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("rep291.Mask.UseMaskAsDisplayFormat")));
            this.rep291.Name = "rep291";
            // 
            // rep292
            // 
            resources.ApplyResources(this.rep292, "rep292");
            this.rep292.Name = "rep292";
            // 
            // rep293
            // 
            resources.ApplyResources(this.rep293, "rep293");
            this.rep293.Name = "rep293";
            // 
            // rep294
            // 
            resources.ApplyResources(this.rep294, "rep294");
            this.rep294.Name = "rep294";
            // 
            // rep295
            // 
            resources.ApplyResources(this.rep295, "rep295");
            this.rep295.Name = "rep295";
            // 
            // rep296
            // 
            resources.ApplyResources(this.rep296, "rep296");
            this.rep296.Name = "rep296";
            // 
            // rep297
            // 
            resources.ApplyResources(this.rep297, "rep297");
            this.rep297.Name = "rep297";
            // 
            // rep298
            // 
            resources.ApplyResources(this.rep298, "rep298");
            this.rep298.Name = "rep298";
            // 
            // rep299
            // 
            resources.ApplyResources(this.rep299, "rep299");
            this.rep299.Name = "rep299";
            // 
            // rep302
            // 
            resources.ApplyResources(this.rep302, "rep302");
            this.rep302.Name = "rep302";
            // 
            // rep303
            // 
            resources.ApplyResources(this.rep303, "rep303");
            this.rep303.Name = "rep303";
            // 
            // rep304
            // 
            resources.ApplyResources(this.rep304, "rep304");
            this.rep304.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rep304.Buttons"))))});
            this.rep304.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("rep304.Mask.AutoComplete")));
            this.rep304.Mask.BeepOnError = ((bool)(resources.GetObject("rep304.Mask.BeepOnError")));
            this.rep304.Mask.EditMask = resources.GetString("rep304.Mask.EditMask");
            this.rep304.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("rep304.Mask.IgnoreMaskBlank")));
            this.rep304.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("rep304.Mask.MaskType")));
            this.rep304.Mask.PlaceHolder = ((char)(resources.GetObject("rep304.Mask.PlaceHolder")));
            this.rep304.Mask.SaveLiteral = ((bool)(resources.GetObject("rep304.Mask.SaveLiteral")));
            this.rep304.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("rep304.Mask.ShowPlaceHolders")));
            this.rep304.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("rep304.Mask.UseMaskAsDisplayFormat")));
            this.rep304.Name = "rep304";
            // 
            // rep305
            // 
            resources.ApplyResources(this.rep305, "rep305");
            this.rep305.Name = "rep305";
            // 
            // rep300
            // 
            resources.ApplyResources(this.rep300, "rep300");
            this.rep300.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rep300.Buttons"))))});
            this.rep300.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rep300.Columns"), resources.GetString("rep300.Columns1")),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rep300.Columns2"), resources.GetString("rep300.Columns3"))});
            this.rep300.Name = "rep300";
            // 
            // rep301
            // 
            resources.ApplyResources(this.rep301, "rep301");
            this.rep301.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rep301.Buttons"))))});
            this.rep301.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rep301.Columns"), resources.GetString("rep301.Columns1")),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rep301.Columns2"), resources.GetString("rep301.Columns3"))});
            this.rep301.Name = "rep301";
            // 
            // rep286
            // 
            resources.ApplyResources(this.rep286, "rep286");
            this.rep286.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rep286.Buttons"))))});
            this.rep286.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("rep286.Mask.AutoComplete")));
            this.rep286.Mask.BeepOnError = ((bool)(resources.GetObject("rep286.Mask.BeepOnError")));
            this.rep286.Mask.EditMask = resources.GetString("rep286.Mask.EditMask");
            this.rep286.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("rep286.Mask.IgnoreMaskBlank")));
            this.rep286.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("rep286.Mask.MaskType")));
            this.rep286.Mask.PlaceHolder = ((char)(resources.GetObject("rep286.Mask.PlaceHolder")));
            this.rep286.Mask.SaveLiteral = ((bool)(resources.GetObject("rep286.Mask.SaveLiteral")));
            this.rep286.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("rep286.Mask.ShowPlaceHolders")));
            this.rep286.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("rep286.Mask.UseMaskAsDisplayFormat")));
            this.rep286.Name = "rep286";
            // 
            // rep306
            // 
            resources.ApplyResources(this.rep306, "rep306");
            this.rep306.Name = "rep306";
            // 
            // rep287
            // 
            resources.ApplyResources(this.rep287, "rep287");
            this.rep287.Name = "rep287";
            // 
            // UCSettingController
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcConSet);
            this.Controls.Add(this.panelControl2);
            this.Name = "UCSettingController";
            this.Load += new System.EventHandler(this.UCSettingController_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcConSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep270)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep271)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep272)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep273)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep274)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep275)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep276)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep277)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep278)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep279)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep280)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep282)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep283)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep284)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep285)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep290)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep291)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep292)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep293)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep294)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep295)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep296)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep297)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep298)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep299)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep302)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep303)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep304)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep305)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep300)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep301)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep286)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep306)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep287)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
