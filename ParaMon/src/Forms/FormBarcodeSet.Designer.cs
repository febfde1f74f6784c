namespace ParaMon.Forms;

partial class FormBarcodeSet
{
    /// <summary>
    ///     Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    ///     Clean up any resources being used.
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

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBarcodeSet));
        this.lbBarcode = new DevExpress.XtraEditors.LabelControl();
        this.lbPreset = new DevExpress.XtraEditors.LabelControl();
        this.lbStart = new DevExpress.XtraEditors.LabelControl();
        this.lbEnd = new DevExpress.XtraEditors.LabelControl();
        this.tbBarcode = new DevExpress.XtraEditors.TextEdit();
        this.tbPreset = new DevExpress.XtraEditors.ComboBoxEdit();
        this.tbStart = new DevExpress.XtraEditors.SpinEdit();
        this.tbEnd = new DevExpress.XtraEditors.SpinEdit();
        this.btCancel = new DevExpress.XtraEditors.SimpleButton();
        this.btSave = new DevExpress.XtraEditors.SimpleButton();
        this.tbAllTools = new DevExpress.XtraEditors.CheckEdit();
        ((System.ComponentModel.ISupportInitialize)(this.tbBarcode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbPreset.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbStart.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbEnd.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbAllTools.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // lbBarcode
        // 
        resources.ApplyResources(this.lbBarcode, "lbBarcode");
        this.lbBarcode.Name = "lbBarcode";
        // 
        // lbPreset
        // 
        resources.ApplyResources(this.lbPreset, "lbPreset");
        this.lbPreset.Name = "lbPreset";
        // 
        // lbStart
        // 
        resources.ApplyResources(this.lbStart, "lbStart");
        this.lbStart.Name = "lbStart";
        // 
        // lbEnd
        // 
        resources.ApplyResources(this.lbEnd, "lbEnd");
        this.lbEnd.Name = "lbEnd";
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
        // tbPreset
        // 
        resources.ApplyResources(this.tbPreset, "tbPreset");
        this.tbPreset.Name = "tbPreset";
        this.tbPreset.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbPreset.Properties.Appearance.Font")));
        this.tbPreset.Properties.Appearance.Options.UseFont = true;
        this.tbPreset.Properties.Appearance.Options.UseTextOptions = true;
        this.tbPreset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.tbPreset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbPreset.Properties.Buttons"))))
        });
        this.tbPreset.Properties.DropDownItemHeight = 25;
        this.tbPreset.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.tbPreset.SelectedIndexChanged += new System.EventHandler(this.tbBarcode_EditValueChanged);
        // 
        // tbStart
        // 
        resources.ApplyResources(this.tbStart, "tbStart");
        this.tbStart.Name = "tbStart";
        this.tbStart.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbStart.Properties.Appearance.Font")));
        this.tbStart.Properties.Appearance.Options.UseFont = true;
        this.tbStart.Properties.Appearance.Options.UseTextOptions = true;
        this.tbStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.tbStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbStart.Properties.Buttons"))))
        });
        this.tbStart.Properties.IsFloatValue = false;
        this.tbStart.Properties.Mask.EditMask = resources.GetString("tbStart.Properties.Mask.EditMask");
        this.tbStart.Properties.MaxValue = new decimal(new int[] { 32, 0, 0, 0 });
        this.tbStart.EditValueChanged += new System.EventHandler(this.tbBarcode_EditValueChanged);
        // 
        // tbEnd
        // 
        resources.ApplyResources(this.tbEnd, "tbEnd");
        this.tbEnd.Name = "tbEnd";
        this.tbEnd.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbEnd.Properties.Appearance.Font")));
        this.tbEnd.Properties.Appearance.Options.UseFont = true;
        this.tbEnd.Properties.Appearance.Options.UseTextOptions = true;
        this.tbEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.tbEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbEnd.Properties.Buttons"))))
        });
        this.tbEnd.Properties.IsFloatValue = false;
        this.tbEnd.Properties.Mask.EditMask = resources.GetString("tbEnd.Properties.Mask.EditMask");
        this.tbEnd.Properties.MaxValue = new decimal(new int[] { 32, 0, 0, 0 });
        this.tbEnd.EditValueChanged += new System.EventHandler(this.tbBarcode_EditValueChanged);
        // 
        // btCancel
        // 
        this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btCancel.ImageOptions.SvgImage")));
        this.btCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
        resources.ApplyResources(this.btCancel, "btCancel");
        this.btCancel.Name = "btCancel";
        // 
        // btSave
        // 
        this.btSave.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.btSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btSave.ImageOptions.SvgImage")));
        this.btSave.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
        resources.ApplyResources(this.btSave, "btSave");
        this.btSave.Name = "btSave";
        // 
        // tbAllTools
        // 
        resources.ApplyResources(this.tbAllTools, "tbAllTools");
        this.tbAllTools.Name = "tbAllTools";
        this.tbAllTools.Properties.Caption = resources.GetString("tbAllTools.Properties.Caption");
        // 
        // FormBarcodeSet
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tbAllTools);
        this.Controls.Add(this.btSave);
        this.Controls.Add(this.btCancel);
        this.Controls.Add(this.tbEnd);
        this.Controls.Add(this.lbEnd);
        this.Controls.Add(this.tbStart);
        this.Controls.Add(this.lbStart);
        this.Controls.Add(this.lbPreset);
        this.Controls.Add(this.lbBarcode);
        this.Controls.Add(this.tbPreset);
        this.Controls.Add(this.tbBarcode);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.IconOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("FormBarcodeSet.IconOptions.LargeImage")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "FormBarcodeSet";
        this.Load += new System.EventHandler(this.FormBarcodeSet_Load);
        ((System.ComponentModel.ISupportInitialize)(this.tbBarcode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbPreset.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbStart.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbEnd.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbAllTools.Properties)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    private DevExpress.XtraEditors.TextEdit tbBarcode;
    private DevExpress.XtraEditors.ComboBoxEdit tbPreset;
    private DevExpress.XtraEditors.SpinEdit tbStart;
    private DevExpress.XtraEditors.SpinEdit tbEnd;
    private DevExpress.XtraEditors.SimpleButton btCancel;
    private DevExpress.XtraEditors.SimpleButton btSave;
    private DevExpress.XtraEditors.LabelControl lbBarcode;
    private DevExpress.XtraEditors.LabelControl lbPreset;
    private DevExpress.XtraEditors.LabelControl lbStart;
    private DevExpress.XtraEditors.LabelControl lbEnd;
    public DevExpress.XtraEditors.CheckEdit tbAllTools;
}
