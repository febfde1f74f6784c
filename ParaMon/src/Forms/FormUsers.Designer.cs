namespace ParaMon.Forms
{
    partial class FormUsers
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.SeparatorControl sepVertical;
            DevExpress.XtraEditors.LabelControl lbName;
            DevExpress.XtraEditors.LabelControl lbPass;
            DevExpress.XtraEditors.LabelControl lbConfirm;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUsers));
            this.gcUsers = new DevExpress.XtraGrid.GridControl();
            this.gvUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btNew = new DevExpress.XtraEditors.SimpleButton();
            this.btDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btSave = new DevExpress.XtraEditors.SimpleButton();
            this.tbName = new DevExpress.XtraEditors.TextEdit();
            this.tbPass = new DevExpress.XtraEditors.TextEdit();
            this.tbPassValid = new DevExpress.XtraEditors.TextEdit();
            this.tbSuper = new DevExpress.XtraEditors.CheckEdit();
            this.tbLogin = new DevExpress.XtraEditors.CheckEdit();
            sepVertical = new DevExpress.XtraEditors.SeparatorControl();
            lbName = new DevExpress.XtraEditors.LabelControl();
            lbPass = new DevExpress.XtraEditors.LabelControl();
            lbConfirm = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(sepVertical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPassValid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSuper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLogin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sepVertical
            // 
            resources.ApplyResources(sepVertical, "sepVertical");
            sepVertical.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            sepVertical.Name = "sepVertical";
            // 
            // lbName
            // 
            resources.ApplyResources(lbName, "lbName");
            lbName.Name = "lbName";
            // 
            // lbPass
            // 
            resources.ApplyResources(lbPass, "lbPass");
            lbPass.Name = "lbPass";
            // 
            // lbConfirm
            // 
            resources.ApplyResources(lbConfirm, "lbConfirm");
            lbConfirm.Name = "lbConfirm";
            // 
            // gcUsers
            // 
            resources.ApplyResources(this.gcUsers, "gcUsers");
            // 
            // gcUsers.EmbeddedNavigator
            // 
            this.gcUsers.EmbeddedNavigator.AccessibleDescription = resources.GetString("gcUsers.EmbeddedNavigator.AccessibleDescription");
            this.gcUsers.EmbeddedNavigator.AccessibleName = resources.GetString("gcUsers.EmbeddedNavigator.AccessibleName");
            this.gcUsers.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gcUsers.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gcUsers.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gcUsers.EmbeddedNavigator.Anchor")));
            this.gcUsers.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gcUsers.EmbeddedNavigator.BackgroundImage")));
            this.gcUsers.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gcUsers.EmbeddedNavigator.BackgroundImageLayout")));
            this.gcUsers.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gcUsers.EmbeddedNavigator.ImeMode")));
            this.gcUsers.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gcUsers.EmbeddedNavigator.MaximumSize")));
            this.gcUsers.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gcUsers.EmbeddedNavigator.TextLocation")));
            this.gcUsers.EmbeddedNavigator.ToolTip = resources.GetString("gcUsers.EmbeddedNavigator.ToolTip");
            this.gcUsers.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gcUsers.EmbeddedNavigator.ToolTipIconType")));
            this.gcUsers.EmbeddedNavigator.ToolTipTitle = resources.GetString("gcUsers.EmbeddedNavigator.ToolTipTitle");
            this.gcUsers.MainView = this.gvUsers;
            this.gcUsers.Name = "gcUsers";
            this.gcUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsers});
            // 
            // gvUsers
            // 
            resources.ApplyResources(this.gvUsers, "gvUsers");
            this.gvUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserId,
            this.colUserName});
            this.gvUsers.GridControl = this.gcUsers;
            this.gvUsers.Name = "gvUsers";
            this.gvUsers.OptionsBehavior.Editable = false;
            this.gvUsers.OptionsCustomization.AllowFilter = false;
            this.gvUsers.OptionsCustomization.AllowGroup = false;
            this.gvUsers.OptionsView.ShowGroupPanel = false;
            this.gvUsers.OptionsView.ShowIndicator = false;
            this.gvUsers.RowHeight = 30;
            this.gvUsers.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvUsers_FocusedRowChanged);
            this.gvUsers.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gvUsers_BeforeLeaveRow);
            // 
            // colUserId
            // 
            this.colUserId.AppearanceCell.Options.UseTextOptions = true;
            this.colUserId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUserId.AppearanceHeader.Options.UseTextOptions = true;
            this.colUserId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colUserId, "colUserId");
            this.colUserId.FieldName = "Id";
            this.colUserId.Name = "colUserId";
            // 
            // colUserName
            // 
            this.colUserName.AppearanceCell.Options.UseTextOptions = true;
            this.colUserName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUserName.AppearanceHeader.Options.UseTextOptions = true;
            this.colUserName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colUserName, "colUserName");
            this.colUserName.FieldName = "Name";
            this.colUserName.Name = "colUserName";
            // 
            // btNew
            // 
            resources.ApplyResources(this.btNew, "btNew");
            this.btNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btNew.ImageOptions.Image")));
            this.btNew.Name = "btNew";
            this.btNew.Click += new System.EventHandler(this.btUserManager_Click);
            // 
            // btDelete
            // 
            resources.ApplyResources(this.btDelete, "btDelete");
            this.btDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btDelete.ImageOptions.Image")));
            this.btDelete.Name = "btDelete";
            this.btDelete.Click += new System.EventHandler(this.btUserManager_Click);
            // 
            // btSave
            // 
            resources.ApplyResources(this.btSave, "btSave");
            this.btSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btSave.ImageOptions.Image")));
            this.btSave.Name = "btSave";
            this.btSave.Click += new System.EventHandler(this.btUserManager_Click);
            // 
            // tbName
            // 
            resources.ApplyResources(this.tbName, "tbName");
            this.tbName.Name = "tbName";
            this.tbName.Properties.Appearance.Options.UseTextOptions = true;
            this.tbName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbName.Properties.AutoHeight = ((bool)(resources.GetObject("tbName.Properties.AutoHeight")));
            this.tbName.Properties.MaxLength = 128;
            this.tbName.Properties.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbName.EditValueChanged += new System.EventHandler(this.tbUsers_EditValueChanged);
            // 
            // tbPass
            // 
            resources.ApplyResources(this.tbPass, "tbPass");
            this.tbPass.Name = "tbPass";
            this.tbPass.Properties.Appearance.Options.UseTextOptions = true;
            this.tbPass.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbPass.Properties.AutoHeight = ((bool)(resources.GetObject("tbPass.Properties.AutoHeight")));
            this.tbPass.Properties.MaxLength = 128;
            this.tbPass.Properties.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbPass.Properties.UseSystemPasswordChar = true;
            this.tbPass.EditValueChanged += new System.EventHandler(this.tbUsers_EditValueChanged);
            // 
            // tbPassValid
            // 
            resources.ApplyResources(this.tbPassValid, "tbPassValid");
            this.tbPassValid.Name = "tbPassValid";
            this.tbPassValid.Properties.Appearance.Options.UseTextOptions = true;
            this.tbPassValid.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbPassValid.Properties.AutoHeight = ((bool)(resources.GetObject("tbPassValid.Properties.AutoHeight")));
            this.tbPassValid.Properties.MaxLength = 128;
            this.tbPassValid.Properties.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbPassValid.Properties.UseSystemPasswordChar = true;
            // 
            // tbSuper
            // 
            resources.ApplyResources(this.tbSuper, "tbSuper");
            this.tbSuper.Name = "tbSuper";
            this.tbSuper.Properties.Caption = resources.GetString("tbSuper.Properties.Caption");
            this.tbSuper.Properties.DisplayValueChecked = resources.GetString("tbSuper.Properties.DisplayValueChecked");
            this.tbSuper.Properties.DisplayValueGrayed = resources.GetString("tbSuper.Properties.DisplayValueGrayed");
            this.tbSuper.Properties.DisplayValueUnchecked = resources.GetString("tbSuper.Properties.DisplayValueUnchecked");
            this.tbSuper.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("tbSuper.Properties.GlyphVerticalAlignment")));
            this.tbSuper.EditValueChanged += new System.EventHandler(this.tbUsers_EditValueChanged);
            // 
            // tbLogin
            // 
            resources.ApplyResources(this.tbLogin, "tbLogin");
            this.tbLogin.Name = "tbLogin";
            this.tbLogin.Properties.Caption = resources.GetString("tbLogin.Properties.Caption");
            this.tbLogin.Properties.DisplayValueChecked = resources.GetString("tbLogin.Properties.DisplayValueChecked");
            this.tbLogin.Properties.DisplayValueGrayed = resources.GetString("tbLogin.Properties.DisplayValueGrayed");
            this.tbLogin.Properties.DisplayValueUnchecked = resources.GetString("tbLogin.Properties.DisplayValueUnchecked");
            this.tbLogin.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("tbLogin.Properties.GlyphAlignment")));
            this.tbLogin.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("tbLogin.Properties.GlyphVerticalAlignment")));
            this.tbLogin.CheckedChanged += new System.EventHandler(this.tbUsers_EditValueChanged);
            // 
            // FormUsers
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbLogin);
            this.Controls.Add(this.tbSuper);
            this.Controls.Add(this.tbPassValid);
            this.Controls.Add(lbConfirm);
            this.Controls.Add(lbPass);
            this.Controls.Add(this.tbPass);
            this.Controls.Add(this.tbName);
            this.Controls.Add(lbName);
            this.Controls.Add(sepVertical);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btDelete);
            this.Controls.Add(this.btNew);
            this.Controls.Add(this.gcUsers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormUsers.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUsers";
            this.Load += new System.EventHandler(this.FormUsers_Load);
            ((System.ComponentModel.ISupportInitialize)(sepVertical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPassValid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSuper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLogin.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsers;
        private DevExpress.XtraGrid.Columns.GridColumn colUserId;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraEditors.SimpleButton btNew;
        private DevExpress.XtraEditors.SimpleButton btDelete;
        private DevExpress.XtraEditors.SimpleButton btSave;
        private DevExpress.XtraEditors.TextEdit tbName;
        private DevExpress.XtraEditors.TextEdit tbPass;
        private DevExpress.XtraEditors.TextEdit tbPassValid;
        private DevExpress.XtraEditors.CheckEdit tbSuper;
        private DevExpress.XtraEditors.CheckEdit tbLogin;
    }
}
