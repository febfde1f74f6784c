    /*
     * Shows driver calibration readings in a vertical grid and lets the operator start a
     * calibration or save its result once the correct password is typed. UpdateXml takes the
     * password from the settings and turns monitoring on. UpdateValue copies each four-value block
     * read at address 4200 into the single DriverItem, which the grid binds to on Load. Both
     * buttons send writes through ChangedValue. Load must run before UpdateValue, because
     * UpdateValue indexes DriverItems[0].
     */
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraVerticalGrid;
    using DevExpress.XtraVerticalGrid.Events;
    using DevExpress.XtraVerticalGrid.Rows;

    using ParaMon.Localization.Message;
    using Message = ParaMon.Localization.Message.Message;
    using ParaMon.Manager;
    using static ParaMon.Manager.PageManager;
    using static ParaMon.Manager.XmlManager;
    using ParaMon.Utils;
namespace ParaMon.Modules
{

    public class PageDriverCal : XtraUserControl, IModule, IMonitor
    {
        private IContainer components;

        /// <summary>
        /// Holds exactly one item, added on Load; the grid binds to this list, and every other
        /// method reads index 0.
        /// </summary>
        private BindingList<DriverItem> DriverItems { get; } = new BindingList<DriverItem>();

        /// <summary>
        /// Set by UpdateXml and compared with the text typed into the password row; while it is
        /// null, no typed text matches.
        /// </summary>
        private string Password { get; set; }

        private VGridControl gcDriverCal;

        private RepositoryItemTextEdit repDrvPass;
        private CategoryRow catDrvInfo;
        private EditorRow rowPassword;
        private CategoryRow catDrvSensor;
        private EditorRow rowSensor;
        private EditorRow rowOffset;
        private CategoryRow catValues;
        private EditorRow rowValue;

        private SimpleButton btStart;
        private SimpleButton btSave;

        /// <summary>
        /// UpdateValue accepts only this exact read window: start address 4200 with
        /// DriverItem.Count (4) values.
        /// </summary>
        public ushort[] MorAddress { get; } = { 4200 };
        public ushort[] MorCount { get; } = { (ushort)DriverItem.Count };

        public PageDriverCal()
        {
            this.InitializeComponent();
        }

        public ChangedValueDelegate ChangedValue { get; set; }

        public AvailablePage.PageTypes Type => AvailablePage.PageTypes.DriverCal;

        public bool Activate { get; set; }

        public void UpdateXml(XmlCommon xml)
        {
            // If several settings items carry a "pass" subitem, the last one wins.
            foreach (XmlElement item in ((XmlDrvSet)xml).Items.Where(item => item.SubItems.ContainsKey("pass")))
            {
                this.Password = item.SubItems["pass"];
            }

            this.MonitorState = true;
        }

        public void UpdateValue(int addr, int count, int[] values)
        {
            // Blocks at any other address or length are ignored, so a partial block can never
            // overwrite Values.
            if (values == null || values.Length != count)
            {
                return;
            }

            if (addr != this.MorAddress[0] || count != this.MorCount[0])
            {
                return;
            }

            for (int i = 0; i < count; i++)
            {
                this.DriverItems[0].Values[i] = values[i];
            }

            // The grid refresh is marshalled to the UI thread with BeginInvoke when the caller is
            // on another thread.
            if (this.gcDriverCal.InvokeRequired)
            {
                this.gcDriverCal.BeginInvoke((EventHandler)((sender, e) => { this.gcDriverCal.RefreshDataSource(); }));
            }
        }

        public void UpdateParentForm(FormMain form)
        {
        }

        public bool MonitorState { get; set; }

        public bool RequestState { get; set; }

        public ushort[] Address => null;

        public ushort[] AddressCount => null;

        public DateTime RequestIntervalTime { get; set; }

        private void PageDriverCal_Load(object sender, EventArgs e)
        {
            this.DriverItems.Add(new DriverItem());
            this.gcDriverCal.DataSource = this.DriverItems;
        }

        private void btCalAction_Click(object sender, EventArgs e)
        {
            if (sender == this.btStart)
            {
                // The start button writes the single value 1 to address 0x100E.
                this.ChangedValue?.Invoke(new ushort[] { 0x100E }, new ushort[] { 1 }, false);
            }
            else if (sender == this.btSave)
            {
                if (UtilManager.Dialog.ShowMessageBox(new DialogResult[] { DialogResult.OK, DialogResult.Cancel },
                         Message.Warning,
                         Message.SaveCalibration,
                         SystemIcons.Warning) == DialogResult.OK)
                {
                    // Splits Value into a high byte and a low byte for two consecutive addresses;
                    // for example, Value 0x1234 sends 0x12 to 0x03C2 and 0x34 to 0x03C3.
                    uint value = this.DriverItems[0].Value;
                    this.ChangedValue?.Invoke(new ushort[] { 0x03C2, 0x03C3 },
                        new ushort[] { (ushort)((value >> 8) & 0xFF), (ushort)(value & 0xFF) },
                        false);
                }
            }
        }

        private void gcDriverCal_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (this.gcDriverCal.ActiveEditor == null)
            {
                return;
            }

            if (e.Value == null)
            {
                return;
            }

            // Only edits in the password row change the buttons.
            if (!e.Row.Name.Equals(nameof(this.rowPassword)))
            {
                return;
            }

            // Both buttons are shown and enabled only while the typed text equals Password; any
            // mismatch hides them again.
            bool flag = $"{e.Value}" == this.Password;
            this.btStart.Visible = flag;
            this.btSave.Visible = flag;
            this.btStart.Enabled = flag;
            this.btSave.Enabled = flag;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(PageDriverCal));
            this.gcDriverCal = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repDrvPass = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.catDrvInfo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowPassword = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catDrvSensor = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowSensor = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOffset = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catValues = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowValue = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.btStart = new DevExpress.XtraEditors.SimpleButton();
            this.btSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcDriverCal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDrvPass)).BeginInit();
            this.SuspendLayout();
            // 
            // gcDriverCal
            // 
            this.gcDriverCal.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gcDriverCal, "gcDriverCal");
            this.gcDriverCal.Name = "gcDriverCal";
            this.gcDriverCal.OptionsBehavior.ResizeHeaderPanel = false;
            this.gcDriverCal.OptionsBehavior.ResizeRowHeaders = false;
            this.gcDriverCal.OptionsBehavior.ResizeRowValues = false;
            this.gcDriverCal.OptionsFilter.AllowFilter = false;
            this.gcDriverCal.OptionsMenu.EnableContextMenu = false;
            this.gcDriverCal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repDrvPass});
            this.gcDriverCal.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catDrvInfo,
            this.catDrvSensor,
            this.catValues});
            this.gcDriverCal.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.gcDriverCal_CellValueChanged);
            // 
            // repDrvPass
            // 
            resources.ApplyResources(this.repDrvPass, "repDrvPass");
            this.repDrvPass.Name = "repDrvPass";
            this.repDrvPass.PasswordChar = '*';
            // 
            // catDrvInfo
            // 
            this.catDrvInfo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowPassword});
            resources.ApplyResources(this.catDrvInfo, "catDrvInfo");
            this.catDrvInfo.Name = "catDrvInfo";
            this.catDrvInfo.OptionsRow.AllowMove = false;
            this.catDrvInfo.OptionsRow.AllowSize = false;
            this.catDrvInfo.Properties.Caption = resources.GetString("catDrvInfo.Properties.Caption");
            // 
            // rowPassword
            // 
            this.rowPassword.AppearanceCell.Options.UseTextOptions = true;
            this.rowPassword.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.rowPassword, "rowPassword");
            this.rowPassword.Name = "rowPassword";
            this.rowPassword.OptionsRow.AllowMove = false;
            this.rowPassword.OptionsRow.AllowSize = false;
            this.rowPassword.Properties.Caption = resources.GetString("rowPassword.Properties.Caption");
            this.rowPassword.Properties.FieldName = "Password";
            this.rowPassword.Properties.RowEdit = this.repDrvPass;
            // 
            // catDrvSensor
            // 
            this.catDrvSensor.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowSensor,
            this.rowOffset});
            resources.ApplyResources(this.catDrvSensor, "catDrvSensor");
            this.catDrvSensor.Name = "catDrvSensor";
            this.catDrvSensor.OptionsRow.AllowMove = false;
            this.catDrvSensor.OptionsRow.AllowSize = false;
            this.catDrvSensor.Properties.Caption = resources.GetString("catDrvSensor.Properties.Caption");
            // 
            // rowSensor
            // 
            resources.ApplyResources(this.rowSensor, "rowSensor");
            this.rowSensor.Name = "rowSensor";
            this.rowSensor.OptionsRow.AllowMove = false;
            this.rowSensor.OptionsRow.AllowSize = false;
            this.rowSensor.Properties.Caption = resources.GetString("rowSensor.Properties.Caption");
            this.rowSensor.Properties.FieldName = "Sensor";
            this.rowSensor.Properties.ReadOnly = true;
            // 
            // rowOffset
            // 
            resources.ApplyResources(this.rowOffset, "rowOffset");
            this.rowOffset.Name = "rowOffset";
            this.rowOffset.OptionsRow.AllowMove = false;
            this.rowOffset.OptionsRow.AllowSize = false;
            this.rowOffset.Properties.Caption = resources.GetString("rowOffset.Properties.Caption");
            this.rowOffset.Properties.FieldName = "Offset";
            this.rowOffset.Properties.ReadOnly = true;
            // 
            // catValues
            // 
            this.catValues.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowValue});
            resources.ApplyResources(this.catValues, "catValues");
            this.catValues.Name = "catValues";
            this.catValues.OptionsRow.AllowMove = false;
            this.catValues.OptionsRow.AllowSize = false;
            this.catValues.Properties.Caption = resources.GetString("catValues.Properties.Caption");
            // 
            // rowValue
            // 
            resources.ApplyResources(this.rowValue, "rowValue");
            this.rowValue.Name = "rowValue";
            this.rowValue.OptionsRow.AllowMove = false;
            this.rowValue.OptionsRow.AllowSize = false;
            this.rowValue.Properties.Caption = resources.GetString("rowValue.Properties.Caption");
            this.rowValue.Properties.FieldName = "Value";
            this.rowValue.Properties.ReadOnly = true;
            // 
            // btStart
            // 
            resources.ApplyResources(this.btStart, "btStart");
            this.btStart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btStart.ImageOptions.Image")));
            this.btStart.Name = "btStart";
            this.btStart.Click += new System.EventHandler(this.btCalAction_Click);
            // 
            // btSave
            // 
            resources.ApplyResources(this.btSave, "btSave");
            this.btSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btSave.ImageOptions.Image")));
            this.btSave.Name = "btSave";
            this.btSave.Click += new System.EventHandler(this.btCalAction_Click);
            // 
            // PageDriverCal
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btStart);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.gcDriverCal);
            this.Name = "PageDriverCal";
            this.Load += new System.EventHandler(this.PageDriverCal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDriverCal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDrvPass)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Data row bound to the grid; the property names Password, Sensor, Offset and Value match
        /// the FieldName of each grid row.
        /// </summary>
        protected class DriverItem
        {
            public static int Count => 4;
            public string Password { get; set; }
            public List<int> Values { get; } = new List<int>();
            public uint Sensor => (uint)this.Values[0];
            /// <summary>
            /// Offset reads Values[1] as signed 16-bit, so 65535 shows as -1.
            /// </summary>
            public short Offset => (short)this.Values[1];
            /// <summary>
            /// Joins Values[2] and Values[3] as high and low byte, so 0x12 and 0x34 give 0x1234.
            /// </summary>
            public uint Value => (uint)((this.Values[2] << 8) | this.Values[3]);

            public DriverItem()
            {
                // Fills Values with Count zeros, so the index-based properties work before the
                // first reading arrives.
                this.Values.AddRange(new int[DriverItem.Count - this.Values.Count]);
            }
        }
    }
}
