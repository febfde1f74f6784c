namespace ParaMon.Modules
{
    partial class PageInOut
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gcInOut = new DevExpress.XtraVerticalGrid.VGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcInOut)).BeginInit();
            this.SuspendLayout();
            // 
            // gcInOut
            // 
            this.gcInOut.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcInOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcInOut.Location = new System.Drawing.Point(0, 0);
            this.gcInOut.Name = "gcInOut";
            this.gcInOut.OptionsFilter.AllowFilter = false;
            this.gcInOut.OptionsMenu.EnableContextMenu = false;
            this.gcInOut.RecordWidth = 350;
            this.gcInOut.RowHeaderWidth = 150;
            this.gcInOut.Size = new System.Drawing.Size(800, 448);
            this.gcInOut.TabIndex = 8;
            this.gcInOut.CustomUnboundData += new DevExpress.XtraVerticalGrid.Events.CustomDataEventHandler(this.gcInOut_CustomUnboundData);
            this.gcInOut.CustomRecordCellEdit += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellEditEventHandler(this.gcInOut_CustomRecordCellEdit);
            this.gcInOut.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.gcInOut_CellValueChanged);
            this.gcInOut.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gcInOut_ValidatingEditor);
            // 
            // PageInOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcInOut);
            this.Name = "PageInOut";
            this.Size = new System.Drawing.Size(800, 448);
            ((System.ComponentModel.ISupportInitialize)(this.gcInOut)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraVerticalGrid.VGridControl gcInOut;
    }
}
