namespace ParaMon.Forms
{
    partial class FormBarcodeJob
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBarcodeJob));
            this.lbBarcode = new DevExpress.XtraEditors.LabelControl();
            this.tbBarcode = new DevExpress.XtraEditors.TextEdit();
            this.btSave = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tbEnd = new DevExpress.XtraEditors.SpinEdit();
            this.lbEnd = new DevExpress.XtraEditors.LabelControl();
            this.tbStart = new DevExpress.XtraEditors.SpinEdit();
            this.lbStart = new DevExpress.XtraEditors.LabelControl();
            this.tbJob = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gvJob = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lbJob = new DevExpress.XtraEditors.LabelControl();
            this.colJobIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobTotalSteps = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobTotalScrews = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tbBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbJob.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJob)).BeginInit();
            this.SuspendLayout();
            // 
            // lbBarcode
            // 
            resources.ApplyResources(this.lbBarcode, "lbBarcode");
            this.lbBarcode.Name = "lbBarcode";
            // 
            // tbBarcode
            // 
            resources.ApplyResources(this.tbBarcode, "tbBarcode");
            this.tbBarcode.Name = "tbBarcode";
            this.tbBarcode.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbBarcode.Properties.Appearance.Font")));
            this.tbBarcode.Properties.Appearance.Options.UseFont = true;
            this.tbBarcode.Properties.Appearance.Options.UseTextOptions = true;
            this.tbBarcode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbBarcode.Properties.MaxLength = 32;
            this.tbBarcode.EditValueChanged += new System.EventHandler(this.tbBarcode_EditValueChanged);
            // 
            // btSave
            // 
            this.btSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btSave.ImageOptions.SvgImage")));
            this.btSave.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            resources.ApplyResources(this.btSave, "btSave");
            this.btSave.Name = "btSave";
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btCancel.ImageOptions.SvgImage")));
            this.btCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            resources.ApplyResources(this.btCancel, "btCancel");
            this.btCancel.Name = "btCancel";
            // 
            // tbEnd
            // 
            resources.ApplyResources(this.tbEnd, "tbEnd");
            this.tbEnd.Name = "tbEnd";
            this.tbEnd.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbEnd.Properties.Appearance.Font")));
            this.tbEnd.Properties.Appearance.Options.UseFont = true;
            this.tbEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.tbEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbEnd.Properties.Buttons"))))});
            this.tbEnd.Properties.IsFloatValue = false;
            this.tbEnd.Properties.Mask.EditMask = resources.GetString("tbEnd.Properties.Mask.EditMask");
            this.tbEnd.Properties.MaxValue = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.tbEnd.ValueChanged += new System.EventHandler(this.tbBarcode_EditValueChanged);
            // 
            // lbEnd
            // 
            resources.ApplyResources(this.lbEnd, "lbEnd");
            this.lbEnd.Name = "lbEnd";
            // 
            // tbStart
            // 
            resources.ApplyResources(this.tbStart, "tbStart");
            this.tbStart.Name = "tbStart";
            this.tbStart.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbStart.Properties.Appearance.Font")));
            this.tbStart.Properties.Appearance.Options.UseFont = true;
            this.tbStart.Properties.Appearance.Options.UseTextOptions = true;
            this.tbStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbStart.Properties.Buttons"))))});
            this.tbStart.Properties.IsFloatValue = false;
            this.tbStart.Properties.Mask.EditMask = resources.GetString("tbStart.Properties.Mask.EditMask");
            this.tbStart.Properties.MaxValue = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.tbStart.ValueChanged += new System.EventHandler(this.tbBarcode_EditValueChanged);
            // 
            // lbStart
            // 
            resources.ApplyResources(this.lbStart, "lbStart");
            this.lbStart.Name = "lbStart";
            // 
            // tbJob
            // 
            resources.ApplyResources(this.tbJob, "tbJob");
            this.tbJob.Name = "tbJob";
            this.tbJob.Properties.AutoHeight = ((bool)(resources.GetObject("tbJob.Properties.AutoHeight")));
            this.tbJob.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbJob.Properties.Buttons"))))});
            this.tbJob.Properties.DisplayMember = "Name";
            this.tbJob.Properties.NullText = resources.GetString("tbJob.Properties.NullText");
            this.tbJob.Properties.PopupView = this.gvJob;
            this.tbJob.Properties.ValueMember = "Index";
            this.tbJob.EditValueChanged += new System.EventHandler(this.tbBarcode_EditValueChanged);
            this.tbJob.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbJob_CustomDisplayText);
            // 
            // gvJob
            // 
            this.gvJob.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colJobIndex,
            this.colJobName,
            this.colJobTotalSteps,
            this.colJobTotalScrews});
            this.gvJob.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvJob.Name = "gvJob";
            this.gvJob.OptionsBehavior.Editable = false;
            this.gvJob.OptionsBehavior.ReadOnly = true;
            this.gvJob.OptionsCustomization.AllowGroup = false;
            this.gvJob.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvJob.OptionsView.ShowGroupPanel = false;
            this.gvJob.OptionsView.ShowIndicator = false;
            this.gvJob.RowHeight = 30;
            // 
            // lbJob
            // 
            resources.ApplyResources(this.lbJob, "lbJob");
            this.lbJob.Name = "lbJob";
            // 
            // colJobIndex
            // 
            this.colJobIndex.AppearanceCell.Options.UseTextOptions = true;
            this.colJobIndex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colJobIndex.AppearanceHeader.Options.UseTextOptions = true;
            this.colJobIndex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colJobIndex, "colJobIndex");
            this.colJobIndex.FieldName = "Index";
            this.colJobIndex.Name = "colJobIndex";
            // 
            // colJobName
            // 
            this.colJobName.AppearanceHeader.Options.UseTextOptions = true;
            this.colJobName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colJobName, "colJobName");
            this.colJobName.FieldName = "Name";
            this.colJobName.Name = "colJobName";
            // 
            // colJobTotalSteps
            // 
            this.colJobTotalSteps.AppearanceCell.Options.UseTextOptions = true;
            this.colJobTotalSteps.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colJobTotalSteps.AppearanceHeader.Options.UseTextOptions = true;
            this.colJobTotalSteps.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colJobTotalSteps, "colJobTotalSteps");
            this.colJobTotalSteps.FieldName = "TotalSteps";
            this.colJobTotalSteps.Name = "colJobTotalSteps";
            // 
            // colJobTotalScrews
            // 
            this.colJobTotalScrews.AppearanceCell.Options.UseTextOptions = true;
            this.colJobTotalScrews.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colJobTotalScrews.AppearanceHeader.Options.UseTextOptions = true;
            this.colJobTotalScrews.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colJobTotalScrews, "colJobTotalScrews");
            this.colJobTotalScrews.FieldName = "TotalScrews";
            this.colJobTotalScrews.Name = "colJobTotalScrews";
            // 
            // FormBarcodeJob
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbJob);
            this.Controls.Add(this.tbJob);
            this.Controls.Add(this.tbEnd);
            this.Controls.Add(this.lbEnd);
            this.Controls.Add(this.tbStart);
            this.Controls.Add(this.lbStart);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.lbBarcode);
            this.Controls.Add(this.tbBarcode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormBarcodeJob.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBarcodeJob";
            this.Load += new System.EventHandler(this.FormBarcodeJob_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbJob.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJob)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lbBarcode;
        private DevExpress.XtraEditors.TextEdit tbBarcode;
        private DevExpress.XtraEditors.SimpleButton btSave;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraEditors.SpinEdit tbEnd;
        private DevExpress.XtraEditors.LabelControl lbEnd;
        private DevExpress.XtraEditors.SpinEdit tbStart;
        private DevExpress.XtraEditors.LabelControl lbStart;
        private DevExpress.XtraEditors.GridLookUpEdit tbJob;
        private DevExpress.XtraGrid.Views.Grid.GridView gvJob;
        private DevExpress.XtraEditors.LabelControl lbJob;
        private DevExpress.XtraGrid.Columns.GridColumn colJobIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colJobName;
        private DevExpress.XtraGrid.Columns.GridColumn colJobTotalSteps;
        private DevExpress.XtraGrid.Columns.GridColumn colJobTotalScrews;
    }
}
