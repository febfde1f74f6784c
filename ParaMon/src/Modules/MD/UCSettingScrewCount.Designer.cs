namespace ParaMon.Modules.MD
{
    partial class UCSettingScrewCount
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            this.repModelStartType = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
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
            ((System.ComponentModel.ISupportInitialize)(this.repModelStartType)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btRefreash);
            this.panelControl2.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // btRefreash
            // 
            resources.ApplyResources(this.btRefreash, "btRefreash");
            this.btRefreash.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("btRefreash.AppearancePressed.BackColor")));
            this.btRefreash.AppearancePressed.Options.UseBackColor = true;
            this.btRefreash.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btRefreash.Image = ((System.Drawing.Image)(resources.GetObject("btRefreash.Image")));
            this.btRefreash.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btRefreash.Name = "btRefreash";
            this.btRefreash.Click += new System.EventHandler(this.btRefreash_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // gcScrewCount
            // 
            resources.ApplyResources(this.gcScrewCount, "gcScrewCount");
            this.gcScrewCount.MainView = this.gvScrewCount;
            this.gcScrewCount.Name = "gcScrewCount";
            this.gcScrewCount.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTimeLimit,
            this.repMiddleCount,
            this.repDelayTime,
            this.repTotalCount,
            this.repSensorSignal,
            this.repSensorType,
            this.repModelStartType});
            this.gcScrewCount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvScrewCount});
            this.gcScrewCount.Paint += new System.Windows.Forms.PaintEventHandler(this.gcScrewCount_Paint);
            // 
            // gvScrewCount
            // 
            this.gvScrewCount.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvScrewCount.Appearance.SelectedRow.BackColor")));
            this.gvScrewCount.Appearance.SelectedRow.Options.UseBackColor = true;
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
            this.gcAddrNo.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAddrNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcAddrNo, "gcAddrNo");
            this.gcAddrNo.FieldName = "Addr";
            this.gcAddrNo.Name = "gcAddrNo";
            this.gcAddrNo.OptionsColumn.AllowEdit = false;
            this.gcAddrNo.OptionsColumn.ReadOnly = true;
            // 
            // gcAddrName
            // 
            this.gcAddrName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAddrName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcAddrName, "gcAddrName");
            this.gcAddrName.FieldName = "Name";
            this.gcAddrName.Name = "gcAddrName";
            this.gcAddrName.OptionsColumn.AllowEdit = false;
            this.gcAddrName.OptionsColumn.ReadOnly = true;
            // 
            // gcValue
            // 
            this.gcValue.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gcValue.AppearanceCell.BackColor")));
            this.gcValue.AppearanceCell.Options.UseBackColor = true;
            this.gcValue.AppearanceCell.Options.UseTextOptions = true;
            this.gcValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcValue.AppearanceHeader.Options.UseTextOptions = true;
            this.gcValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcValue, "gcValue");
            this.gcValue.FieldName = "Value";
            this.gcValue.Name = "gcValue";
            // 
            // gcValueMin
            // 
            this.gcValueMin.AppearanceHeader.Options.UseTextOptions = true;
            this.gcValueMin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcValueMin, "gcValueMin");
            this.gcValueMin.FieldName = "Min";
            this.gcValueMin.Name = "gcValueMin";
            this.gcValueMin.OptionsColumn.AllowEdit = false;
            this.gcValueMin.OptionsColumn.ReadOnly = true;
            // 
            // gcValueMax
            // 
            this.gcValueMax.AppearanceHeader.Options.UseTextOptions = true;
            this.gcValueMax.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcValueMax, "gcValueMax");
            this.gcValueMax.FieldName = "Max";
            this.gcValueMax.Name = "gcValueMax";
            this.gcValueMax.OptionsColumn.AllowEdit = false;
            this.gcValueMax.OptionsColumn.ReadOnly = true;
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
            // repModelStartType
            // 
            this.repModelStartType.Name = "repModelStartType";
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
            ((System.ComponentModel.ISupportInitialize)(this.repModelStartType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btRefreash;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repModelStartType;


    }
}
