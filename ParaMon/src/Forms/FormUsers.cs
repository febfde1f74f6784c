/*
 * Loads every row of table_user into an in-memory list bound to a grid, copies the focused user
 * into the editor fields, and writes new, deleted or edited users back through one shared SQLite
 * command inside a transaction. Filling the editors on a focus change runs under IsSelecting, so
 * those changes are not taken as user edits. Real edits set IsEditing, which makes leaving the row
 * ask for confirmation. In each branch, the list changes only after the database change has been
 * committed.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using ParaMon.Manager;
using ParaMon.Utils;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using Message = ParaMon.Localization.Message.Message;

namespace ParaMon.Forms
{
    public partial class FormUsers : XtraForm
    {
        /// <summary>
        /// Grid row handles are turned into indices of this list with GetDataSourceRowIndex, so
        /// this list must stay the grid's data source.
        /// </summary>
        private List<User> Users { get; } = new List<User>();

        private FormUsers()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The command is reused for every query: its CommandText and Parameters are overwritten
        /// each time, and its Connection must be open for ExecuteReader and BeginTransaction.
        /// </summary>
        public FormUsers(SQLiteCommand command) : this()
        {
            this.Command = command;
        }

        private SQLiteCommand Command { get; }
        /// <summary>
        /// True only while FocusedRowChanged copies a user into the editors, so EditValueChanged
        /// ignores those programmatic changes.
        /// </summary>
        private bool IsSelecting { get; set; }
        /// <summary>
        /// Set by any user edit except the login toggle; cleared by a successful save or when
        /// leaving the row is allowed.
        /// </summary>
        private bool IsEditing { get; set; }
        private void FormUsers_Load(object sender, EventArgs e)
        {
            tbLogin.Checked = OptionManager.IsLogin;
            // The toggle always shows the current option but can be changed only when
            // OptionManager.Super is set.
            tbLogin.Enabled = OptionManager.Super;

            Command.CommandText = "SELECT * FROM table_user";

            using (var reader = Command.ExecuteReader())
            {
                while (reader.Read())
                {
                    // Any positive value in the super column counts as super.
                    Users.Add(new User
                    {
                        Id = Convert.ToInt32(reader["id"]),
                        Name = $"{reader["name"]}",
                        Password = $"{reader["password"]}",
                        IsSuper = Convert.ToInt32(reader["super"]) > 0,
                    });
                }
            }

            gcUsers.DataSource = Users;
            gcUsers.RefreshDataSource();
            gvUsers.SelectRow(0);
        }

        private void gvUsers_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Negative handles and group rows have no User behind them.
            if (e.FocusedRowHandle < 0) { return; }
            if (gvUsers.IsGroupRow(e.FocusedRowHandle)) { return; }

            User user = Users[gvUsers.GetDataSourceRowIndex(e.FocusedRowHandle)];

            IsSelecting = true;
            tbName.Text = user.Name;
            // The password boxes start empty; saving with both still empty keeps the stored
            // password.
            tbPass.Text = string.Empty;
            tbPassValid.Text = string.Empty;
            tbSuper.Checked = user.IsSuper;
            // The user with Id 1 cannot have its super flag changed here, and Delete also refuses
            // that Id.
            tbSuper.Enabled = user.Id != 1;
            IsSelecting = false;
        }

        private void gvUsers_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            if (IsEditing)
            {
                if (UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK, DialogResult.Cancel }, Message.Warning,
                    "Do you want to cancel editing the user?", SystemIcons.Warning) != DialogResult.OK)
                {
                    // Cancel keeps focus on the current row and leaves IsEditing set.
                    e.Allow = false;
                    return;
                }
            }
            // The new row's values are then loaded by FocusedRowChanged.
            IsEditing = false;
        }
        private void tbUsers_EditValueChanged(object sender, EventArgs e)
        {
            // This handler is shared by the editors; the login toggle writes the option
            // immediately and never counts as a user edit.
            if (sender == tbLogin) 
            { 
                OptionManager.IsLogin = tbLogin.Checked;
                return;
            }
            if (IsSelecting) { return; }
            IsEditing = true;
        }

        private void btUserManager_Click(object sender, EventArgs e)
        {
            // One transaction per click: a branch commits only on success, an early return
            // disposes it uncommitted, and any exception rolls it back.
            using (SQLiteTransaction tran = Command.Connection.BeginTransaction())
            {
                try
                {
                    // AddWithValue appends, so parameters left from the previous query must be
                    // removed first.
                    Command.Parameters.Clear();
                    if (sender == btNew)
                    {
                        User user = new User
                        {
                            Name = "NEW USER"
                        };
                        // ExecuteScalar returns the SELECT's value, the highest id in the table,
                        // which is taken as the new row's id; password is empty and super takes
                        // the column default.
                        Command.CommandText = @"INSERT INTO table_user (name, password) VALUES (@name, @pass);SELECT id FROM table_user ORDER BY id  DESC LIMIT 1";
                        Command.Parameters.AddWithValue("@name", user.Name);
                        Command.Parameters.AddWithValue("@pass", string.Empty);
                        user.Id = Convert.ToInt32(Command.ExecuteScalar());

                        if (user.Id > 0)
                        {
                            tran.Commit();
                            Users.Add(user);
                            gcUsers.RefreshDataSource();
                            // Focusing the new row runs FocusedRowChanged, which fills the editors
                            // with it.
                            gvUsers.FocusedRowHandle = gvUsers.FindRow(user);
                        }
                        else
                        {
                            LogManager.WriteLog("Insert the user information");
                        }
                    }
                    else if (sender == btDelete)
                    {
                        if (gvUsers.IsGroupRow(gvUsers.FocusedRowHandle)) { return; }
                        int index = gvUsers.GetDataSourceRowIndex(gvUsers.FocusedRowHandle);
                        // The user with Id 1 can never be deleted.
                        if (Users[index].Id == 1) { return; }
                        if (UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK, DialogResult.Cancel }, Message.Warning,
                        "Do you want to delete the user?", SystemIcons.Warning) != DialogResult.OK)
                        {
                            return;
                        }

                        Command.CommandText = @"DELETE FROM table_user WHERE id = @id";
                        Command.Parameters.AddWithValue("@id", Users[index].Id);
                        if(Command.ExecuteNonQuery() > 0)
                        {
                            tran.Commit();

                            Users.RemoveAt(index);
                            gcUsers.RefreshDataSource();
                        }
                        else
                        {
                            LogManager.WriteLog("Failed to delete the user");
                        }
                    }
                    else if(sender == btSave)
                    {
                        if(gvUsers.IsGroupRow(gvUsers.FocusedRowHandle)) { return; }
                        // Both boxes empty also passes this check, meaning the password is
                        // unchanged.
                        if (tbPass.Text != tbPassValid.Text)
                        {
                            UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Warning, "Please enter the confirm password", SystemIcons.Error, DialogManager.CloseTime);
                            return;
                        }

                        int index = gvUsers.GetDataSourceRowIndex(gvUsers.FocusedRowHandle);
                        Command.CommandText = @"  UPDATE 
                                        table_user 
                                    SET 
                                        name = @name, password = @pass, super = @super
                                    WHERE id = @id";

                        Command.Parameters.AddWithValue("@name", tbName.Text.Trim());
                        // Typing "abc" in both boxes stores the hash of "abc"; leaving them empty
                        // reuses the value already stored for this user.
                        string pass = tbPass.Text.Length > 0 ? FormLogin.HashPassword(tbPass.Text) : Users[index].Password;
                        Command.Parameters.AddWithValue("@pass", pass);
                        Command.Parameters.AddWithValue("@super", tbSuper.Checked ? 1 : 0);
                        Command.Parameters.AddWithValue("@id", Users[index].Id);

                        if (Command.ExecuteNonQuery() > 0)
                        {
                            tran.Commit();

                            // The list is updated only after the commit, so the grid shows exactly
                            // what was saved.
                            Users[index].Name = tbName.Text.Trim();
                            Users[index].Password = pass;
                            Users[index].IsSuper = tbSuper.Checked;

                            IsEditing = false;

                            gcUsers.RefreshDataSource();
                        }
                        else
                        {
                            LogManager.WriteLog("Failed to update the user");
                        }
                    }
                }
                catch(Exception)
                {
                    // The exception is swallowed after the rollback; Users is unchanged because
                    // list changes follow commits.
                    tran.Rollback();
                }
            }
        }

        /// <summary>
        /// One table row held in memory; Password keeps the stored value as read, not the typed
        /// text.
        /// </summary>
        private class User
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public string Password { get; set; }
            public bool IsSuper { get; set; }
        }
    }
}
