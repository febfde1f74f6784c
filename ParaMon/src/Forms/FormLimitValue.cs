using System;
using DevExpress.XtraEditors;

namespace ParaMon.Forms
{
    public partial class FormLimitValue : XtraUserControl
    {
        public double Offset { get; set; } = 1.0;
        public FormLimitValue()
        {
            InitializeComponent();
        }

        private void trackBar_EditValueChanged(object sender, EventArgs e)
        {
            // Divides the integer position by Offset; position 10 with Offset 10 shows 1.
            lbValue.Text = $@"{Convert.ToInt32(trackBar.Value) / Offset}";
        }
    }
}
