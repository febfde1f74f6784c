using System;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ParaMon.Forms
{
    /// <summary>
    /// 로그인 창: table_user 의 이름/암호(해시)를 확인한다.
    /// </summary>
    public class FormLogin : XtraForm
    {
        private readonly TextBox tbName = new TextBox { Width = 200 };
        private readonly TextBox tbPass = new TextBox { Width = 200, UseSystemPasswordChar = true };
        private readonly Label lbState = new Label { AutoSize = true, ForeColor = Color.Red };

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
            Command.CommandText = "SELECT password, super FROM table_user WHERE name = @name";
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@name", name.Trim());
            using (var reader = Command.ExecuteReader())
            {
                while (reader.Read())
                {
                    if (!CheckPassword(password, $"{reader["password"]}")) continue;

                    IsSuper = Convert.ToInt32(reader["super"]) > 0;
                    User = name.Trim();
                    return true;
                }
            }
            return false;
        }

        private const int HashIterations = 100000;

        /// <summary>
        /// table_user 에 저장할 암호: "pbkdf2:반복:salt:hash" (PBKDF2-SHA256, Base64).
        /// </summary>
        public static string HashPassword(string password)
        {
            var salt = new byte[16];
            using (var random = RandomNumberGenerator.Create()) random.GetBytes(salt);
            return $"pbkdf2:{HashIterations}:{Convert.ToBase64String(salt)}:{Convert.ToBase64String(DeriveKey(password, salt, HashIterations))}";
        }

        /// <summary>
        /// 입력한 암호를 저장된 암호와 비교한다. 해시가 아닌 값(이전 버전이 저장한 평문)은 그대로 비교한다.
        /// </summary>
        private static bool CheckPassword(string password, string stored)
        {
            var parts = stored.Split(':');
            if (parts.Length != 4 || parts[0] != "pbkdf2") return password == stored;

            return DeriveKey(password, Convert.FromBase64String(parts[2]), int.Parse(parts[1])).SequenceEqual(Convert.FromBase64String(parts[3]));
        }

        private static byte[] DeriveKey(string password, byte[] salt, int iterations)
        {
            using (var kdf = new Rfc2898DeriveBytes(password, salt, iterations, HashAlgorithmName.SHA256)) return kdf.GetBytes(32);
        }

        private void btLogin_Click(object sender, EventArgs e)
        {
            if (!CheckUser(tbName.Text, tbPass.Text))
            {
                lbState.Text = "Invalid user or password";
                return;
            }

            DialogResult = DialogResult.OK;
        }
    }
}
