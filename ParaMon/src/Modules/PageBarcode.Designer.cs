namespace ParaMon.Modules {
    partial class PageBarcode {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageBarcode));
            this.gcBarcode = new DevExpress.XtraGrid.GridControl();
            this.gvBarcode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repPreset = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repPos = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repBarcode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.pgLoading = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btClearAll = new DevExpress.XtraEditors.SimpleButton();
            this.btClear = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPreset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBarcode)).BeginInit();
            this.SuspendLayout();
            // 
            // gcBarcode
            // 
            resources.ApplyResources(this.gcBarcode, "gcBarcode");
            this.gcBarcode.MainView = this.gvBarcode;
            this.gcBarcode.Name = "gcBarcode";
            this.gcBarcode.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repPreset,
            this.repPos,
            this.repBarcode});
            this.gcBarcode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBarcode});
            this.gcBarcode.DoubleClick += new System.EventHandler(this.gcBarcode_DoubleClick);
            // 
            // gvBarcode
            // 
            this.gvBarcode.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIndex,
            this.colPreset,
            this.colStart,
            this.colEnd,
            this.colBarcode});
            this.gvBarcode.GridControl = this.gcBarcode;
            this.gvBarcode.Name = "gvBarcode";
            this.gvBarcode.OptionsCustomization.AllowFilter = false;
            this.gvBarcode.OptionsCustomization.AllowGroup = false;
            this.gvBarcode.OptionsCustomization.AllowSort = false;
            this.gvBarcode.OptionsMenu.EnableColumnMenu = false;
            this.gvBarcode.OptionsView.ShowDetailButtons = false;
            this.gvBarcode.OptionsView.ShowGroupPanel = false;
            this.gvBarcode.RowHeight = 30;
            // 
            // colIndex
            // 
            this.colIndex.AppearanceCell.Options.UseTextOptions = true;
            this.colIndex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIndex.AppearanceHeader.Options.UseTextOptions = true;
            this.colIndex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colIndex, "colIndex");
            this.colIndex.FieldName = "Index";
            this.colIndex.Name = "colIndex";
            this.colIndex.OptionsColumn.AllowEdit = false;
            this.colIndex.OptionsColumn.AllowMove = false;
            this.colIndex.OptionsColumn.ReadOnly = true;
            // 
            // colPreset
            // 
            this.colPreset.AppearanceCell.Options.UseTextOptions = true;
            this.colPreset.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPreset.AppearanceHeader.Options.UseTextOptions = true;
            this.colPreset.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colPreset, "colPreset");
            this.colPreset.FieldName = "Preset";
            this.colPreset.Name = "colPreset";
            this.colPreset.OptionsColumn.AllowEdit = false;
            this.colPreset.OptionsColumn.AllowMove = false;
            this.colPreset.OptionsColumn.ReadOnly = true;
            // 
            // colStart
            // 
            this.colStart.AppearanceCell.Options.UseTextOptions = true;
            this.colStart.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStart.AppearanceHeader.Options.UseTextOptions = true;
            this.colStart.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colStart, "colStart");
            this.colStart.FieldName = "Start";
            this.colStart.Name = "colStart";
            this.colStart.OptionsColumn.AllowEdit = false;
            this.colStart.OptionsColumn.AllowMove = false;
            this.colStart.OptionsColumn.ReadOnly = true;
            // 
            // colEnd
            // 
            this.colEnd.AppearanceCell.Options.UseTextOptions = true;
            this.colEnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.colEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colEnd, "colEnd");
            this.colEnd.FieldName = "End";
            this.colEnd.Name = "colEnd";
            this.colEnd.OptionsColumn.AllowEdit = false;
            this.colEnd.OptionsColumn.AllowMove = false;
            this.colEnd.OptionsColumn.ReadOnly = true;
            // 
            // colBarcode
            // 
            this.colBarcode.AppearanceCell.Options.UseTextOptions = true;
            this.colBarcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarcode.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarcode, "colBarcode");
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
            this.colBarcode.OptionsColumn.AllowMove = false;
            this.colBarcode.OptionsColumn.ReadOnly = true;
            // 
            // repPreset
            // 
            resources.ApplyResources(this.repPreset, "repPreset");
            this.repPreset.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repPreset.Buttons"))))});
            this.repPreset.MaxValue = new decimal(new int[] {
            17,
            0,
            0,
            0});
            this.repPreset.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repPreset.Name = "repPreset";
            // 
            // repPos
            // 
            resources.ApplyResources(this.repPos, "repPos");
            this.repPos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repPos.Buttons"))))});
            this.repPos.MaxValue = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.repPos.Name = "repPos";
            // 
            // repBarcode
            // 
            resources.ApplyResources(this.repBarcode, "repBarcode");
            this.repBarcode.MaxLength = 32;
            this.repBarcode.Name = "repBarcode";
            // 
            // pgLoading
            // 
            resources.ApplyResources(this.pgLoading, "pgLoading");
            this.pgLoading.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgLoading.Appearance.Options.UseBackColor = true;
            this.pgLoading.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.pgLoading.Name = "pgLoading";
            this.pgLoading.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Line;
            // 
            // btEdit
            // 
            resources.ApplyResources(this.btEdit, "btEdit");
            this.btEdit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btEdit.Appearance.Font")));
            this.btEdit.Appearance.Options.UseFont = true;
            this.btEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btEdit.ImageOptions.Image")));
            this.btEdit.Name = "btEdit";
            this.btEdit.Click += new System.EventHandler(this.btBarcodeAction_Click);
            // 
            // btClearAll
            // 
            resources.ApplyResources(this.btClearAll, "btClearAll");
            this.btClearAll.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btClearAll.Appearance.Font")));
            this.btClearAll.Appearance.Options.UseFont = true;
            this.btClearAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btClearAll.ImageOptions.Image")));
            this.btClearAll.Name = "btClearAll";
            this.btClearAll.Click += new System.EventHandler(this.btBarcodeAction_Click);
            // 
            // btClear
            // 
            resources.ApplyResources(this.btClear, "btClear");
            this.btClear.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btClear.Appearance.Font")));
            this.btClear.Appearance.Options.UseFont = true;
            this.btClear.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btClear.ImageOptions.Image")));
            this.btClear.Name = "btClear";
            this.btClear.Click += new System.EventHandler(this.btBarcodeAction_Click);
            // 
            // PageBarcode
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcBarcode);
            this.Controls.Add(this.pgLoading);
            this.Controls.Add(this.btEdit);
            this.Controls.Add(this.btClearAll);
            this.Controls.Add(this.btClear);
            this.Name = "PageBarcode";
            this.Load += new System.EventHandler(this.PageBarcode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPreset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBarcode)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraGrid.GridControl gcBarcode;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colPreset;
        private DevExpress.XtraGrid.Columns.GridColumn colStart;
        private DevExpress.XtraGrid.Columns.GridColumn colEnd;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repPreset;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repPos;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repBarcode;
        private DevExpress.XtraWaitForm.ProgressPanel pgLoading;
        private DevExpress.XtraEditors.SimpleButton btEdit;
        private DevExpress.XtraEditors.SimpleButton btClearAll;
        private DevExpress.XtraEditors.SimpleButton btClear;
    }
}
