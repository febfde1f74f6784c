using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ParaMon.Forms
{
    /// <summary>
    /// 이름 변경 창.
    /// </summary>
    public class FormRename : XtraForm
    {
        private readonly TextBox tbName = new TextBox { Width = 240 };

        /// <summary>
        /// CheckName rejects a blank name or one containing any comma-separated piece of invalid,
        /// and empty pieces are ignored. For example, "/,\" rejects names with "/" or "\". Name
        /// returns the trimmed text.
        /// </summary>
        public FormRename(string name, int maxLength)
        {
            Text = "Rename";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tbName.Text = name;
            // A maxLength of zero or less keeps the TextBox's default limit.
            if (maxLength > 0) tbName.MaxLength = maxLength;

            var btOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var btCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var panel = new FlowLayoutPanel { AutoSize = true, Padding = new Padding(10) };
            panel.Controls.AddRange(new Control[] { tbName, btOk, btCancel });
            Controls.Add(panel);
            AcceptButton = btOk;
            CancelButton = btCancel;
        }

        /// <summary>
        /// 입력한 이름.
        /// </summary>
        public new string Name => tbName.Text.Trim();

        /// <summary>
        /// 이름이 비어 있지 않고 금지 문자(쉼표로 구분)를 담지 않았는지 확인한다.
        /// </summary>
        public bool CheckName(string name, string invalid)
            => !string.IsNullOrWhiteSpace(name) && !invalid.Split(',').Where(x => x.Length > 0).Any(name.Contains);
    }
}
