/*
 * Dialog for editing a job-barcode entry. The constructor copies the given entry's fields into the
 * form's own Barcode object and binds the job list to the lookup. Load then fills the editors from
 * Barcode, and one shared change handler writes each edit back into it. Callers read Barcode after
 * the dialog closes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using HCommPro.Info;
using HCommPro.Manager;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ParaMon.Forms
{
    public partial class FormBarcodeJob : XtraForm
    {
        public JobBarcodeManager.JobBarcodeInfo Barcode { get; } = new JobBarcodeManager.JobBarcodeInfo();
        private List<JobInfo> Jobs { get; } = new List<JobInfo>();

        private FormBarcodeJob()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies each field so that edits go to this form's Barcode instance and not to the
        /// caller's object.
        /// </summary>
        public FormBarcodeJob(JobBarcodeManager.JobBarcodeInfo barcode, IReadOnlyCollection<JobInfo> jobs) : this()
        {
            Barcode.Index = barcode.Index;
            Barcode.Barcode = barcode.Barcode;
            Barcode.Range = barcode.Range;
            Barcode.From = barcode.From;
            Barcode.To = barcode.To;
            Barcode.JobName = barcode.JobName;

            Jobs.AddRange(jobs);
            tbJob.Properties.DataSource = Jobs;
        }

        private void FormBarcodeJob_Load(object sender, EventArgs e)
        {
            tbBarcode.Text = Barcode.Barcode;
            tbStart.Value = Barcode.From;
            tbEnd.Value = Barcode.To;

            // With no job name, the lookup stays empty and shows its null text.
            if (string.IsNullOrWhiteSpace(Barcode.JobName)) return;
            var job = Jobs.Find(x => x.Name == Barcode.JobName);
            // Finds the job by name but selects it by Index, because the lookup's ValueMember is
            // Index. A name with no match leaves the lookup empty.
            if (job != null) tbJob.EditValue = job.Index;
        }

        /// <summary>
        /// Shared by tbBarcode, tbStart, tbEnd and tbJob; the sender picks which field is updated.
        /// </summary>
        private void tbBarcode_EditValueChanged(object sender, EventArgs e)
        {
            if (sender == tbBarcode)
            {
                Barcode.Barcode = tbBarcode.Text.Trim();
            }
            else if (sender == tbStart)
            {
                Barcode.From = Convert.ToInt32(tbStart.Value);
            }
            else if (sender == tbEnd)
            {
                Barcode.To = Convert.ToInt32(tbEnd.Value);
            }
            else if (sender == tbJob)
            {
                // An Index that matches no job sets JobName to null.
                Barcode.JobName = Jobs.Find(x => x.Index == Convert.ToInt32(tbJob.EditValue))?.Name;
            }

            // Recomputed after every change: From 0 and To 5 gives true, while both 0 gives false.
            Barcode.Range = Barcode.From > 0 || Barcode.To > 0;
        }

        private void tbJob_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Adds three leading spaces to the displayed job name as an indent.
            e.DisplayText = @"   " + e.DisplayText;
        }
    }
}
