using System.Windows.Forms;

namespace ParaMon.Modules.AD
{
    partial class UCSettingScrewCount
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btRefreash;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gcScrewCount;
        private DevExpress.XtraGrid.Views.Grid.GridView gvScrewCount;
        private DevExpress.XtraGrid.Columns.GridColumn gcAddrNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcAddrName;
        private DevExpress.XtraGrid.Columns.GridColumn gcValue;
        private DevExpress.XtraGrid.Columns.GridColumn gcValueMin;
        private DevExpress.XtraGrid.Columns.GridColumn gcValueMax;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repTimeLimit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repMiddleCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repDelayTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repTotalCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repSensorSignal;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repSensorType;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSettingScrewCount));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btRefreash = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcScrewCount = new DevExpress.XtraGrid.GridControl();
            this.gvScrewCount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAddrNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAddrName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValueMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValueMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTimeLimit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repMiddleCount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repDelayTime = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repTotalCount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repSensorSignal = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repSensorType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcScrewCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvScrewCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTimeLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMiddleCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTotalCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSensorSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSensorType)).BeginInit();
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
            // gcScrewCount
            // 
            resources.ApplyResources(this.gcScrewCount, "gcScrewCount");
            this.gcScrewCount.EmbeddedNavigator.AccessibleDescription = resources.GetString("gcScrewCount.EmbeddedNavigator.AccessibleDescription");
            this.gcScrewCount.EmbeddedNavigator.AccessibleName = resources.GetString("gcScrewCount.EmbeddedNavigator.AccessibleName");
            this.gcScrewCount.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gcScrewCount.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gcScrewCount.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gcScrewCount.EmbeddedNavigator.Anchor")));
            this.gcScrewCount.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gcScrewCount.EmbeddedNavigator.BackgroundImage")));
            this.gcScrewCount.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gcScrewCount.EmbeddedNavigator.BackgroundImageLayout")));
            this.gcScrewCount.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gcScrewCount.EmbeddedNavigator.ImeMode")));
            this.gcScrewCount.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gcScrewCount.EmbeddedNavigator.MaximumSize")));
            this.gcScrewCount.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gcScrewCount.EmbeddedNavigator.TextLocation")));
            this.gcScrewCount.EmbeddedNavigator.ToolTip = resources.GetString("gcScrewCount.EmbeddedNavigator.ToolTip");
            this.gcScrewCount.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gcScrewCount.EmbeddedNavigator.ToolTipIconType")));
            this.gcScrewCount.EmbeddedNavigator.ToolTipTitle = resources.GetString("gcScrewCount.EmbeddedNavigator.ToolTipTitle");
            this.gcScrewCount.MainView = this.gvScrewCount;
            this.gcScrewCount.Name = "gcScrewCount";
            this.gcScrewCount.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTimeLimit,
            this.repMiddleCount,
            this.repDelayTime,
            this.repTotalCount,
            this.repSensorSignal,
            this.repSensorType});
            this.gcScrewCount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvScrewCount});
            this.gcScrewCount.Paint += new System.Windows.Forms.PaintEventHandler(this.gcScrewCount_Paint);
            // 
            // gvScrewCount
            // 
            this.gvScrewCount.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvScrewCount.Appearance.SelectedRow.BackColor")));
            this.gvScrewCount.Appearance.SelectedRow.FontSizeDelta = ((int)(resources.GetObject("gvScrewCount.Appearance.SelectedRow.FontSizeDelta")));
            this.gvScrewCount.Appearance.SelectedRow.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gvScrewCount.Appearance.SelectedRow.FontStyleDelta")));
            this.gvScrewCount.Appearance.SelectedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gvScrewCount.Appearance.SelectedRow.GradientMode")));
            this.gvScrewCount.Appearance.SelectedRow.Image = ((System.Drawing.Image)(resources.GetObject("gvScrewCount.Appearance.SelectedRow.Image")));
            this.gvScrewCount.Appearance.SelectedRow.Options.UseBackColor = true;
            resources.ApplyResources(this.gvScrewCount, "gvScrewCount");
            this.gvScrewCount.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAddrNo,
            this.gcAddrName,
            this.gcValue,
            this.gcValueMin,
            this.gcValueMax});
            this.gvScrewCount.GridControl = this.gcScrewCount;
            this.gvScrewCount.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gvScrewCount.GroupSummary"))), resources.GetString("gvScrewCount.GroupSummary1"), this.gcAddrNo, resources.GetString("gvScrewCount.GroupSummary2"))});
            this.gvScrewCount.Name = "gvScrewCount";
            this.gvScrewCount.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvScrewCount_CustomRowCellEdit);
            this.gvScrewCount.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvScrewCount_CellValueChanged);
            this.gvScrewCount.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvScrewCount_CustomColumnDisplayText);
            // 
            // gcAddrNo
            // 
            this.gcAddrNo.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gcAddrNo.AppearanceHeader.FontSizeDelta")));
            this.gcAddrNo.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gcAddrNo.AppearanceHeader.FontStyleDelta")));
            this.gcAddrNo.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gcAddrNo.AppearanceHeader.GradientMode")));
            this.gcAddrNo.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gcAddrNo.AppearanceHeader.Image")));
            this.gcAddrNo.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAddrNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcAddrNo, "gcAddrNo");
            this.gcAddrNo.FieldName = "Addr";
            this.gcAddrNo.Name = "gcAddrNo";
            this.gcAddrNo.OptionsColumn.AllowEdit = false;
            this.gcAddrNo.OptionsColumn.ReadOnly = true;
            this.gcAddrNo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gcAddrName
            // 
            this.gcAddrName.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gcAddrName.AppearanceHeader.FontSizeDelta")));
            this.gcAddrName.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gcAddrName.AppearanceHeader.FontStyleDelta")));
            this.gcAddrName.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gcAddrName.AppearanceHeader.GradientMode")));
            this.gcAddrName.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gcAddrName.AppearanceHeader.Image")));
            this.gcAddrName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAddrName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcAddrName, "gcAddrName");
            this.gcAddrName.FieldName = "Name";
            this.gcAddrName.Name = "gcAddrName";
            this.gcAddrName.OptionsColumn.AllowEdit = false;
            this.gcAddrName.OptionsColumn.ReadOnly = true;
            this.gcAddrName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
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
            // gcValueMin
            // 
            this.gcValueMin.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gcValueMin.AppearanceHeader.FontSizeDelta")));
            this.gcValueMin.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gcValueMin.AppearanceHeader.FontStyleDelta")));
            this.gcValueMin.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gcValueMin.AppearanceHeader.GradientMode")));
            this.gcValueMin.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gcValueMin.AppearanceHeader.Image")));
            this.gcValueMin.AppearanceHeader.Options.UseTextOptions = true;
            this.gcValueMin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcValueMin, "gcValueMin");
            this.gcValueMin.FieldName = "Min";
            this.gcValueMin.Name = "gcValueMin";
            this.gcValueMin.OptionsColumn.AllowEdit = false;
            this.gcValueMin.OptionsColumn.ReadOnly = true;
            this.gcValueMin.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gcValueMax
            // 
            this.gcValueMax.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gcValueMax.AppearanceHeader.FontSizeDelta")));
            this.gcValueMax.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gcValueMax.AppearanceHeader.FontStyleDelta")));
            this.gcValueMax.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gcValueMax.AppearanceHeader.GradientMode")));
            this.gcValueMax.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gcValueMax.AppearanceHeader.Image")));
            this.gcValueMax.AppearanceHeader.Options.UseTextOptions = true;
            this.gcValueMax.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcValueMax, "gcValueMax");
            this.gcValueMax.FieldName = "Max";
            this.gcValueMax.Name = "gcValueMax";
            this.gcValueMax.OptionsColumn.AllowEdit = false;
            this.gcValueMax.OptionsColumn.ReadOnly = true;
            this.gcValueMax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repTimeLimit
            // 
            resources.ApplyResources(this.repTimeLimit, "repTimeLimit");
            this.repTimeLimit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repTimeLimit.Buttons"))))});
            this.repTimeLimit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.repTimeLimit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repTimeLimit.Mask.AutoComplete")));
            this.repTimeLimit.Mask.BeepOnError = ((bool)(resources.GetObject("repTimeLimit.Mask.BeepOnError")));
            this.repTimeLimit.Mask.EditMask = resources.GetString("repTimeLimit.Mask.EditMask");
            this.repTimeLimit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repTimeLimit.Mask.IgnoreMaskBlank")));
            this.repTimeLimit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repTimeLimit.Mask.MaskType")));
            this.repTimeLimit.Mask.PlaceHolder = ((char)(resources.GetObject("repTimeLimit.Mask.PlaceHolder")));
            this.repTimeLimit.Mask.SaveLiteral = ((bool)(resources.GetObject("repTimeLimit.Mask.SaveLiteral")));
            this.repTimeLimit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repTimeLimit.Mask.ShowPlaceHolders")));
            this.repTimeLimit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repTimeLimit.Mask.UseMaskAsDisplayFormat")));
            this.repTimeLimit.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            this.repTimeLimit.Name = "repTimeLimit";
            // 
            // repMiddleCount
            // 
            resources.ApplyResources(this.repMiddleCount, "repMiddleCount");
            this.repMiddleCount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repMiddleCount.Buttons"))))});
            this.repMiddleCount.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repMiddleCount.Mask.AutoComplete")));
            this.repMiddleCount.Mask.BeepOnError = ((bool)(resources.GetObject("repMiddleCount.Mask.BeepOnError")));
            this.repMiddleCount.Mask.EditMask = resources.GetString("repMiddleCount.Mask.EditMask");
            this.repMiddleCount.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repMiddleCount.Mask.IgnoreMaskBlank")));
            this.repMiddleCount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repMiddleCount.Mask.MaskType")));
            this.repMiddleCount.Mask.PlaceHolder = ((char)(resources.GetObject("repMiddleCount.Mask.PlaceHolder")));
            this.repMiddleCount.Mask.SaveLiteral = ((bool)(resources.GetObject("repMiddleCount.Mask.SaveLiteral")));
            this.repMiddleCount.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repMiddleCount.Mask.ShowPlaceHolders")));
            this.repMiddleCount.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repMiddleCount.Mask.UseMaskAsDisplayFormat")));
            this.repMiddleCount.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.repMiddleCount.Name = "repMiddleCount";
            // 
            // repDelayTime
            // 
            resources.ApplyResources(this.repDelayTime, "repDelayTime");
            this.repDelayTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repDelayTime.Buttons"))))});
            this.repDelayTime.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repDelayTime.Mask.AutoComplete")));
            this.repDelayTime.Mask.BeepOnError = ((bool)(resources.GetObject("repDelayTime.Mask.BeepOnError")));
            this.repDelayTime.Mask.EditMask = resources.GetString("repDelayTime.Mask.EditMask");
            this.repDelayTime.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repDelayTime.Mask.IgnoreMaskBlank")));
            this.repDelayTime.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repDelayTime.Mask.MaskType")));
            this.repDelayTime.Mask.PlaceHolder = ((char)(resources.GetObject("repDelayTime.Mask.PlaceHolder")));
            this.repDelayTime.Mask.SaveLiteral = ((bool)(resources.GetObject("repDelayTime.Mask.SaveLiteral")));
            this.repDelayTime.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repDelayTime.Mask.ShowPlaceHolders")));
            this.repDelayTime.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repDelayTime.Mask.UseMaskAsDisplayFormat")));
            this.repDelayTime.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repDelayTime.Name = "repDelayTime";
            // 
            // repTotalCount
            // 
            resources.ApplyResources(this.repTotalCount, "repTotalCount");
            this.repTotalCount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repTotalCount.Buttons"))))});
            this.repTotalCount.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repTotalCount.Mask.AutoComplete")));
            this.repTotalCount.Mask.BeepOnError = ((bool)(resources.GetObject("repTotalCount.Mask.BeepOnError")));
            this.repTotalCount.Mask.EditMask = resources.GetString("repTotalCount.Mask.EditMask");
            this.repTotalCount.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repTotalCount.Mask.IgnoreMaskBlank")));
            this.repTotalCount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repTotalCount.Mask.MaskType")));
            this.repTotalCount.Mask.PlaceHolder = ((char)(resources.GetObject("repTotalCount.Mask.PlaceHolder")));
            this.repTotalCount.Mask.SaveLiteral = ((bool)(resources.GetObject("repTotalCount.Mask.SaveLiteral")));
            this.repTotalCount.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repTotalCount.Mask.ShowPlaceHolders")));
            this.repTotalCount.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repTotalCount.Mask.UseMaskAsDisplayFormat")));
            this.repTotalCount.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.repTotalCount.Name = "repTotalCount";
            // 
            // repSensorSignal
            // 
            resources.ApplyResources(this.repSensorSignal, "repSensorSignal");
            this.repSensorSignal.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repSensorSignal.Buttons"))))});
            this.repSensorSignal.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repSensorSignal.Columns"), resources.GetString("repSensorSignal.Columns1"), ((int)(resources.GetObject("repSensorSignal.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repSensorSignal.Columns3"))), resources.GetString("repSensorSignal.Columns4"), ((bool)(resources.GetObject("repSensorSignal.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repSensorSignal.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repSensorSignal.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repSensorSignal.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repSensorSignal.Columns9"), resources.GetString("repSensorSignal.Columns10"), ((int)(resources.GetObject("repSensorSignal.Columns11"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repSensorSignal.Columns12"))), resources.GetString("repSensorSignal.Columns13"), ((bool)(resources.GetObject("repSensorSignal.Columns14"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repSensorSignal.Columns15"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repSensorSignal.Columns16"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repSensorSignal.Columns17"))))});
            this.repSensorSignal.Name = "repSensorSignal";
            // 
            // repSensorType
            // 
            resources.ApplyResources(this.repSensorType, "repSensorType");
            this.repSensorType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repSensorType.Buttons"))))});
            this.repSensorType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repSensorType.Columns"), resources.GetString("repSensorType.Columns1"), ((int)(resources.GetObject("repSensorType.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repSensorType.Columns3"))), resources.GetString("repSensorType.Columns4"), ((bool)(resources.GetObject("repSensorType.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repSensorType.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repSensorType.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repSensorType.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repSensorType.Columns9"), resources.GetString("repSensorType.Columns10"), ((int)(resources.GetObject("repSensorType.Columns11"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repSensorType.Columns12"))), resources.GetString("repSensorType.Columns13"), ((bool)(resources.GetObject("repSensorType.Columns14"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repSensorType.Columns15"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repSensorType.Columns16"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repSensorType.Columns17"))))});
            this.repSensorType.Name = "repSensorType";
            // 
            // UCSettingScrewCount
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcScrewCount);
            this.Controls.Add(this.panelControl2);
            this.Name = "UCSettingScrewCount";
            this.Load += new System.EventHandler(this.UCSettingScrewCount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcScrewCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvScrewCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTimeLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMiddleCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTotalCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSensorSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSensorType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
