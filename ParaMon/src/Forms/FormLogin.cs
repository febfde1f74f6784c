using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ParaMon.Forms
{
    /// <summary>
    /// 로그인 창: table_user 의 이름/암호를 확인한다.
    /// </summary>
    public class FormLogin : XtraForm
    {
        private readonly TextBox tbName = new TextBox { Width = 200 };
        private readonly TextBox tbPass = new TextBox { Width = 200, UseSystemPasswordChar = true };
        private readonly Label lbState = new Label { AutoSize = true, ForeColor = Color.Red };

        /// <summary>
        /// The command is shared with the caller. CheckUser replaces its CommandText and clears its
        /// parameters on every attempt.
        /// </summary>
        public FormLogin(SQLiteCommand command)
        {
            Command = command;

            Text = "Log-in";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            var btLogin = new Button { Text = "Log-in" };
            var btCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            btLogin.Click += btLogin_Click;

            var table = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Padding = new Padding(10) };
            table.Controls.Add(new Label { Text = "User", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            table.Controls.Add(tbName, 1, 0);
            table.Controls.Add(new Label { Text = "Password", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            table.Controls.Add(tbPass, 1, 1);
            table.Controls.Add(lbState, 1, 2);
            var buttons = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill };
            buttons.Controls.AddRange(new Control[] { btCancel, btLogin });
            table.Controls.Add(buttons, 1, 3);
            Controls.Add(table);

            AcceptButton = btLogin;
            CancelButton = btCancel;
        }

        private SQLiteCommand Command { get; }

        /// <summary>
        /// 로그인한 사용자의 관리자 여부.
        /// </summary>
        public bool IsSuper { get; private set; }

        /// <summary>
        /// 로그인한 사용자 이름.
        /// </summary>
        public string User { get; private set; } = string.Empty;

        /// <summary>
        /// 입력한 사용자 이름과 암호를 table_user 에서 확인한다.
        /// </summary>
        private bool CheckUser(string name, string password)
        {
            // Both values go in as parameters, not into the SQL text. The name is trimmed, but the
            // password is compared exactly as typed.
            Command.CommandText = "SELECT super FROM table_user WHERE name = @name AND password = @pass";
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@name", name.Trim());
            Command.Parameters.AddWithValue("@pass", password);
            var super = Command.ExecuteScalar();
            // No matching row gives null, and a NULL super column gives DBNull. Both count as a
            // failed login and leave IsSuper and User unchanged.
            if (super == null || super == DBNull.Value) return false;

            // Any super value above zero makes the user an administrator.
            IsSuper = Convert.ToInt32(super) > 0;
            User = name.Trim();
            return true;
        }

        private void btLogin_Click(object sender, EventArgs e)
        {
            if (!CheckUser(tbName.Text, tbPass.Text))
            {
                lbState.Text = "Invalid user or password";
                return;
            }

            // Setting DialogResult closes the modal dialog. On failure the form stays open with
            // the message shown.
            DialogResult = DialogResult.OK;
        }
    }
}
