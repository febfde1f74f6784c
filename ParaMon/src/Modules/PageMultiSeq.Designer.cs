namespace ParaMon.Modules
{
    partial class PageMultiSeq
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageMultiSeq));
            this.gcMS = new DevExpress.XtraGrid.GridControl();
            this.gvMS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMsStepNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMsCommand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMsValue = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMS)).BeginInit();
            this.SuspendLayout();
            // 
            // gcMS
            // 
            resources.ApplyResources(this.gcMS, "gcMS");
            this.gcMS.MainView = this.gvMS;
            this.gcMS.Name = "gcMS";
            this.gcMS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMS});
            // 
            // gvMS
            // 
            this.gvMS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMsNo,
            this.colMsStepNo,
            this.colMsCommand,
            this.colMsValue});
            this.gvMS.DetailHeight = 375;
            this.gvMS.GridControl = this.gcMS;
            this.gvMS.GroupCount = 1;
            this.gvMS.GroupRowHeight = 27;
            this.gvMS.Name = "gvMS";
            this.gvMS.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvMS.OptionsCustomization.AllowFilter = false;
            this.gvMS.RowHeight = 32;
            this.gvMS.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colMsNo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvMS.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvMS_CellValueChanged);
            this.gvMS.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvMS_CustomColumnDisplayText);
            this.gvMS.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvMs_ValidatingEditor);
            // 
            // colMsNo
            // 
            this.colMsNo.AppearanceCell.Options.UseTextOptions = true;
            this.colMsNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMsNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colMsNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colMsNo, "colMsNo");
            this.colMsNo.FieldName = "Ms";
            this.colMsNo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("colMsNo.ImageOptions.Image")));
            this.colMsNo.Name = "colMsNo";
            this.colMsNo.OptionsColumn.AllowEdit = false;
            this.colMsNo.OptionsColumn.ReadOnly = true;
            // 
            // colMsStepNo
            // 
            this.colMsStepNo.AppearanceCell.Options.UseTextOptions = true;
            this.colMsStepNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colMsStepNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colMsStepNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colMsStepNo, "colMsStepNo");
            this.colMsStepNo.DisplayFormat.FormatString = "Step {0}";
            this.colMsStepNo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMsStepNo.FieldName = "Step";
            this.colMsStepNo.Name = "colMsStepNo";
            this.colMsStepNo.OptionsColumn.AllowEdit = false;
            this.colMsStepNo.OptionsColumn.ReadOnly = true;
            // 
            // colMsCommand
            // 
            this.colMsCommand.AppearanceCell.Options.UseTextOptions = true;
            this.colMsCommand.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMsCommand.AppearanceHeader.Options.UseTextOptions = true;
            this.colMsCommand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colMsCommand, "colMsCommand");
            this.colMsCommand.FieldName = "Command";
            this.colMsCommand.Name = "colMsCommand";
            // 
            // colMsValue
            // 
            this.colMsValue.AppearanceCell.Options.UseTextOptions = true;
            this.colMsValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMsValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colMsValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colMsValue, "colMsValue");
            this.colMsValue.FieldName = "StepValue";
            this.colMsValue.Name = "colMsValue";
            // 
            // PageMultiSeq
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcMS);
            this.Name = "PageMultiSeq";
            this.Load += new System.EventHandler(this.PageMultiSeq_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMS)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcMS;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMS;
        private DevExpress.XtraGrid.Columns.GridColumn colMsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colMsStepNo;
        private DevExpress.XtraGrid.Columns.GridColumn colMsCommand;
        private DevExpress.XtraGrid.Columns.GridColumn colMsValue;
    }
}
