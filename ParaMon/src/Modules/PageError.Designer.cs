namespace ParaMon.Modules
{
    partial class PageError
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageError));
            this.gcError = new DevExpress.XtraGrid.GridControl();
            this.gvError = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colErrorIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btErrors = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvError)).BeginInit();
            this.SuspendLayout();
            // 
            // gcError
            // 
            resources.ApplyResources(this.gcError, "gcError");
            this.gcError.MainView = this.gvError;
            this.gcError.Name = "gcError";
            this.gcError.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvError});
            // 
            // gvError
            // 
            this.gvError.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colErrorIndex,
            this.colErrorCode,
            this.colErrorName,
            this.colErrorDesc});
            this.gvError.GridControl = this.gcError;
            this.gvError.Name = "gvError";
            this.gvError.OptionsMenu.EnableColumnMenu = false;
            this.gvError.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gvError.OptionsView.ShowGroupPanel = false;
            this.gvError.RowHeight = 30;
            // 
            // colErrorIndex
            // 
            this.colErrorIndex.AppearanceCell.Options.UseTextOptions = true;
            this.colErrorIndex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colErrorIndex.AppearanceHeader.Options.UseTextOptions = true;
            this.colErrorIndex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colErrorIndex, "colErrorIndex");
            this.colErrorIndex.FieldName = "Index";
            this.colErrorIndex.Name = "colErrorIndex";
            this.colErrorIndex.OptionsColumn.AllowEdit = false;
            this.colErrorIndex.OptionsColumn.AllowMove = false;
            this.colErrorIndex.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colErrorIndex.OptionsColumn.ReadOnly = true;
            this.colErrorIndex.OptionsFilter.AllowFilter = false;
            // 
            // colErrorCode
            // 
            this.colErrorCode.AppearanceCell.Options.UseTextOptions = true;
            this.colErrorCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colErrorCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colErrorCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colErrorCode, "colErrorCode");
            this.colErrorCode.DisplayFormat.FormatString = "D3";
            this.colErrorCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colErrorCode.FieldName = "Code";
            this.colErrorCode.Name = "colErrorCode";
            this.colErrorCode.OptionsColumn.AllowEdit = false;
            this.colErrorCode.OptionsColumn.AllowMove = false;
            this.colErrorCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colErrorCode.OptionsColumn.ReadOnly = true;
            this.colErrorCode.OptionsFilter.AllowFilter = false;
            // 
            // colErrorName
            // 
            this.colErrorName.AppearanceCell.Options.UseTextOptions = true;
            this.colErrorName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colErrorName.AppearanceHeader.Options.UseTextOptions = true;
            this.colErrorName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colErrorName, "colErrorName");
            this.colErrorName.FieldName = "CodeName";
            this.colErrorName.Name = "colErrorName";
            this.colErrorName.OptionsColumn.AllowEdit = false;
            this.colErrorName.OptionsColumn.AllowMove = false;
            this.colErrorName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colErrorName.OptionsColumn.ReadOnly = true;
            this.colErrorName.OptionsFilter.AllowFilter = false;
            // 
            // colErrorDesc
            // 
            this.colErrorDesc.AppearanceCell.Options.UseTextOptions = true;
            this.colErrorDesc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colErrorDesc.AppearanceHeader.Options.UseTextOptions = true;
            this.colErrorDesc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colErrorDesc, "colErrorDesc");
            this.colErrorDesc.DisplayFormat.FormatString = "    {0}";
            this.colErrorDesc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colErrorDesc.FieldName = "Description";
            this.colErrorDesc.Name = "colErrorDesc";
            this.colErrorDesc.OptionsColumn.AllowEdit = false;
            this.colErrorDesc.OptionsColumn.AllowMove = false;
            this.colErrorDesc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colErrorDesc.OptionsColumn.ReadOnly = true;
            this.colErrorDesc.OptionsFilter.AllowFilter = false;
            // 
            // btErrors
            // 
            resources.ApplyResources(this.btErrors, "btErrors");
            this.btErrors.Appearance.Options.UseTextOptions = true;
            this.btErrors.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btErrors.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btErrors.ImageOptions.Image")));
            this.btErrors.Name = "btErrors";
            this.btErrors.Click += new System.EventHandler(this.btErrors_Click);
            // 
            // PageError
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btErrors);
            this.Controls.Add(this.gcError);
            this.Name = "PageError";
            ((System.ComponentModel.ISupportInitialize)(this.gcError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvError)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcError;
        private DevExpress.XtraGrid.Views.Grid.GridView gvError;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorCode;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorName;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorDesc;
        private DevExpress.XtraEditors.SimpleButton btErrors;
    }
}
