/*
 * Shows eight error slots in a read-only grid, filled from register values. UpdateXml(Dictionary)
 * must run first: it keeps the code-to-text table, creates rows numbered 1 to 8, binds them to the
 * grid and sets RequestState. UpdateValue then writes each received value into its row and fills
 * in the matching name and description. The button opens a dialog built from the same table.
 */
using DevExpress.XtraEditors;
using ParaMon.Manager;
using static ParaMon.Manager.XmlManager;
using ParaMon.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ParaMon.Modules
{
    public partial class PageError : XtraUserControl, IModule, IMonitor
    {
        private List<ErrorItem> ErrorItems { get; } = new List<ErrorItem>();

        /// <summary>
        /// The watched register block starts at 0x0155 and is 0x0008 words long, with one grid row
        /// per word.
        /// </summary>
        public ushort[] Address { get; } = { 0x0155 };
        public ushort[] AddressCount { get; } = { 0x0008 };


        public PageError()
        {
            InitializeComponent();
        }

        private Dictionary<int, XmlErrorElement> Errors { get; set; }


        public ChangedValueDelegate ChangedValue { get; set; }

        public PageManager.AvailablePage.PageTypes Type => PageManager.AvailablePage.PageTypes.Error;

        public bool Activate { get; set; } = false;


        public void UpdateXml(XmlCommon xml) { }

        /// <summary>
        /// Value n goes to row n while addr + n stays inside 0x0155 to 0x015C. For example, addr
        /// 0x0155 with count 8 fills all eight rows. A null array, or one whose length differs from
        /// count, is ignored.
        /// </summary>
        public void UpdateValue(int addr, int count, int[] values)
        {
            if (values == null || values.Length != count)
                return;

            for (var n = 0; n < count; n++)
            {
                if (addr >= Address[0] && addr + n < Address[0] + AddressCount[0])
                {
                    var item = ErrorItems[n];
                    item.Code = values[n];

                    // An unknown code clears both texts, so text left from an earlier code does
                    // not stay on the row.
                    if (Errors.TryGetValue(item.Code, out var errString))
                    {
                        item.CodeName = errString.Name;
                        item.Description = errString.Description;
                    }
                    else
                    {
                        item.CodeName = null;
                        item.Description = null;
                    }
                }
            }

            // UI Update
            if (gcError.InvokeRequired)
                gcError.BeginInvoke(new EventHandler((c, e) => { this.gcError.RefreshDataSource(); }));
        }

        public void UpdateParentForm(FormMain form) { }

        #region Monitoring

        public bool MonitorState { get; set; } = false;
        public bool RequestState { get; set; } = false;

        public ushort[] MorAddress => null;
        public ushort[] MorCount => null;

        public DateTime RequestIntervalTime { get; set; } = DateTime.MinValue;

        #endregion

        public void UpdateXml(Dictionary<int, XmlErrorElement> xml)
        {
            Errors = xml;

            // Index starts at 1 so the first row shows 1, not 0.
            for (var n = 0; n < (int)AddressCount[0]; n++)
            {
                ErrorItems.Add(new ErrorItem() { Index = n + 1 });
            }

            gcError.DataSource = ErrorItems;

            RequestState = true;
        }


        private void btErrors_Click(object sender, EventArgs e)
        {
            using (var form = new Forms.FormErrors(Errors))
            {
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Each property name matches a column's FieldName. Code is shown with at least three
        /// digits through the D3 format.
        /// </summary>
        protected class ErrorItem
        {
            public int Index { get; set; }
            public int Code { get; set; }
            public string CodeName { get; set; }
            public string Description { get; set; }
        }
    }
}
