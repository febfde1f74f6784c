namespace ParaMon.Modules.MD
{
    partial class UCSettingModel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSettingModel));
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcModelNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStpeNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCommand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmd = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcData_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcData_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridModels = new DevExpress.XtraGrid.GridControl();
            this.repData2_Input = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repData2_Output = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repData1_Fasten = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repData2_Fasten = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_notUse = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repData2_Delay = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repData1_Input = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repData1_Output = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repData2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.ttCommand = new DevExpress.Utils.ToolTipController(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btRefreash = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.colPresetNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridModels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repData2_Input)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repData2_Output)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repData1_Fasten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repData2_Fasten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_notUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repData2_Delay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repData1_Input)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repData1_Output)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repData2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridView2
            // 
            resources.ApplyResources(this.gridView2, "gridView2");
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcModelNo,
            this.gcStpeNo,
            this.gcCommand,
            this.gcData_1,
            this.gcData_2});
            this.gridView2.GridControl = this.gridModels;
            this.gridView2.GroupCount = 1;
            this.gridView2.Name = "gridView2";
            this.gridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcModelNo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView2.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView2_CustomRowCellEdit);
            this.gridView2.EndGrouping += new System.EventHandler(this.gridView2_EndGrouping);
            this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanged);
            // 
            // gcModelNo
            // 
            this.gcModelNo.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("gcModelNo.AppearanceCell.FontSizeDelta")));
            this.gcModelNo.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gcModelNo.AppearanceCell.FontStyleDelta")));
            this.gcModelNo.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gcModelNo.AppearanceCell.GradientMode")));
            this.gcModelNo.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("gcModelNo.AppearanceCell.Image")));
            this.gcModelNo.AppearanceCell.Options.UseTextOptions = true;
            this.gcModelNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcModelNo.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gcModelNo.AppearanceHeader.FontSizeDelta")));
            this.gcModelNo.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gcModelNo.AppearanceHeader.FontStyleDelta")));
            this.gcModelNo.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gcModelNo.AppearanceHeader.GradientMode")));
            this.gcModelNo.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gcModelNo.AppearanceHeader.Image")));
            this.gcModelNo.AppearanceHeader.Options.UseTextOptions = true;
            this.gcModelNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcModelNo, "gcModelNo");
            this.gcModelNo.FieldName = "ModelNo";
            this.gcModelNo.Image = ((System.Drawing.Image)(resources.GetObject("gcModelNo.Image")));
            this.gcModelNo.Name = "gcModelNo";
            this.gcModelNo.OptionsColumn.AllowEdit = false;
            this.gcModelNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcModelNo.OptionsColumn.ReadOnly = true;
            this.gcModelNo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gcStpeNo
            // 
            this.gcStpeNo.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("gcStpeNo.AppearanceCell.FontSizeDelta")));
            this.gcStpeNo.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gcStpeNo.AppearanceCell.FontStyleDelta")));
            this.gcStpeNo.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gcStpeNo.AppearanceCell.GradientMode")));
            this.gcStpeNo.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("gcStpeNo.AppearanceCell.Image")));
            this.gcStpeNo.AppearanceCell.Options.UseTextOptions = true;
            this.gcStpeNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcStpeNo.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gcStpeNo.AppearanceHeader.FontSizeDelta")));
            this.gcStpeNo.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gcStpeNo.AppearanceHeader.FontStyleDelta")));
            this.gcStpeNo.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gcStpeNo.AppearanceHeader.GradientMode")));
            this.gcStpeNo.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gcStpeNo.AppearanceHeader.Image")));
            this.gcStpeNo.AppearanceHeader.Options.UseTextOptions = true;
            this.gcStpeNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcStpeNo, "gcStpeNo");
            this.gcStpeNo.FieldName = "StepNo";
            this.gcStpeNo.Name = "gcStpeNo";
            this.gcStpeNo.OptionsColumn.AllowEdit = false;
            this.gcStpeNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcStpeNo.OptionsColumn.ReadOnly = true;
            this.gcStpeNo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gcCommand
            // 
            this.gcCommand.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gcCommand.AppearanceCell.BackColor")));
            this.gcCommand.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("gcCommand.AppearanceCell.FontSizeDelta")));
            this.gcCommand.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gcCommand.AppearanceCell.FontStyleDelta")));
            this.gcCommand.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gcCommand.AppearanceCell.GradientMode")));
            this.gcCommand.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("gcCommand.AppearanceCell.Image")));
            this.gcCommand.AppearanceCell.Options.UseBackColor = true;
            this.gcCommand.AppearanceCell.Options.UseTextOptions = true;
            this.gcCommand.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCommand.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gcCommand.AppearanceHeader.FontSizeDelta")));
            this.gcCommand.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gcCommand.AppearanceHeader.FontStyleDelta")));
            this.gcCommand.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gcCommand.AppearanceHeader.GradientMode")));
            this.gcCommand.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gcCommand.AppearanceHeader.Image")));
            this.gcCommand.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCommand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcCommand, "gcCommand");
            this.gcCommand.ColumnEdit = this.repCmd;
            this.gcCommand.FieldName = "Command";
            this.gcCommand.Name = "gcCommand";
            this.gcCommand.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCommand.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repCmd
            // 
            resources.ApplyResources(this.repCmd, "repCmd");
            this.repCmd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repCmd.Buttons"))))});
            this.repCmd.Items.AddRange(new object[] {
            resources.GetString("repCmd.Items"),
            resources.GetString("repCmd.Items1"),
            resources.GetString("repCmd.Items2"),
            resources.GetString("repCmd.Items3"),
            resources.GetString("repCmd.Items4")});
            this.repCmd.Name = "repCmd";
            this.repCmd.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gcData_1
            // 
            this.gcData_1.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gcData_1.AppearanceCell.BackColor")));
            this.gcData_1.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("gcData_1.AppearanceCell.FontSizeDelta")));
            this.gcData_1.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gcData_1.AppearanceCell.FontStyleDelta")));
            this.gcData_1.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gcData_1.AppearanceCell.GradientMode")));
            this.gcData_1.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("gcData_1.AppearanceCell.Image")));
            this.gcData_1.AppearanceCell.Options.UseBackColor = true;
            this.gcData_1.AppearanceCell.Options.UseTextOptions = true;
            this.gcData_1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcData_1.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gcData_1.AppearanceHeader.FontSizeDelta")));
            this.gcData_1.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gcData_1.AppearanceHeader.FontStyleDelta")));
            this.gcData_1.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gcData_1.AppearanceHeader.GradientMode")));
            this.gcData_1.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gcData_1.AppearanceHeader.Image")));
            this.gcData_1.AppearanceHeader.Options.UseTextOptions = true;
            this.gcData_1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcData_1, "gcData_1");
            this.gcData_1.FieldName = "Data1";
            this.gcData_1.Name = "gcData_1";
            this.gcData_1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcData_1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gcData_2
            // 
            this.gcData_2.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gcData_2.AppearanceCell.BackColor")));
            this.gcData_2.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("gcData_2.AppearanceCell.FontSizeDelta")));
            this.gcData_2.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gcData_2.AppearanceCell.FontStyleDelta")));
            this.gcData_2.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gcData_2.AppearanceCell.GradientMode")));
            this.gcData_2.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("gcData_2.AppearanceCell.Image")));
            this.gcData_2.AppearanceCell.Options.UseBackColor = true;
            this.gcData_2.AppearanceCell.Options.UseTextOptions = true;
            this.gcData_2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcData_2.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gcData_2.AppearanceHeader.FontSizeDelta")));
            this.gcData_2.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gcData_2.AppearanceHeader.FontStyleDelta")));
            this.gcData_2.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gcData_2.AppearanceHeader.GradientMode")));
            this.gcData_2.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gcData_2.AppearanceHeader.Image")));
            this.gcData_2.AppearanceHeader.Options.UseTextOptions = true;
            this.gcData_2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcData_2, "gcData_2");
            this.gcData_2.FieldName = "Data2";
            this.gcData_2.Name = "gcData_2";
            this.gcData_2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcData_2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridModels
            // 
            resources.ApplyResources(this.gridModels, "gridModels");
            this.gridModels.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridModels.EmbeddedNavigator.AccessibleDescription");
            this.gridModels.EmbeddedNavigator.AccessibleName = resources.GetString("gridModels.EmbeddedNavigator.AccessibleName");
            this.gridModels.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridModels.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridModels.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridModels.EmbeddedNavigator.Anchor")));
            this.gridModels.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridModels.EmbeddedNavigator.BackgroundImage")));
            this.gridModels.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridModels.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridModels.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridModels.EmbeddedNavigator.ImeMode")));
            this.gridModels.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridModels.EmbeddedNavigator.MaximumSize")));
            this.gridModels.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridModels.EmbeddedNavigator.TextLocation")));
            this.gridModels.EmbeddedNavigator.ToolTip = resources.GetString("gridModels.EmbeddedNavigator.ToolTip");
            this.gridModels.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridModels.EmbeddedNavigator.ToolTipIconType")));
            this.gridModels.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridModels.EmbeddedNavigator.ToolTipTitle");
            this.gridModels.MainView = this.gridView2;
            this.gridModels.Name = "gridModels";
            this.gridModels.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCmd,
            this.repData2_Input,
            this.repData2_Output,
            this.repData1_Fasten,
            this.repData2_Fasten,
            this.rep_notUse,
            this.repData2_Delay,
            this.repData1_Input,
            this.repData1_Output,
            this.repData2});
            this.gridModels.ToolTipController = this.ttCommand;
            this.gridModels.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gridModels.Paint += new System.Windows.Forms.PaintEventHandler(this.gridModels_Paint);
            // 
            // repData2_Input
            // 
            resources.ApplyResources(this.repData2_Input, "repData2_Input");
            this.repData2_Input.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repData2_Input.Buttons"))))});
            this.repData2_Input.Items.AddRange(new object[] {
            resources.GetString("repData2_Input.Items"),
            resources.GetString("repData2_Input.Items1"),
            resources.GetString("repData2_Input.Items2"),
            resources.GetString("repData2_Input.Items3"),
            resources.GetString("repData2_Input.Items4")});
            this.repData2_Input.Name = "repData2_Input";
            // 
            // repData2_Output
            // 
            resources.ApplyResources(this.repData2_Output, "repData2_Output");
            this.repData2_Output.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repData2_Output.Buttons"))))});
            this.repData2_Output.Items.AddRange(new object[] {
            resources.GetString("repData2_Output.Items"),
            resources.GetString("repData2_Output.Items1"),
            resources.GetString("repData2_Output.Items2"),
            resources.GetString("repData2_Output.Items3"),
            resources.GetString("repData2_Output.Items4")});
            this.repData2_Output.Name = "repData2_Output";
            // 
            // repData1_Fasten
            // 
            resources.ApplyResources(this.repData1_Fasten, "repData1_Fasten");
            this.repData1_Fasten.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repData1_Fasten.Buttons"))))});
            this.repData1_Fasten.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repData1_Fasten.Mask.AutoComplete")));
            this.repData1_Fasten.Mask.BeepOnError = ((bool)(resources.GetObject("repData1_Fasten.Mask.BeepOnError")));
            this.repData1_Fasten.Mask.EditMask = resources.GetString("repData1_Fasten.Mask.EditMask");
            this.repData1_Fasten.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repData1_Fasten.Mask.IgnoreMaskBlank")));
            this.repData1_Fasten.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repData1_Fasten.Mask.MaskType")));
            this.repData1_Fasten.Mask.PlaceHolder = ((char)(resources.GetObject("repData1_Fasten.Mask.PlaceHolder")));
            this.repData1_Fasten.Mask.SaveLiteral = ((bool)(resources.GetObject("repData1_Fasten.Mask.SaveLiteral")));
            this.repData1_Fasten.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repData1_Fasten.Mask.ShowPlaceHolders")));
            this.repData1_Fasten.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repData1_Fasten.Mask.UseMaskAsDisplayFormat")));
            this.repData1_Fasten.MaxValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.repData1_Fasten.Name = "repData1_Fasten";
            // 
            // repData2_Fasten
            // 
            resources.ApplyResources(this.repData2_Fasten, "repData2_Fasten");
            this.repData2_Fasten.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repData2_Fasten.Buttons"))))});
            this.repData2_Fasten.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repData2_Fasten.Mask.AutoComplete")));
            this.repData2_Fasten.Mask.BeepOnError = ((bool)(resources.GetObject("repData2_Fasten.Mask.BeepOnError")));
            this.repData2_Fasten.Mask.EditMask = resources.GetString("repData2_Fasten.Mask.EditMask");
            this.repData2_Fasten.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repData2_Fasten.Mask.IgnoreMaskBlank")));
            this.repData2_Fasten.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repData2_Fasten.Mask.MaskType")));
            this.repData2_Fasten.Mask.PlaceHolder = ((char)(resources.GetObject("repData2_Fasten.Mask.PlaceHolder")));
            this.repData2_Fasten.Mask.SaveLiteral = ((bool)(resources.GetObject("repData2_Fasten.Mask.SaveLiteral")));
            this.repData2_Fasten.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repData2_Fasten.Mask.ShowPlaceHolders")));
            this.repData2_Fasten.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repData2_Fasten.Mask.UseMaskAsDisplayFormat")));
            this.repData2_Fasten.MaxValue = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.repData2_Fasten.Name = "repData2_Fasten";
            // 
            // rep_notUse
            // 
            resources.ApplyResources(this.rep_notUse, "rep_notUse");
            this.rep_notUse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rep_notUse.Buttons"))))});
            this.rep_notUse.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("rep_notUse.Mask.AutoComplete")));
            this.rep_notUse.Mask.BeepOnError = ((bool)(resources.GetObject("rep_notUse.Mask.BeepOnError")));
            this.rep_notUse.Mask.EditMask = resources.GetString("rep_notUse.Mask.EditMask");
            this.rep_notUse.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("rep_notUse.Mask.IgnoreMaskBlank")));
            this.rep_notUse.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("rep_notUse.Mask.MaskType")));
            this.rep_notUse.Mask.PlaceHolder = ((char)(resources.GetObject("rep_notUse.Mask.PlaceHolder")));
            this.rep_notUse.Mask.SaveLiteral = ((bool)(resources.GetObject("rep_notUse.Mask.SaveLiteral")));
            this.rep_notUse.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("rep_notUse.Mask.ShowPlaceHolders")));
            this.rep_notUse.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("rep_notUse.Mask.UseMaskAsDisplayFormat")));
            this.rep_notUse.Name = "rep_notUse";
            this.rep_notUse.ReadOnly = true;
            this.rep_notUse.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repData2_Delay
            // 
            resources.ApplyResources(this.repData2_Delay, "repData2_Delay");
            this.repData2_Delay.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repData2_Delay.Buttons"))))});
            this.repData2_Delay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.repData2_Delay.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repData2_Delay.Mask.AutoComplete")));
            this.repData2_Delay.Mask.BeepOnError = ((bool)(resources.GetObject("repData2_Delay.Mask.BeepOnError")));
            this.repData2_Delay.Mask.EditMask = resources.GetString("repData2_Delay.Mask.EditMask");
            this.repData2_Delay.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repData2_Delay.Mask.IgnoreMaskBlank")));
            this.repData2_Delay.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repData2_Delay.Mask.MaskType")));
            this.repData2_Delay.Mask.PlaceHolder = ((char)(resources.GetObject("repData2_Delay.Mask.PlaceHolder")));
            this.repData2_Delay.Mask.SaveLiteral = ((bool)(resources.GetObject("repData2_Delay.Mask.SaveLiteral")));
            this.repData2_Delay.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repData2_Delay.Mask.ShowPlaceHolders")));
            this.repData2_Delay.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repData2_Delay.Mask.UseMaskAsDisplayFormat")));
            this.repData2_Delay.MaxValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.repData2_Delay.Name = "repData2_Delay";
            // 
            // repData1_Input
            // 
            resources.ApplyResources(this.repData1_Input, "repData1_Input");
            this.repData1_Input.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repData1_Input.Buttons"))))});
            this.repData1_Input.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repData1_Input.Mask.AutoComplete")));
            this.repData1_Input.Mask.BeepOnError = ((bool)(resources.GetObject("repData1_Input.Mask.BeepOnError")));
            this.repData1_Input.Mask.EditMask = resources.GetString("repData1_Input.Mask.EditMask");
            this.repData1_Input.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repData1_Input.Mask.IgnoreMaskBlank")));
            this.repData1_Input.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repData1_Input.Mask.MaskType")));
            this.repData1_Input.Mask.PlaceHolder = ((char)(resources.GetObject("repData1_Input.Mask.PlaceHolder")));
            this.repData1_Input.Mask.SaveLiteral = ((bool)(resources.GetObject("repData1_Input.Mask.SaveLiteral")));
            this.repData1_Input.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repData1_Input.Mask.ShowPlaceHolders")));
            this.repData1_Input.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repData1_Input.Mask.UseMaskAsDisplayFormat")));
            this.repData1_Input.MaxValue = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.repData1_Input.Name = "repData1_Input";
            // 
            // repData1_Output
            // 
            resources.ApplyResources(this.repData1_Output, "repData1_Output");
            this.repData1_Output.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repData1_Output.Buttons"))))});
            this.repData1_Output.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repData1_Output.Mask.AutoComplete")));
            this.repData1_Output.Mask.BeepOnError = ((bool)(resources.GetObject("repData1_Output.Mask.BeepOnError")));
            this.repData1_Output.Mask.EditMask = resources.GetString("repData1_Output.Mask.EditMask");
            this.repData1_Output.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repData1_Output.Mask.IgnoreMaskBlank")));
            this.repData1_Output.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repData1_Output.Mask.MaskType")));
            this.repData1_Output.Mask.PlaceHolder = ((char)(resources.GetObject("repData1_Output.Mask.PlaceHolder")));
            this.repData1_Output.Mask.SaveLiteral = ((bool)(resources.GetObject("repData1_Output.Mask.SaveLiteral")));
            this.repData1_Output.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repData1_Output.Mask.ShowPlaceHolders")));
            this.repData1_Output.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repData1_Output.Mask.UseMaskAsDisplayFormat")));
            this.repData1_Output.MaxValue = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.repData1_Output.Name = "repData1_Output";
            // 
            // repData2
            // 
            resources.ApplyResources(this.repData2, "repData2");
            this.repData2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repData2.Buttons"))))});
            this.repData2.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repData2.Mask.AutoComplete")));
            this.repData2.Mask.BeepOnError = ((bool)(resources.GetObject("repData2.Mask.BeepOnError")));
            this.repData2.Mask.EditMask = resources.GetString("repData2.Mask.EditMask");
            this.repData2.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repData2.Mask.IgnoreMaskBlank")));
            this.repData2.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repData2.Mask.MaskType")));
            this.repData2.Mask.PlaceHolder = ((char)(resources.GetObject("repData2.Mask.PlaceHolder")));
            this.repData2.Mask.SaveLiteral = ((bool)(resources.GetObject("repData2.Mask.SaveLiteral")));
            this.repData2.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repData2.Mask.ShowPlaceHolders")));
            this.repData2.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repData2.Mask.UseMaskAsDisplayFormat")));
            this.repData2.MaxValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.repData2.Name = "repData2";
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
            // colPresetNo
            // 
            resources.ApplyResources(this.colPresetNo, "colPresetNo");
            this.colPresetNo.FieldName = "PresetNo";
            this.colPresetNo.Name = "colPresetNo";
            this.colPresetNo.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            // 
            // UCSettingModel
            // 
            resources.ApplyResources(this, "$this");
            this.ttCommand.SetAllowHtmlText(this, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("$this.AllowHtmlText"))));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridModels);
            this.Controls.Add(this.panelControl2);
            this.Name = "UCSettingModel";
            this.ttCommand.SetTitle(this, resources.GetString("$this.Title"));
            this.ttCommand.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.ttCommand.SetToolTipIconType(this, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("$this.ToolTipIconType"))));
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridModels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repData2_Input)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repData2_Output)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repData1_Fasten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repData2_Fasten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_notUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repData2_Delay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repData1_Input)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repData1_Output)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repData2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.GridControl gridModels;
        private DevExpress.XtraGrid.Columns.GridColumn colPresetNo;
        private DevExpress.XtraEditors.SimpleButton btRefreash;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gcModelNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcStpeNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcCommand;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmd;
        private DevExpress.XtraGrid.Columns.GridColumn gcData_1;
        private DevExpress.XtraGrid.Columns.GridColumn gcData_2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repData2_Input;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repData2_Output;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repData1_Fasten;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repData2_Fasten;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_notUse;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repData2_Delay;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repData1_Input;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repData1_Output;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repData2;
        private DevExpress.Utils.ToolTipController ttCommand;
    }
}
