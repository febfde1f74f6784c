using DevExpress.XtraEditors;
using ParaMon.Manager;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ParaMon.Forms
{
    public partial class FormGroup : XtraForm
    {
        private HCommPro.HCommPro Session { get; } = new HCommPro.HCommPro();


        private FormGroup()
        {
            InitializeComponent();
        }

        public FormGroup(IEnumerable<TreeManager.Item> items) : this()
        {
            tbGroupParent.Properties.DataSource = items;
        }
        public FormGroup(IEnumerable<TreeManager.Item> items, TreeManager.Item item) : this(items)
        {
            // A GroupId of zero or less shows no parent; GetInfo turns that null back into 0.
            tbGroupParent.EditValue = item.GroupId > 0 ? (object)item.GroupId : null;
            tbGroupName.Text = item.Name;
            
            // Setting Checked raises CheckedChanged, which enables the proxy group only when
            // GroupMode is true.
            tbProX.Checked = item.GroupMode;
            tbProXIp.Text = item.GroupTarget;
            tbProXPort.Value = item.GroupOption;
            
            // Proxy mode is locked while editing; only the address fields follow the stored mode.
            tbProX.Enabled = false;
            tbProXIp.Enabled = item.GroupMode;
            tbProXPort.Enabled = item.GroupMode;
        }

        private void tbProX_CheckedChanged(object sender, EventArgs e)
        {
            gcGroupProX.Enabled = tbProX.Checked;
        }

        private async void btProXTest_Click(object sender, EventArgs e)
        {
            if (Session.IsConnected)
            {
                return;
            }

            // A successful probe disconnects at once; the result only sets the status icon.
            bool res = await Session.Connect(tbProXIp.Text.Trim(), Convert.ToInt32(tbProXPort.Value));
            if (res)
            {
                await Session.Disconnect();
            }
            
            // Indices follow imgCollection order: 0 is the check mark, 1 the delete mark.
            imageState.SvgImage = res ? imgCollection[0] : imgCollection[1];
        }

        private void treeList_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            if (treeList.IsAutoFilterNode(e.Node)) return;
            // Every node except the auto-filter row gets image 2, "open".
            e.NodeImageIndex = 2;
        }

        private void tbGroupParent_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                tbGroupParent.EditValue = null;
            }
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            if(!CheckEditItem())
            {
                return;
            }

            // Reached only with a non-blank name; this closes the dialog with OK.
            DialogResult = DialogResult.OK;
        }

        private bool CheckEditItem()
        {
            bool falg = string.IsNullOrWhiteSpace(tbGroupName.Text);
            lbGroupName.Appearance.ForeColor = falg ? Color.Red : Color.Black;
            return !falg;
        }

        public TreeManager.Item GetInfo()
        {
            return new TreeManager.Item
            {
                GroupId = Convert.ToInt32(tbGroupParent.EditValue),
                Name = tbGroupName.Text.Trim(),
                GroupMode = tbProX.Checked,
                GroupTarget = tbProXIp.Text.Trim(),
                GroupOption = Convert.ToInt32(tbProXPort.Value)
            };
        }
    }
}
