namespace ParaMon.Forms
{
    partial class FormUpdate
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.LabelControl lbVersion;
            DevExpress.XtraEditors.LabelControl lbType;
            DevExpress.XtraEditors.LabelControl lbCurrent;
            DevExpress.XtraEditors.LabelControl lbSelected;
            DevExpress.XtraEditors.SeparatorControl sep;
            DevExpress.XtraEditors.LabelControl lbDesc;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUpdate));
            this.gcVersion = new DevExpress.XtraGrid.GridControl();
            this.gvVersion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btSelected = new DevExpress.XtraEditors.SimpleButton();
            this.pgDownload = new DevExpress.XtraEditors.ProgressBarControl();
            this.tbCurrent = new DevExpress.XtraEditors.TextEdit();
            this.tbSelected = new DevExpress.XtraEditors.TextEdit();
            this.iconCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.tbDesc = new DevExpress.XtraEditors.MemoEdit();
            this.tbType = new DevExpress.XtraEditors.LookUpEdit();
            lbVersion = new DevExpress.XtraEditors.LabelControl();
            lbType = new DevExpress.XtraEditors.LabelControl();
            lbCurrent = new DevExpress.XtraEditors.LabelControl();
            lbSelected = new DevExpress.XtraEditors.LabelControl();
            sep = new DevExpress.XtraEditors.SeparatorControl();
            lbDesc = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(sep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgDownload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSelected.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbVersion
            // 
            lbVersion.Location = new System.Drawing.Point(13, 69);
            lbVersion.Name = "lbVersion";
            lbVersion.Size = new System.Drawing.Size(58, 14);
            lbVersion.TabIndex = 1;
            lbVersion.Text = "Version list";
            // 
            // lbType
            // 
            lbType.Location = new System.Drawing.Point(13, 13);
            lbType.Name = "lbType";
            lbType.Size = new System.Drawing.Size(28, 14);
            lbType.TabIndex = 3;
            lbType.Text = "Type";
            // 
            // lbCurrent
            // 
            lbCurrent.Location = new System.Drawing.Point(295, 13);
            lbCurrent.Name = "lbCurrent";
            lbCurrent.Size = new System.Drawing.Size(83, 14);
            lbCurrent.TabIndex = 5;
            lbCurrent.Text = "Current version";
            // 
            // lbSelected
            // 
            lbSelected.Location = new System.Drawing.Point(295, 69);
            lbSelected.Name = "lbSelected";
            lbSelected.Size = new System.Drawing.Size(90, 14);
            lbSelected.TabIndex = 7;
            lbSelected.Text = "Selected version";
            // 
            // sep
            // 
            sep.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            sep.Location = new System.Drawing.Point(269, 13);
            sep.Name = "sep";
            sep.Size = new System.Drawing.Size(20, 382);
            sep.TabIndex = 2;
            // 
            // lbDesc
            // 
            lbDesc.Location = new System.Drawing.Point(295, 125);
            lbDesc.Name = "lbDesc";
            lbDesc.Size = new System.Drawing.Size(60, 14);
            lbDesc.TabIndex = 18;
            lbDesc.Text = "Description";
            // 
            // gcVersion
            // 
            this.gcVersion.Location = new System.Drawing.Point(13, 89);
            this.gcVersion.MainView = this.gvVersion;
            this.gcVersion.Name = "gcVersion";
            this.gcVersion.Size = new System.Drawing.Size(250, 306);
            this.gcVersion.TabIndex = 0;
            this.gcVersion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVersion});
            // 
            // gvVersion
            // 
            this.gvVersion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate,
            this.colVersion});
            this.gvVersion.GridControl = this.gcVersion;
            this.gvVersion.Name = "gvVersion";
            this.gvVersion.OptionsBehavior.Editable = false;
            this.gvVersion.OptionsCustomization.AllowFilter = false;
            this.gvVersion.OptionsView.ShowDetailButtons = false;
            this.gvVersion.OptionsView.ShowGroupPanel = false;
            this.gvVersion.OptionsView.ShowIndicator = false;
            this.gvVersion.RowHeight = 30;
            this.gvVersion.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colVersion, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvVersion.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvVersion_FocusedRowChanged);
            this.gvVersion.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvVersion_CustomColumnDisplayText);
            // 
            // colDate
            // 
            this.colDate.AppearanceCell.Options.UseTextOptions = true;
            this.colDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDate.Caption = "Date";
            this.colDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDate.FieldName = "Date";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            // 
            // colVersion
            // 
            this.colVersion.AppearanceCell.Options.UseTextOptions = true;
            this.colVersion.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVersion.AppearanceHeader.Options.UseTextOptions = true;
            this.colVersion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVersion.Caption = "Version";
            this.colVersion.FieldName = "Version";
            this.colVersion.Name = "colVersion";
            this.colVersion.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colVersion.Visible = true;
            this.colVersion.VisibleIndex = 1;
            // 
            // btSelected
            // 
            this.btSelected.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btSelected.ImageOptions.SvgImage")));
            this.btSelected.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btSelected.Location = new System.Drawing.Point(295, 350);
            this.btSelected.Name = "btSelected";
            this.btSelected.Size = new System.Drawing.Size(270, 45);
            this.btSelected.TabIndex = 9;
            this.btSelected.Text = "Download";
            this.btSelected.Click += new System.EventHandler(this.btDownload_Click);
            // 
            // pgDownload
            // 
            this.pgDownload.Location = new System.Drawing.Point(295, 314);
            this.pgDownload.Name = "pgDownload";
            this.pgDownload.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.pgDownload.Properties.ReadOnly = true;
            this.pgDownload.Properties.ShowTitle = true;
            this.pgDownload.Properties.Step = 1;
            this.pgDownload.Size = new System.Drawing.Size(270, 30);
            this.pgDownload.TabIndex = 13;
            // 
            // tbCurrent
            // 
            this.tbCurrent.EditValue = "";
            this.tbCurrent.Location = new System.Drawing.Point(295, 33);
            this.tbCurrent.Name = "tbCurrent";
            this.tbCurrent.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbCurrent.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbCurrent.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.tbCurrent.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbCurrent.Properties.AutoHeight = false;
            this.tbCurrent.Properties.ReadOnly = true;
            this.tbCurrent.Size = new System.Drawing.Size(270, 30);
            this.tbCurrent.TabIndex = 15;
            // 
            // tbSelected
            // 
            this.tbSelected.EditValue = "";
            this.tbSelected.Location = new System.Drawing.Point(295, 89);
            this.tbSelected.Name = "tbSelected";
            this.tbSelected.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbSelected.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbSelected.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.tbSelected.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbSelected.Properties.AutoHeight = false;
            this.tbSelected.Properties.ReadOnly = true;
            this.tbSelected.Size = new System.Drawing.Size(270, 30);
            this.tbSelected.TabIndex = 17;
            // 
            // iconCollection
            // 
            this.iconCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iconCollection.ImageStream")));
            this.iconCollection.Images.SetKeyName(0, "updatefield_16x16.png");
            this.iconCollection.Images.SetKeyName(1, "refreshpivottable_16x16.png");
            // 
            // tbDesc
            // 
            this.tbDesc.Location = new System.Drawing.Point(295, 145);
            this.tbDesc.Name = "tbDesc";
            this.tbDesc.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbDesc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbDesc.Properties.ReadOnly = true;
            this.tbDesc.Size = new System.Drawing.Size(270, 163);
            this.tbDesc.TabIndex = 19;
            // 
            // tbType
            // 
            this.tbType.EditValue = "";
            this.tbType.Location = new System.Drawing.Point(13, 33);
            this.tbType.Name = "tbType";
            this.tbType.Properties.Appearance.Options.UseTextOptions = true;
            this.tbType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbType.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.tbType.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbType.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.tbType.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbType.Properties.AutoHeight = false;
            this.tbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tbType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Code", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Desc", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.tbType.Properties.DisplayMember = "Desc";
            this.tbType.Properties.DropDownItemHeight = 30;
            this.tbType.Properties.NullText = "";
            this.tbType.Properties.ValueMember = "Value";
            this.tbType.Size = new System.Drawing.Size(250, 30);
            this.tbType.TabIndex = 14;
            this.tbType.EditValueChanged += new System.EventHandler(this.tbType_EditValueChanged);
            // 
            // FormUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 408);
            this.Controls.Add(this.tbDesc);
            this.Controls.Add(lbDesc);
            this.Controls.Add(this.tbSelected);
            this.Controls.Add(this.tbCurrent);
            this.Controls.Add(this.pgDownload);
            this.Controls.Add(this.btSelected);
            this.Controls.Add(lbSelected);
            this.Controls.Add(lbCurrent);
            this.Controls.Add(lbType);
            this.Controls.Add(sep);
            this.Controls.Add(lbVersion);
            this.Controls.Add(this.gcVersion);
            this.Controls.Add(this.tbType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormUpdate";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update";
            this.Load += new System.EventHandler(this.FormUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(sep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgDownload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCurrent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSelected.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gcVersion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colVersion;
        private DevExpress.XtraEditors.SimpleButton btSelected;
        private DevExpress.XtraEditors.ProgressBarControl pgDownload;
        private DevExpress.XtraEditors.TextEdit tbCurrent;
        private DevExpress.XtraEditors.TextEdit tbSelected;
        private DevExpress.Utils.ImageCollection iconCollection;
        private DevExpress.XtraEditors.MemoEdit tbDesc;
        private DevExpress.XtraEditors.LookUpEdit tbType;
    }
}
