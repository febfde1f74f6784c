/*
 * A page that shows two grids side by side: registered member tools on the left and scanned tools
 * on the right, with Register and Release buttons between them. UpdateTools(member, scan) replaces
 * each backing list only when its contents differ, then refreshes the bound grid. The register,
 * release and rename actions need the HComm that UpdateHComm sets, and each returns early when it
 * is not connected. The grids change only when UpdateTools is called again, and most other
 * interface members are empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using HCommPro.Info;
using ParaMon.Forms;
using ParaMon.Localization.Caption;
using ParaMon.Manager;
using PageManager = ParaMon.Manager.PageManager;
using ParaMon.Utils;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace ParaMon.Modules
{
    public class PageToolManager : XtraUserControl, IModule, IProX
    {
        private IContainer components = null;
        private GridControl gcMemberTools;
        private GridView gvMemberTools;
        private GridControl gcScanTools;
        private GridView gvScanTools;
        private GridColumn colRegisterIndex;
        private GridColumn colRegisterName;
        private GridColumn colRegisterSerial;
        private GridColumn colRegisterModel;
        private GridColumn colScanIndex;
        private GridColumn colScanSerial;
        private GridColumn colScanModel;
        private TablePanel panelTable;
        private SimpleButton btRelease;
        private SimpleButton btRegister;
        private RepositoryItemButtonEdit repToolName;

        /// <summary>
        /// Bound once in the constructor and later cleared and refilled in place, so each grid
        /// keeps the same data source and needs only RefreshDataSource.
        /// </summary>
        private List<ToolInfo> MemberTools { get; } = new List<ToolInfo>();
        private List<ToolInfo> ScanTools { get; } = new List<ToolInfo>();

        public PageToolManager()
        {
            InitializeComponent();

            this.gcMemberTools.DataSource = MemberTools;
            this.gcScanTools.DataSource = ScanTools;
        }
        #region common interface implementation
        /// <summary>
        /// Set only by UpdateHComm; every handler below dereferences it, so it must be assigned
        /// before any button is clicked.
        /// </summary>
        private HCommPro.HCommPro HComm { get; set; }

        public ChangedValueDelegate ChangedValue { get; set; }
        public PageManager.AvailablePage.PageTypes Type => PageManager.AvailablePage.PageTypes.ToolManager;

        public bool Activate { get; set; } = false;

        public void UpdateXml(XmlManager.XmlCommon xml) { }
        public void UpdateValue(int addr, int count, int[] values) { }
        public void UpdateParentForm(FormMain form) { }
        public void UpdateHComm(HCommPro.HCommPro comm)
        {
            this.HComm = comm;
        }

        public void UpdateTools(List<ToolInfo> member) { }
        public void UpdateValue(MessageIdTypes id, byte[] values, int rev) { }
        public void RequestValues(int index = 0) { }
        public void UpdateTools(List<ToolInfo> member, List<ToolInfo> scan)
        {
            // Members are matched by Serial regardless of order, so the same tools in a new order
            // count as unchanged; a count change or any failed Compare rebuilds the list.
            if (this.MemberTools.Count != member.Count ||
                this.MemberTools.Any(tool => !tool.Compare(member.Find(info => info.Serial == tool.Serial))))
            {
                this.MemberTools.Clear();
                this.MemberTools.AddRange(member);
                this.gcMemberTools.RefreshDataSource();
            }

            // Scanned tools are compared by position, so a reordered scan result rebuilds the
            // list.
            if (this.ScanTools.Count != scan.Count ||
                Enumerable.Range(0, scan.Count).Any(i => !this.ScanTools[i].Compare(scan[i])))
            {
                this.ScanTools.Clear();
                this.ScanTools.AddRange(scan);
                this.gcScanTools.RefreshDataSource();
            }
        }
        #endregion common interface implementation
        #region event procedure
        /// <summary>
        /// Fills the unbound index columns of both grids with a 1-based row number, so row 0 shows
        /// "1".
        /// </summary>
        private void gvTools_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (!e.IsGetData)
                return;

            e.Value = $"{e.ListSourceRowIndex + 1}";
        }

        /// <summary>
        /// Shared by both buttons. Each button's caption doubles as a busy flag: while it reads
        /// ToolWait, further clicks are ignored.
        /// </summary>
        private async void btToolAction_Click(object sender, EventArgs e)
        {
            if (!this.HComm.IsConnected)
                return;

            if (sender == this.btRegister && this.btRegister.Text != CaptionProX.ToolWait)
            {
                // Converts the focused row handle to a list index; no focused row gives a negative
                // value and returns here.
                var scanIndex = this.gvScanTools.GetDataSourceRowIndex(this.gvScanTools.FocusedRowHandle);
                if (scanIndex < 0 || scanIndex >= this.ScanTools.Count)
                    return;

                // When the request is refused, the caption stays unchanged and the button remains
                // usable.
                if (!this.HComm.RegisterTool(scanIndex))
                    return;

                this.btRegister.Text = CaptionProX.ToolWait;

                // Waits 2 seconds off the UI thread, then restores the caption through Invoke
                // because the control must be touched on its own thread.
                await Task.Run(() =>
                {
                    System.Threading.Thread.Sleep(2000);
                    this.btRegister.Invoke((EventHandler)delegate (object source, EventArgs args)
                    {
                        this.btRegister.Text = CaptionProX.ToolRegister;
                    });
                });
            }
            else if (sender == this.btRelease && this.btRelease.Text != CaptionProX.ToolWait)
            {
                // The focused row handle is passed as the member index directly, after a bounds
                // check against MemberTools.
                if (this.gvMemberTools.FocusedRowHandle < 0 || this.gvMemberTools.FocusedRowHandle >= this.MemberTools.Count)
                    return;

                if (!this.HComm.ReleaseTool(this.gvMemberTools.FocusedRowHandle))
                    return;

                this.btRelease.Text = CaptionProX.ToolWait;

                await Task.Run(() =>
                {
                    System.Threading.Thread.Sleep(2000);
                    this.btRelease.Invoke((EventHandler)delegate (object source, EventArgs args)
                    {
                        this.btRelease.Text = CaptionProX.ToolRelease;
                    });
                });
            }
        }

        private void repToolName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (!this.HComm.IsConnected)
                return;

            // Returns when there is no focused row or the row is not a ToolInfo.
            if (!(this.gvMemberTools.GetFocusedRow() is ToolInfo info))
                return;

            using (FormRename form = new FormRename(info.ToolName, this.repToolName.MaxLength))
            {
                form.StartPosition = FormStartPosition.CenterScreen;

                if (form.ShowDialog() != DialogResult.OK)
                    return;

                // Rejects the new name if it contains any of the comma-separated characters and
                // shows an error box instead of sending.
                if (!form.CheckName(form.Name, "/,\\,[,],!,@,#,$,%,^,&,*,(,),{,},~,`,<,>"))
                {
                    UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Localization.Message.Message.Error,
                        Localization.Message.Message.InvalidName, System.Drawing.SystemIcons.Error, DialogManager.CloseTime);
                    return;
                }

                var index = this.gvMemberTools.FocusedRowHandle;

                // Payload is a big-endian 2-byte row index followed by the ASCII name, e.g. index
                // 300 gives 0x01 0x2C.
                var param = new List<byte>();
                param.AddRange(new[] { (byte)((index >> 8) & 0xFF), (byte)(index & 0xFF) });
                param.AddRange(System.Text.Encoding.ASCII.GetBytes(form.Name));
                // Zero-pads the name to MaxLength (32), so "ABC" yields 3 name bytes plus 29
                // zeros, 34 bytes in all.
                param.AddRange(new byte[this.repToolName.MaxLength - form.Name.Length]);

                this.HComm.RequestMessage(MessageIdTypes.ChangeToolInfo, param, true);
            }
        }
        #endregion event procedure

        /// <summary>
        /// Releases designer components before the base control disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 3-column table (50/10/40) with rows 5/45/50: labels in row 0, grids spanning
        /// rows 1–2, Register in row 1 and Release in row 2 of the middle column. It wires all
        /// event handlers and sets the 32-character MaxLength used by the rename payload.
        /// </summary>
        private void InitializeComponent()
        {
            LabelControl lbRegisterTools;
            LabelControl lbScanTools;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PageToolManager));
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            this.panelTable = new TablePanel();
            this.btRelease = new SimpleButton();
            this.btRegister = new SimpleButton();
            this.gcScanTools = new GridControl();
            this.gvScanTools = new GridView();
            this.colScanIndex = new GridColumn();
            this.colScanSerial = new GridColumn();
            this.colScanModel = new GridColumn();
            this.gcMemberTools = new GridControl();
            this.gvMemberTools = new GridView();
            this.colRegisterIndex = new GridColumn();
            this.colRegisterName = new GridColumn();
            this.repToolName = new RepositoryItemButtonEdit();
            this.colRegisterSerial = new GridColumn();
            this.colRegisterModel = new GridColumn();
            lbRegisterTools = new LabelControl();
            lbScanTools = new LabelControl();
            ((ISupportInitialize)this.panelTable).BeginInit();
            this.panelTable.SuspendLayout();
            ((ISupportInitialize)this.gcScanTools).BeginInit();
            ((ISupportInitialize)this.gvScanTools).BeginInit();
            ((ISupportInitialize)this.gcMemberTools).BeginInit();
            ((ISupportInitialize)this.gvMemberTools).BeginInit();
            ((ISupportInitialize)this.repToolName).BeginInit();
            this.SuspendLayout();

            this.panelTable.SetColumn(lbRegisterTools, 0);
            lbRegisterTools.ImageAlignToText = ImageAlignToText.LeftCenter;
            lbRegisterTools.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("lbRegisterTools.ImageOptions.Image");
            resources.ApplyResources(lbRegisterTools, "lbRegisterTools");
            lbRegisterTools.Name = "lbRegisterTools";
            this.panelTable.SetRow(lbRegisterTools, 0);

            this.panelTable.SetColumn(lbScanTools, 2);
            lbScanTools.ImageAlignToText = ImageAlignToText.LeftCenter;
            lbScanTools.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("lbScanTools.ImageOptions.Image");
            resources.ApplyResources(lbScanTools, "lbScanTools");
            lbScanTools.Name = "lbScanTools";
            this.panelTable.SetRow(lbScanTools, 0);

            this.panelTable.Columns.AddRange(new TablePanelColumn[]
            {
                new TablePanelColumn(TablePanelEntityStyle.Relative, 50F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 10F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 40F)
            });
            this.panelTable.Controls.Add(this.btRelease);
            this.panelTable.Controls.Add(this.btRegister);
            this.panelTable.Controls.Add(lbScanTools);
            this.panelTable.Controls.Add(lbRegisterTools);
            this.panelTable.Controls.Add(this.gcScanTools);
            this.panelTable.Controls.Add(this.gcMemberTools);
            resources.ApplyResources(this.panelTable, "panelTable");
            this.panelTable.Name = "panelTable";
            this.panelTable.Rows.AddRange(new TablePanelRow[]
            {
                new TablePanelRow(TablePanelEntityStyle.Relative, 5F),
                new TablePanelRow(TablePanelEntityStyle.Relative, 45F),
                new TablePanelRow(TablePanelEntityStyle.Relative, 50F)
            });

            this.panelTable.SetColumn(this.btRelease, 1);
            this.btRelease.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btRelease.ImageOptions.Image");
            this.btRelease.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
            resources.ApplyResources(this.btRelease, "btRelease");
            this.btRelease.Name = "btRelease";
            this.panelTable.SetRow(this.btRelease, 2);
            this.btRelease.Click += new EventHandler(this.btToolAction_Click);

            this.panelTable.SetColumn(this.btRegister, 1);
            this.btRegister.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btRegister.ImageOptions.Image");
            this.btRegister.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
            resources.ApplyResources(this.btRegister, "btRegister");
            this.btRegister.Name = "btRegister";
            this.panelTable.SetRow(this.btRegister, 1);
            this.btRegister.Click += new EventHandler(this.btToolAction_Click);

            this.panelTable.SetColumn(this.gcScanTools, 2);
            resources.ApplyResources(this.gcScanTools, "gcScanTools");
            this.gcScanTools.MainView = this.gvScanTools;
            this.gcScanTools.Name = "gcScanTools";
            this.panelTable.SetRow(this.gcScanTools, 1);
            this.panelTable.SetRowSpan(this.gcScanTools, 2);
            this.gcScanTools.ViewCollection.AddRange(new BaseView[] { this.gvScanTools });

            this.gvScanTools.Columns.AddRange(new GridColumn[] { this.colScanIndex, this.colScanSerial, this.colScanModel });
            this.gvScanTools.GridControl = this.gcScanTools;
            this.gvScanTools.Name = "gvScanTools";
            this.gvScanTools.OptionsBehavior.Editable = false;
            this.gvScanTools.OptionsBehavior.ReadOnly = true;
            this.gvScanTools.OptionsCustomization.AllowColumnMoving = false;
            this.gvScanTools.OptionsCustomization.AllowColumnResizing = false;
            this.gvScanTools.OptionsCustomization.AllowGroup = false;
            this.gvScanTools.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvScanTools.OptionsMenu.EnableColumnMenu = false;
            this.gvScanTools.OptionsView.ShowGroupPanel = false;
            this.gvScanTools.OptionsView.ShowIndicator = false;
            this.gvScanTools.RowHeight = 30;
            this.gvScanTools.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.gvTools_CustomUnboundColumnData);

            this.colScanIndex.AppearanceCell.Options.UseTextOptions = true;
            this.colScanIndex.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colScanIndex.AppearanceHeader.Options.UseTextOptions = true;
            this.colScanIndex.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.colScanIndex, "colScanIndex");
            this.colScanIndex.FieldName = "colScanIndex";
            this.colScanIndex.Name = "colScanIndex";
            this.colScanIndex.OptionsColumn.AllowMove = false;
            this.colScanIndex.UnboundType = UnboundColumnType.Integer;

            this.colScanSerial.AppearanceCell.Options.UseTextOptions = true;
            this.colScanSerial.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colScanSerial.AppearanceHeader.Options.UseTextOptions = true;
            this.colScanSerial.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.colScanSerial, "colScanSerial");
            this.colScanSerial.FieldName = "Serial";
            this.colScanSerial.Name = "colScanSerial";
            this.colScanSerial.OptionsColumn.AllowMove = false;

            this.colScanModel.AppearanceCell.Options.UseTextOptions = true;
            this.colScanModel.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colScanModel.AppearanceHeader.Options.UseTextOptions = true;
            this.colScanModel.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.colScanModel, "colScanModel");
            this.colScanModel.FieldName = "ModelName";
            this.colScanModel.Name = "colScanModel";
            this.colScanModel.OptionsColumn.AllowMove = false;

            this.panelTable.SetColumn(this.gcMemberTools, 0);
            resources.ApplyResources(this.gcMemberTools, "gcMemberTools");
            this.gcMemberTools.MainView = this.gvMemberTools;
            this.gcMemberTools.Name = "gcMemberTools";
            this.gcMemberTools.RepositoryItems.AddRange(new RepositoryItem[] { this.repToolName });
            this.panelTable.SetRow(this.gcMemberTools, 1);
            this.panelTable.SetRowSpan(this.gcMemberTools, 2);
            this.gcMemberTools.ViewCollection.AddRange(new BaseView[] { this.gvMemberTools });

            this.gvMemberTools.Columns.AddRange(new GridColumn[] { this.colRegisterIndex, this.colRegisterName, this.colRegisterSerial, this.colRegisterModel });
            this.gvMemberTools.GridControl = this.gcMemberTools;
            this.gvMemberTools.Name = "gvMemberTools";
            this.gvMemberTools.OptionsCustomization.AllowColumnMoving = false;
            this.gvMemberTools.OptionsCustomization.AllowColumnResizing = false;
            this.gvMemberTools.OptionsCustomization.AllowFilter = false;
            this.gvMemberTools.OptionsCustomization.AllowGroup = false;
            this.gvMemberTools.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvMemberTools.OptionsCustomization.AllowSort = false;
            this.gvMemberTools.OptionsFind.AllowFindPanel = false;
            this.gvMemberTools.OptionsMenu.EnableColumnMenu = false;
            this.gvMemberTools.OptionsView.ShowGroupPanel = false;
            this.gvMemberTools.OptionsView.ShowIndicator = false;
            this.gvMemberTools.RowHeight = 30;
            this.gvMemberTools.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.gvTools_CustomUnboundColumnData);

            this.colRegisterIndex.AppearanceCell.Options.UseTextOptions = true;
            this.colRegisterIndex.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colRegisterIndex.AppearanceHeader.Options.UseTextOptions = true;
            this.colRegisterIndex.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.colRegisterIndex, "colRegisterIndex");
            this.colRegisterIndex.FieldName = "colRegisterIndex";
            this.colRegisterIndex.Name = "colRegisterIndex";
            this.colRegisterIndex.OptionsColumn.AllowEdit = false;
            this.colRegisterIndex.OptionsColumn.AllowMove = false;
            this.colRegisterIndex.OptionsColumn.ReadOnly = true;
            this.colRegisterIndex.UnboundType = UnboundColumnType.Integer;

            this.colRegisterName.AppearanceHeader.Options.UseTextOptions = true;
            this.colRegisterName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.colRegisterName, "colRegisterName");
            this.colRegisterName.ColumnEdit = this.repToolName;
            this.colRegisterName.FieldName = "ToolName";
            this.colRegisterName.Name = "colRegisterName";
            this.colRegisterName.OptionsColumn.AllowMove = false;
            this.colRegisterName.OptionsColumn.ReadOnly = true;
            this.colRegisterName.ShowButtonMode = ShowButtonModeEnum.ShowAlways;

            resources.ApplyResources(this.repToolName, "repToolName");
            this.repToolName.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(
                    (ButtonPredefines)resources.GetObject("repToolName.Buttons"),
                    resources.GetString("repToolName.Buttons1"),
                    (int)resources.GetObject("repToolName.Buttons2"),
                    (bool)resources.GetObject("repToolName.Buttons3"),
                    (bool)resources.GetObject("repToolName.Buttons4"),
                    (bool)resources.GetObject("repToolName.Buttons5"),
                    editorButtonImageOptions1,
                    new KeyShortcut(Keys.None),
                    serializableAppearanceObject1,
                    serializableAppearanceObject2,
                    serializableAppearanceObject3,
                    serializableAppearanceObject4,
                    resources.GetString("repToolName.Buttons6"),
                    resources.GetObject("repToolName.Buttons7"),
                    (SuperToolTip)resources.GetObject("repToolName.Buttons8"),
                    (ToolTipAnchor)resources.GetObject("repToolName.Buttons9"))
            });
            this.repToolName.MaxLength = 32;
            this.repToolName.Name = "repToolName";
            this.repToolName.Padding = new Padding(3, 0, 0, 0);
            this.repToolName.ButtonClick += new ButtonPressedEventHandler(this.repToolName_ButtonClick);

            this.colRegisterSerial.AppearanceCell.Options.UseTextOptions = true;
            this.colRegisterSerial.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colRegisterSerial.AppearanceHeader.Options.UseTextOptions = true;
            this.colRegisterSerial.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.colRegisterSerial, "colRegisterSerial");
            this.colRegisterSerial.FieldName = "Serial";
            this.colRegisterSerial.Name = "colRegisterSerial";
            this.colRegisterSerial.OptionsColumn.AllowEdit = false;
            this.colRegisterSerial.OptionsColumn.AllowMove = false;
            this.colRegisterSerial.OptionsColumn.ReadOnly = true;

            this.colRegisterModel.AppearanceCell.Options.UseTextOptions = true;
            this.colRegisterModel.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colRegisterModel.AppearanceHeader.Options.UseTextOptions = true;
            this.colRegisterModel.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.colRegisterModel, "colRegisterModel");
            this.colRegisterModel.FieldName = "ModelName";
            this.colRegisterModel.Name = "colRegisterModel";
            this.colRegisterModel.OptionsColumn.AllowEdit = false;
            this.colRegisterModel.OptionsColumn.AllowMove = false;
            this.colRegisterModel.OptionsColumn.ReadOnly = true;

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelTable);
            this.Name = "PageToolManager";
            ((ISupportInitialize)this.panelTable).EndInit();
            this.panelTable.ResumeLayout(false);
            this.panelTable.PerformLayout();
            ((ISupportInitialize)this.gcScanTools).EndInit();
            ((ISupportInitialize)this.gvScanTools).EndInit();
            ((ISupportInitialize)this.gcMemberTools).EndInit();
            ((ISupportInitialize)this.gvMemberTools).EndInit();
            ((ISupportInitialize)this.repToolName).EndInit();
            this.ResumeLayout(false);
        }
    }
}
