namespace ParaMon.Modules
{
    partial class PageModel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageModel));
            this.gcModels = new DevExpress.XtraGrid.GridControl();
            this.gvModels = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colModelNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelStepNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelCommand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelFirstValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelSecondValue = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcModels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvModels)).BeginInit();
            this.SuspendLayout();
            // 
            // gcModels
            // 
            resources.ApplyResources(this.gcModels, "gcModels");
            this.gcModels.MainView = this.gvModels;
            this.gcModels.Name = "gcModels";
            this.gcModels.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvModels});
            // 
            // gvModels
            // 
            this.gvModels.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colModelNo,
            this.colModelStepNo,
            this.colModelCommand,
            this.colModelFirstValue,
            this.colModelSecondValue});
            this.gvModels.GridControl = this.gcModels;
            this.gvModels.GroupCount = 1;
            this.gvModels.GroupRowHeight = 25;
            this.gvModels.Name = "gvModels";
            this.gvModels.OptionsCustomization.AllowFilter = false;
            this.gvModels.RowHeight = 30;
            this.gvModels.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colModelNo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvModels.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvModels_CustomRowCellEdit);
            this.gvModels.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvModel_CellValueChanged);
            this.gvModels.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvModels_CustomColumnDisplayText);
            this.gvModels.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvModel_ValidatingEditor);
            // 
            // colModelNo
            // 
            this.colModelNo.AppearanceCell.Options.UseTextOptions = true;
            this.colModelNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colModelNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colModelNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colModelNo, "colModelNo");
            this.colModelNo.FieldName = "Model";
            this.colModelNo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("colModelNo.ImageOptions.Image")));
            this.colModelNo.Name = "colModelNo";
            this.colModelNo.OptionsColumn.AllowEdit = false;
            this.colModelNo.OptionsColumn.ReadOnly = true;
            // 
            // colModelStepNo
            // 
            this.colModelStepNo.AppearanceCell.Options.UseTextOptions = true;
            this.colModelStepNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colModelStepNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colModelStepNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colModelStepNo, "colModelStepNo");
            this.colModelStepNo.DisplayFormat.FormatString = "Step {0}";
            this.colModelStepNo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colModelStepNo.FieldName = "Step";
            this.colModelStepNo.Name = "colModelStepNo";
            this.colModelStepNo.OptionsColumn.AllowEdit = false;
            this.colModelStepNo.OptionsColumn.ReadOnly = true;
            // 
            // colModelCommand
            // 
            this.colModelCommand.AppearanceCell.Options.UseTextOptions = true;
            this.colModelCommand.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colModelCommand.AppearanceHeader.Options.UseTextOptions = true;
            this.colModelCommand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colModelCommand, "colModelCommand");
            this.colModelCommand.FieldName = "Command";
            this.colModelCommand.Name = "colModelCommand";
            // 
            // colModelFirstValue
            // 
            this.colModelFirstValue.AppearanceCell.Options.UseTextOptions = true;
            this.colModelFirstValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colModelFirstValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colModelFirstValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colModelFirstValue, "colModelFirstValue");
            this.colModelFirstValue.FieldName = "FirstValue";
            this.colModelFirstValue.Name = "colModelFirstValue";
            // 
            // colModelSecondValue
            // 
            this.colModelSecondValue.AppearanceCell.Options.UseTextOptions = true;
            this.colModelSecondValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colModelSecondValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colModelSecondValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colModelSecondValue, "colModelSecondValue");
            this.colModelSecondValue.FieldName = "SecondValue";
            this.colModelSecondValue.Name = "colModelSecondValue";
            // 
            // PageModel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcModels);
            this.Name = "PageModel";
            this.Load += new System.EventHandler(this.PageModel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcModels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvModels)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcModels;
        private DevExpress.XtraGrid.Views.Grid.GridView gvModels;
        private DevExpress.XtraGrid.Columns.GridColumn colModelNo;
        private DevExpress.XtraGrid.Columns.GridColumn colModelStepNo;
        private DevExpress.XtraGrid.Columns.GridColumn colModelCommand;
        private DevExpress.XtraGrid.Columns.GridColumn colModelFirstValue;
        private DevExpress.XtraGrid.Columns.GridColumn colModelSecondValue;
    }
}
