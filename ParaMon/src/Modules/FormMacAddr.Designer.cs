namespace ParaMon.Modules
{
    partial class FormMacAddr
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
            this.btChange = new DevExpress.XtraEditors.SimpleButton();
            this.tbMacAddr = new DevExpress.XtraEditors.TextEdit();
            this.seMacAddr = new DevExpress.XtraEditors.SpinEdit();
            this.ceDefaultIp = new DevExpress.XtraEditors.CheckEdit();
            DevExpress.XtraEditors.LabelControl labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tbMacAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMacAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDefaultIp.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(12, 10);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(66, 14);
            labelControl1.TabIndex = 3;
            labelControl1.Text = "Mac address";
            // 
            // btChange
            // 
            this.btChange.Location = new System.Drawing.Point(197, 56);
            this.btChange.Name = "btChange";
            this.btChange.Size = new System.Drawing.Size(75, 23);
            this.btChange.TabIndex = 4;
            this.btChange.Text = "Change";
            this.btChange.Click += new System.EventHandler(this.btChange_Click);
            // 
            // tbMacAddr
            // 
            this.tbMacAddr.EditValue = "";
            this.tbMacAddr.Location = new System.Drawing.Point(12, 30);
            this.tbMacAddr.Name = "tbMacAddr";
            this.tbMacAddr.Properties.Mask.EditMask = "08-ED-02-8[0-9a-fA-F]{1}-[0-9a-fA-F]{2}-[0-9a-fA-F]{2}";
            this.tbMacAddr.Properties.Mask.IgnoreMaskBlank = false;
            this.tbMacAddr.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.tbMacAddr.Properties.MaxLength = 18;
            this.tbMacAddr.Properties.ReadOnly = true;
            this.tbMacAddr.Size = new System.Drawing.Size(260, 20);
            this.tbMacAddr.TabIndex = 2;
            // 
            // seMacAddr
            // 
            this.seMacAddr.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMacAddr.Location = new System.Drawing.Point(12, 57);
            this.seMacAddr.Name = "seMacAddr";
            this.seMacAddr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seMacAddr.Properties.MaxValue = new decimal(new int[] {
            1048575,
            0,
            0,
            0});
            this.seMacAddr.Size = new System.Drawing.Size(100, 20);
            this.seMacAddr.TabIndex = 5;
            this.seMacAddr.EditValueChanged += new System.EventHandler(this.seMacAddr_EditValueChanged);
            // 
            // ceDefaultIp
            // 
            this.ceDefaultIp.EditValue = true;
            this.ceDefaultIp.Location = new System.Drawing.Point(116, 58);
            this.ceDefaultIp.Name = "ceDefaultIp";
            this.ceDefaultIp.Properties.Caption = "Default IP";
            this.ceDefaultIp.Size = new System.Drawing.Size(75, 19);
            this.ceDefaultIp.TabIndex = 6;
            // 
            // FormMacAddr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 89);
            this.Controls.Add(this.ceDefaultIp);
            this.Controls.Add(this.seMacAddr);
            this.Controls.Add(this.btChange);
            this.Controls.Add(labelControl1);
            this.Controls.Add(this.tbMacAddr);
            this.Name = "FormMacAddr";
            this.Text = " ";
            ((System.ComponentModel.ISupportInitialize)(this.tbMacAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMacAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDefaultIp.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btChange;
        private DevExpress.XtraEditors.TextEdit tbMacAddr;
        private DevExpress.XtraEditors.SpinEdit seMacAddr;
        private DevExpress.XtraEditors.CheckEdit ceDefaultIp;
    }
}
