namespace ParaMon.Forms
{
    partial class MenuPos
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
            DevExpress.XtraEditors.LabelControl labelControl1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuPos));
            DevExpress.XtraEditors.LabelControl labelControl2;
            DevExpress.XtraEditors.LabelControl labelControl3;
            DevExpress.XtraEditors.LabelControl labelControl4;
            DevExpress.XtraEditors.LabelControl labelControl5;
            DevExpress.XtraEditors.LabelControl labelControl6;
            DevExpress.XtraEditors.LabelControl labelControl7;
            DevExpress.XtraEditors.LabelControl labelControl8;
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tbImageFile = new DevExpress.XtraEditors.ButtonEdit();
            this.tbScrew = new DevExpress.XtraEditors.SpinEdit();
            this.btAppend = new DevExpress.XtraEditors.SimpleButton();
            this.btInsert = new DevExpress.XtraEditors.SimpleButton();
            this.btDelete = new DevExpress.XtraEditors.SimpleButton();
            this.tbRadius = new DevExpress.XtraEditors.SpinEdit();
            this.tbWidth = new DevExpress.XtraEditors.SpinEdit();
            this.tbColorDefault = new DevExpress.XtraEditors.ColorPickEdit();
            this.tbColorOk = new DevExpress.XtraEditors.ColorPickEdit();
            this.tbColorNg = new DevExpress.XtraEditors.ColorPickEdit();
            this.btPrevious = new DevExpress.XtraEditors.SimpleButton();
            this.btNext = new DevExpress.XtraEditors.SimpleButton();
            this.btPosClose = new DevExpress.XtraEditors.SimpleButton();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tbImageFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbScrew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRadius.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbColorDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbColorOk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbColorNg.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Name = "labelControl3";
            // 
            // labelControl4
            // 
            resources.ApplyResources(labelControl4, "labelControl4");
            labelControl4.Name = "labelControl4";
            // 
            // labelControl5
            // 
            resources.ApplyResources(labelControl5, "labelControl5");
            labelControl5.Name = "labelControl5";
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Options.UseTextOptions = true;
            labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(labelControl6, "labelControl6");
            labelControl6.Name = "labelControl6";
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Options.UseTextOptions = true;
            labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(labelControl7, "labelControl7");
            labelControl7.Name = "labelControl7";
            // 
            // labelControl8
            // 
            labelControl8.Appearance.Options.UseTextOptions = true;
            labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(labelControl8, "labelControl8");
            labelControl8.Name = "labelControl8";
            // 
            // tbImageFile
            // 
            resources.ApplyResources(this.tbImageFile, "tbImageFile");
            this.tbImageFile.Name = "tbImageFile";
            this.tbImageFile.Properties.AutoHeight = ((bool)(resources.GetObject("tbImageFile.Properties.AutoHeight")));
            this.tbImageFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbImageFile.Properties.Buttons"))), resources.GetString("tbImageFile.Properties.Buttons1"), ((int)(resources.GetObject("tbImageFile.Properties.Buttons2"))), ((bool)(resources.GetObject("tbImageFile.Properties.Buttons3"))), ((bool)(resources.GetObject("tbImageFile.Properties.Buttons4"))), ((bool)(resources.GetObject("tbImageFile.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("tbImageFile.Properties.Buttons6"), resources.GetObject("tbImageFile.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("tbImageFile.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("tbImageFile.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbImageFile.Properties.Buttons10"))), resources.GetString("tbImageFile.Properties.Buttons11"), ((int)(resources.GetObject("tbImageFile.Properties.Buttons12"))), ((bool)(resources.GetObject("tbImageFile.Properties.Buttons13"))), ((bool)(resources.GetObject("tbImageFile.Properties.Buttons14"))), ((bool)(resources.GetObject("tbImageFile.Properties.Buttons15"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("tbImageFile.Properties.Buttons16"), resources.GetObject("tbImageFile.Properties.Buttons17"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("tbImageFile.Properties.Buttons18"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("tbImageFile.Properties.Buttons19"))))});
            this.tbImageFile.Properties.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tbImageFile.Properties.ReadOnly = true;
            this.tbImageFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tbImageFile_ButtonClick);
            // 
            // tbScrew
            // 
            resources.ApplyResources(this.tbScrew, "tbScrew");
            this.tbScrew.Name = "tbScrew";
            this.tbScrew.Properties.Appearance.Options.UseTextOptions = true;
            this.tbScrew.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbScrew.Properties.AutoHeight = ((bool)(resources.GetObject("tbScrew.Properties.AutoHeight")));
            this.tbScrew.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbScrew.Properties.Buttons"))))});
            this.tbScrew.Properties.IsFloatValue = false;
            this.tbScrew.Properties.Mask.EditMask = resources.GetString("tbScrew.Properties.Mask.EditMask");
            this.tbScrew.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.tbScrew.EditValueChanged += new System.EventHandler(this.tbValues_EditValueChanged);
            this.tbScrew.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tbScrew_PreviewKeyDown);
            // 
            // btAppend
            // 
            resources.ApplyResources(this.btAppend, "btAppend");
            this.btAppend.Name = "btAppend";
            this.btAppend.Click += new System.EventHandler(this.btScrewButton_Click);
            // 
            // btInsert
            // 
            resources.ApplyResources(this.btInsert, "btInsert");
            this.btInsert.Name = "btInsert";
            this.btInsert.Click += new System.EventHandler(this.btScrewButton_Click);
            // 
            // btDelete
            // 
            resources.ApplyResources(this.btDelete, "btDelete");
            this.btDelete.Name = "btDelete";
            this.btDelete.Click += new System.EventHandler(this.btScrewButton_Click);
            // 
            // tbRadius
            // 
            resources.ApplyResources(this.tbRadius, "tbRadius");
            this.tbRadius.Name = "tbRadius";
            this.tbRadius.Properties.Appearance.Options.UseTextOptions = true;
            this.tbRadius.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbRadius.Properties.AutoHeight = ((bool)(resources.GetObject("tbRadius.Properties.AutoHeight")));
            this.tbRadius.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbRadius.Properties.Buttons"))))});
            this.tbRadius.Properties.IsFloatValue = false;
            this.tbRadius.Properties.Mask.EditMask = resources.GetString("tbRadius.Properties.Mask.EditMask");
            this.tbRadius.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.tbRadius.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.tbRadius.EditValueChanged += new System.EventHandler(this.tbValues_EditValueChanged);
            // 
            // tbWidth
            // 
            resources.ApplyResources(this.tbWidth, "tbWidth");
            this.tbWidth.Name = "tbWidth";
            this.tbWidth.Properties.Appearance.Options.UseTextOptions = true;
            this.tbWidth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbWidth.Properties.AutoHeight = ((bool)(resources.GetObject("tbWidth.Properties.AutoHeight")));
            this.tbWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbWidth.Properties.Buttons"))))});
            this.tbWidth.Properties.IsFloatValue = false;
            this.tbWidth.Properties.Mask.EditMask = resources.GetString("tbWidth.Properties.Mask.EditMask");
            this.tbWidth.Properties.MaxValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.tbWidth.EditValueChanged += new System.EventHandler(this.tbValues_EditValueChanged);
            // 
            // tbColorDefault
            // 
            resources.ApplyResources(this.tbColorDefault, "tbColorDefault");
            this.tbColorDefault.Name = "tbColorDefault";
            this.tbColorDefault.Properties.AutoHeight = ((bool)(resources.GetObject("tbColorDefault.Properties.AutoHeight")));
            this.tbColorDefault.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.tbColorDefault.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbColorDefault.Properties.Buttons"))))});
            this.tbColorDefault.Properties.ColorDialogOptions.AllowTransparency = false;
            this.tbColorDefault.EditValueChanged += new System.EventHandler(this.tbValues_EditValueChanged);
            // 
            // tbColorOk
            // 
            resources.ApplyResources(this.tbColorOk, "tbColorOk");
            this.tbColorOk.Name = "tbColorOk";
            this.tbColorOk.Properties.AutoHeight = ((bool)(resources.GetObject("tbColorOk.Properties.AutoHeight")));
            this.tbColorOk.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.tbColorOk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbColorOk.Properties.Buttons"))))});
            this.tbColorOk.Properties.ColorDialogOptions.AllowTransparency = false;
            this.tbColorOk.EditValueChanged += new System.EventHandler(this.tbValues_EditValueChanged);
            // 
            // tbColorNg
            // 
            resources.ApplyResources(this.tbColorNg, "tbColorNg");
            this.tbColorNg.Name = "tbColorNg";
            this.tbColorNg.Properties.AutoHeight = ((bool)(resources.GetObject("tbColorNg.Properties.AutoHeight")));
            this.tbColorNg.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.tbColorNg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbColorNg.Properties.Buttons"))))});
            this.tbColorNg.Properties.ColorDialogOptions.AllowTransparency = false;
            this.tbColorNg.EditValueChanged += new System.EventHandler(this.tbValues_EditValueChanged);
            // 
            // btPrevious
            // 
            this.btPrevious.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btPrevious.ImageOptions.Image")));
            resources.ApplyResources(this.btPrevious, "btPrevious");
            this.btPrevious.Name = "btPrevious";
            this.btPrevious.Click += new System.EventHandler(this.btScrewButton_Click);
            // 
            // btNext
            // 
            this.btNext.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btNext.ImageOptions.Image")));
            resources.ApplyResources(this.btNext, "btNext");
            this.btNext.Name = "btNext";
            this.btNext.Click += new System.EventHandler(this.btScrewButton_Click);
            // 
            // btPosClose
            // 
            this.btPosClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btPosClose.ImageOptions.Image")));
            this.btPosClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.btPosClose, "btPosClose");
            this.btPosClose.Name = "btPosClose";
            this.btPosClose.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btPosClose.Click += new System.EventHandler(this.btPosClose_Click);
            // 
            // MenuPos
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btPosClose);
            this.Controls.Add(this.btNext);
            this.Controls.Add(this.btPrevious);
            this.Controls.Add(this.tbColorNg);
            this.Controls.Add(this.tbColorOk);
            this.Controls.Add(this.tbColorDefault);
            this.Controls.Add(labelControl8);
            this.Controls.Add(labelControl7);
            this.Controls.Add(labelControl6);
            this.Controls.Add(labelControl5);
            this.Controls.Add(this.tbWidth);
            this.Controls.Add(labelControl4);
            this.Controls.Add(this.tbRadius);
            this.Controls.Add(labelControl3);
            this.Controls.Add(this.btDelete);
            this.Controls.Add(this.btInsert);
            this.Controls.Add(this.btAppend);
            this.Controls.Add(labelControl2);
            this.Controls.Add(this.tbScrew);
            this.Controls.Add(this.tbImageFile);
            this.Controls.Add(labelControl1);
            this.Name = "MenuPos";
            ((System.ComponentModel.ISupportInitialize)(this.tbImageFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbScrew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRadius.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbColorDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbColorOk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbColorNg.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.ButtonEdit tbImageFile;
        private DevExpress.XtraEditors.SpinEdit tbScrew;
        private DevExpress.XtraEditors.SimpleButton btAppend;
        private DevExpress.XtraEditors.SimpleButton btInsert;
        private DevExpress.XtraEditors.SimpleButton btDelete;
        private DevExpress.XtraEditors.SpinEdit tbRadius;
        private DevExpress.XtraEditors.SpinEdit tbWidth;
        private DevExpress.XtraEditors.ColorPickEdit tbColorDefault;
        private DevExpress.XtraEditors.ColorPickEdit tbColorOk;
        private DevExpress.XtraEditors.ColorPickEdit tbColorNg;
        private DevExpress.XtraEditors.SimpleButton btPosClose;
        public DevExpress.XtraEditors.SimpleButton btPrevious;
        public DevExpress.XtraEditors.SimpleButton btNext;
    }
}
