namespace ParaMon.Forms
{
    partial class FormGroup
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.GroupControl gcGroupInfo;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGroup));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.LabelControl lbToolParent;
            this.tbGroupParent = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.colGroupName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imgCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.tbGroupName = new DevExpress.XtraEditors.TextEdit();
            this.lbGroupName = new DevExpress.XtraEditors.LabelControl();
            this.lbProXIp = new DevExpress.XtraEditors.LabelControl();
            this.lbProXPort = new DevExpress.XtraEditors.LabelControl();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btSave = new DevExpress.XtraEditors.SimpleButton();
            this.gcGroupProX = new DevExpress.XtraEditors.GroupControl();
            this.tbProXPort = new DevExpress.XtraEditors.SpinEdit();
            this.tbProXIp = new DevExpress.XtraEditors.TextEdit();
            this.tbProX = new DevExpress.XtraEditors.CheckEdit();
            this.btProXTest = new DevExpress.XtraEditors.SimpleButton();
            this.imageState = new DevExpress.XtraEditors.PictureEdit();
            gcGroupInfo = new DevExpress.XtraEditors.GroupControl();
            lbToolParent = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)gcGroupInfo).BeginInit();
            gcGroupInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbGroupParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGroupProX)).BeginInit();
            this.gcGroupProX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbProXPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProXIp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageState.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcGroupInfo
            // 
            gcGroupInfo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            gcGroupInfo.AppearanceCaption.Options.UseFont = true;
            gcGroupInfo.Controls.Add(this.tbGroupParent);
            gcGroupInfo.Controls.Add(lbToolParent);
            gcGroupInfo.Controls.Add(this.tbGroupName);
            gcGroupInfo.Controls.Add(this.lbGroupName);
            gcGroupInfo.Location = new System.Drawing.Point(8, 4);
            gcGroupInfo.Name = "gcGroupInfo";
            gcGroupInfo.ShowCaption = false;
            gcGroupInfo.Size = new System.Drawing.Size(274, 73);
            gcGroupInfo.TabIndex = 1;
            // 
            // tbGroupParent
            // 
            this.tbGroupParent.Properties.ActionButtonIndex = 1;
            this.tbGroupParent.Properties.AllowMouseWheel = false;
            this.tbGroupParent.Location = new System.Drawing.Point(99, 40);
            this.tbGroupParent.Name = "tbGroupParent";
            this.tbGroupParent.Properties.Appearance.Options.UseTextOptions = true;
            this.tbGroupParent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbGroupParent.Properties.AutoHeight = false;
            this.tbGroupParent.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.tbGroupParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "刪除")});
            this.tbGroupParent.Properties.DisplayMember = "Name";
            this.tbGroupParent.Properties.NullText = "";
            this.tbGroupParent.Properties.TreeList = this.treeList;
            this.tbGroupParent.Properties.ValueMember = "Id";
            this.tbGroupParent.Size = new System.Drawing.Size(168, 24);
            this.tbGroupParent.TabIndex = 15;
            this.tbGroupParent.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tbGroupParent_ButtonClick);
            // 
            // treeList
            // 
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colGroupName});
            this.treeList.KeyFieldName = "Id";
            this.treeList.Location = new System.Drawing.Point(75, 103);
            this.treeList.Name = "treeList";
            this.treeList.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.True;
            this.treeList.ParentFieldName = "GroupId";
            this.treeList.Size = new System.Drawing.Size(1, 5);
            this.treeList.StateImageList = this.imgCollection;
            this.treeList.TabIndex = 17;
            this.treeList.TreeLevelWidth = 15;
            this.treeList.ViewStyle = DevExpress.XtraTreeList.TreeListViewStyle.TreeList;
            this.treeList.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeList_GetStateImage);
            // 
            // colGroupName
            // 
            this.colGroupName.FieldName = "Name";
            this.colGroupName.MinWidth = 32;
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.Width = 146;
            // 
            // imgCollection
            // 
            this.imgCollection.Add("actions_checkcircled", "image://svgimages/icon builder/actions_checkcircled.svg");
            this.imgCollection.Add("actions_deletecircled", "image://svgimages/icon builder/actions_deletecircled.svg");
            this.imgCollection.Add("open", "image://svgimages/actions/open.svg");
            // 
            // lbToolParent
            // 
            lbToolParent.Location = new System.Drawing.Point(5, 43);
            lbToolParent.Name = "lbToolParent";
            lbToolParent.Size = new System.Drawing.Size(60, 18);
            lbToolParent.TabIndex = 16;
            lbToolParent.Text = "上層群組";
            // 
            // tbGroupName
            // 
            this.tbGroupName.Location = new System.Drawing.Point(99, 11);
            this.tbGroupName.Name = "tbGroupName";
            this.tbGroupName.Properties.Appearance.Options.UseTextOptions = true;
            this.tbGroupName.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.tbGroupName.Properties.AutoHeight = false;
            this.tbGroupName.Properties.MaxLength = 1024;
            this.tbGroupName.Properties.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbGroupName.Size = new System.Drawing.Size(168, 24);
            this.tbGroupName.TabIndex = 1;
            // 
            // lbGroupName
            // 
            this.lbGroupName.Location = new System.Drawing.Point(5, 14);
            this.lbGroupName.Name = "lbGroupName";
            this.lbGroupName.Size = new System.Drawing.Size(60, 18);
            this.lbGroupName.TabIndex = 0;
            this.lbGroupName.Text = "群組名稱";
            // 
            // lbProXIp
            // 
            this.lbProXIp.Location = new System.Drawing.Point(5, 15);
            this.lbProXIp.Name = "lbProXIp";
            this.lbProXIp.Size = new System.Drawing.Size(60, 18);
            this.lbProXIp.TabIndex = 19;
            this.lbProXIp.Text = "IP Address";
            // 
            // lbProXPort
            // 
            this.lbProXPort.Location = new System.Drawing.Point(5, 45);
            this.lbProXPort.Name = "lbProXPort";
            this.lbProXPort.Size = new System.Drawing.Size(38, 18);
            this.lbProXPort.TabIndex = 20;
            this.lbProXPort.Text = "Port號";
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btCancel.ImageOptions.SvgImage")));
            this.btCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btCancel.Location = new System.Drawing.Point(202, 152);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(80, 30);
            this.btCancel.TabIndex = 5;
            this.btCancel.Text = "取消";
            // 
            // btSave
            // 
            this.btSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btSave.ImageOptions.SvgImage")));
            this.btSave.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btSave.Location = new System.Drawing.Point(116, 152);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(80, 30);
            this.btSave.TabIndex = 4;
            this.btSave.Text = "確定";
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // gcGroupProX
            // 
            this.gcGroupProX.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gcGroupProX.AppearanceCaption.Options.UseFont = true;
            this.gcGroupProX.Controls.Add(this.tbProXPort);
            this.gcGroupProX.Controls.Add(this.lbProXPort);
            this.gcGroupProX.Controls.Add(this.tbProXIp);
            this.gcGroupProX.Controls.Add(this.lbProXIp);
            this.gcGroupProX.Enabled = false;
            this.gcGroupProX.Location = new System.Drawing.Point(8, 45);
            this.gcGroupProX.Name = "gcGroupProX";
            this.gcGroupProX.ShowCaption = false;
            this.gcGroupProX.Size = new System.Drawing.Size(274, 70);
            this.gcGroupProX.TabIndex = 2;
            // 
            // tbProXPort
            // 
            this.tbProXPort.Location = new System.Drawing.Point(99, 41);
            this.tbProXPort.Name = "tbProXPort";
            this.tbProXPort.Properties.Appearance.Options.UseTextOptions = true;
            this.tbProXPort.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbProXPort.Properties.AutoHeight = false;
            this.tbProXPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tbProXPort.Properties.IsFloatValue = false;
            this.tbProXPort.Properties.Mask.EditMask = "N00";
            this.tbProXPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.tbProXPort.Size = new System.Drawing.Size(168, 24);
            this.tbProXPort.TabIndex = 2;
            // 
            // tbProXIp
            // 
            this.tbProXIp.Location = new System.Drawing.Point(99, 11);
            this.tbProXIp.Name = "tbProXIp";
            this.tbProXIp.Properties.Appearance.Options.UseTextOptions = true;
            this.tbProXIp.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbProXIp.Properties.AutoHeight = false;
            this.tbProXIp.Size = new System.Drawing.Size(168, 24);
            this.tbProXIp.TabIndex = 0;
            // 
            // tbProX
            // 
            this.tbProX.Location = new System.Drawing.Point(13, 41);
            this.tbProX.Name = "tbProX";
            this.tbProX.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.tbProX.Properties.Appearance.Options.UseBackColor = true;
            this.tbProX.Properties.Caption = "Proxy";
            this.tbProX.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbProX.Size = new System.Drawing.Size(49, 20);
            this.tbProX.TabIndex = 3;
            this.tbProX.CheckedChanged += new System.EventHandler(this.tbProX_CheckedChanged);
            // 
            // btProXTest
            // 
            this.btProXTest.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btProXTest.ImageOptions.SvgImage")));
            this.btProXTest.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btProXTest.Location = new System.Drawing.Point(30, 152);
            this.btProXTest.Name = "btProXTest";
            this.btProXTest.Size = new System.Drawing.Size(80, 30);
            this.btProXTest.TabIndex = 3;
            this.btProXTest.Text = "測試";
            this.btProXTest.Visible = false;
            this.btProXTest.Click += new System.EventHandler(this.btProXTest_Click);
            // 
            // imageState
            // 
            this.imageState.Location = new System.Drawing.Point(251, 44);
            this.imageState.Name = "imageState";
            this.imageState.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imageState.Properties.Appearance.Options.UseBackColor = true;
            this.imageState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imageState.Properties.NullText = "image://svgimages/actions/release.svg";
            this.imageState.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imageState.Size = new System.Drawing.Size(22, 20);
            this.imageState.TabIndex = 21;
            // 
            // FormGroup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.imageState);
            this.Controls.Add(this.btProXTest);
            this.Controls.Add(this.tbProX);
            this.Controls.Add(this.gcGroupProX);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(gcGroupInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormGroup.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGroup";
            this.Text = "群組詳情";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(gcGroupInfo)).EndInit();
            gcGroupInfo.ResumeLayout(false);
            gcGroupInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbGroupParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGroupProX)).EndInit();
            this.gcGroupProX.ResumeLayout(false);
            this.gcGroupProX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbProXPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProXIp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageState.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraEditors.SimpleButton btSave;
        private DevExpress.XtraEditors.TextEdit tbGroupName;
        private DevExpress.XtraEditors.GroupControl gcGroupProX;
        private DevExpress.XtraEditors.TextEdit tbProXIp;
        private DevExpress.XtraEditors.SpinEdit tbProXPort;
        private DevExpress.XtraEditors.CheckEdit tbProX;
        private DevExpress.XtraEditors.TreeListLookUpEdit tbGroupParent;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colGroupName;
        private DevExpress.XtraEditors.LabelControl lbGroupName;
        private DevExpress.XtraEditors.LabelControl lbProXIp;
        private DevExpress.XtraEditors.LabelControl lbProXPort;
        private DevExpress.XtraEditors.SimpleButton btProXTest;
        private DevExpress.Utils.SvgImageCollection imgCollection;
        private DevExpress.XtraEditors.PictureEdit imageState;
    }
}
