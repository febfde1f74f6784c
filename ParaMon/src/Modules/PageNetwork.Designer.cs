namespace ParaMon.Modules
{
    partial class PageNetwork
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
            this.gcNetwork = new DevExpress.XtraVerticalGrid.VGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcNetwork)).BeginInit();
            this.SuspendLayout();
            // 
            // gcNetwork
            // 
            this.gcNetwork.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcNetwork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcNetwork.Location = new System.Drawing.Point(0, 0);
            this.gcNetwork.Name = "gcNetwork";
            this.gcNetwork.OptionsFilter.AllowFilter = false;
            this.gcNetwork.OptionsMenu.EnableContextMenu = false;
            this.gcNetwork.RecordWidth = 300;
            this.gcNetwork.RowHeaderWidth = 250;
            this.gcNetwork.Size = new System.Drawing.Size(800, 448);
            this.gcNetwork.TabIndex = 10;
            this.gcNetwork.CustomUnboundData += new DevExpress.XtraVerticalGrid.Events.CustomDataEventHandler(this.gcNetwork_CustomUnboundData);
            this.gcNetwork.CustomRecordCellEdit += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellEditEventHandler(this.gcNetwork_CustomRecordCellEdit);
            this.gcNetwork.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.gcNetwork_CellValueChanged);
            this.gcNetwork.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gcNetwork_ValidatingEditor);
            // 
            // PageNetwork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcNetwork);
            this.Name = "PageNetwork";
            this.Size = new System.Drawing.Size(800, 448);
            ((System.ComponentModel.ISupportInitialize)(this.gcNetwork)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraVerticalGrid.VGridControl gcNetwork;
    }
}
