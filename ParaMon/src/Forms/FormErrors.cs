using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ParaMon.Manager;

namespace ParaMon.Forms
{
    /// <summary>
    /// 모델의 오류 코드 목록.
    /// </summary>
    public class FormErrors : XtraForm
    {
        public FormErrors(Dictionary<int, XmlManager.XmlErrorElement> errors)
        {
            Text = "Errors";
            Size = new System.Drawing.Size(640, 480);
            var list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            list.Columns.Add("Code", 60);
            list.Columns.Add("Name", 160);
            list.Columns.Add("Description", 400);
            // A null dictionary shows an empty list. Each row shows the key in decimal, then the
            // name and description.
            if (errors != null)
            {
                foreach (var error in errors)
                    list.Items.Add(new ListViewItem(new[] { $"{error.Key}", error.Value.Name, error.Value.Description }));
            }

            Controls.Add(list);
        }
    }
}
