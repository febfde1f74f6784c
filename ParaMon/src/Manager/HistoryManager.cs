/*
 * Records parameter changes per tool in a SQLite table and shows them in a DevExpress grid that is
 * bound directly to the History list. AddHistoryItem only queues an entry in Items. Once a second,
 * OnTick writes everything queued in a single transaction, copies the rows with their database ids
 * into History, dequeues them and refreshes the grid. UpdateHistoryList reloads History for one
 * tool. The button handler either exports History to CSV or deletes the selected tool's rows. All
 * of these share the one SQLiteCommand, and each resets its text and parameters before using it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ParaMon.Localization.Message;
using ParaMon.Utils;

namespace ParaMon.Manager
{
    /// <summary>
    /// 이력 변경 관리자 정보를 제공한다.
    /// </summary>
    public class HistoryManager
    {
        /// <summary>
        /// 이력을 저장하고 있는 리스트를 설정하거나 제공한다.
        /// </summary>
        private List<Item> History { get; } = new List<Item>();

        /// <summary>
        /// 입력 값을 저장하기 위한 대기열(FIFO)를 설정하거나 획득한다.
        /// </summary>
        private Queue<Item> Items { get; } = new Queue<Item>();

        /// <summary>
        /// SQLite와 이력을 갱신하기 위한 Timer(Interval = 1sec).
        /// </summary>
        private System.Windows.Forms.Timer CommitTimer { get; } = new System.Windows.Forms.Timer();

        #region 생성자 --------------------------------------------------------------------------------

        #region HistoryManager()
        /// <summary>
        /// 클래스의 인스턴스를 생성한다.
        /// </summary>
        private HistoryManager()
        {
            // The public constructor runs this() first, so the timer is started before Grid, View
            // and Command are assigned. This WinForms timer raises Tick on the UI thread, and
            // OnTick returns at once until something has been queued.
            CommitTimer.Interval = 1000;            // 1 sec
            CommitTimer.Tick += OnTick;
            CommitTimer.Start();
        }
        #endregion
        #region HistoryManager(DevExpress.XtraGrid.GridControl grid)
        /// <summary>
        /// 클래스의 인스턴스를 생성한다.
        /// </summary>
        private HistoryManager(DevExpress.XtraGrid.GridControl grid) : this()
        {
            Grid = grid;
            View = grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            // List<T> raises no change notifications, so every change to History must be followed
            // by Grid.RefreshDataSource for the grid to show it.
            Grid.DataSource = History;
        }
        #endregion
        #region HistoryManager(System.Data.SQLite.SQLiteCommand cmd, DevExpress.XtraGrid.GridControl grid)
        /// <summary>
        /// 클래스의 인스턴스를 생성한다.
        /// </summary>
        /// <param name="cmd">데이터베이스 명령문 실행 객체.</param>
        /// <param name="grid">디스플레이 UI 객체.</param>
        public HistoryManager(System.Data.SQLite.SQLiteCommand cmd, DevExpress.XtraGrid.GridControl grid) : this(grid)
        {
            Command = cmd;
        }
        #endregion

        #endregion
        #region 변수 --------------------------------------------------------------------------------

        /// <summary>
        /// 데이터베이스 명령문 실행 객체.
        /// </summary>
        private System.Data.SQLite.SQLiteCommand Command { get; }

        /// <summary>
        /// 결과 표시 UI.
        /// </summary>
        private DevExpress.XtraGrid.GridControl Grid { get; }

        /// <summary>
        /// 결과 표시 UI의 View 객체.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView View { get; }

        #endregion
        #region 이벤트 --------------------------------------------------------------------------------

        #region bbHistoryAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        /// <summary>
        /// 사용 이력 관련 버튼 클릭 이벤트.
        /// </summary>
        /// <param name="sender">이벤트가 발생된 사용자 컨트롤.</param>
        /// <param name="e">이벤트 인자.</param>
        public void bbHistoryAction_ItemClick(
            object sender,
            DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 선택 노드 상태 획득
            var item = StateManager.SelectedNodeItem;
            // Both actions need the selected tool's name, serial or id, so nothing happens when no
            // node is selected.
            if (item == null) return;

            // The clicked bar item's Tag selects the action: 0 exports to CSV and 1 deletes the
            // tool's history. Any other value does nothing.
            switch (Convert.ToInt32(e.Item.Tag))
            {
                case 0:
                    using (var save = new DevExpress.XtraEditors.XtraSaveFileDialog())
                    {
                        save.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        save.InitialDirectory = Utils.UtilManager.MyComputerPath;
                        save.Filter = "CSV files (*.csv) | *.csv";
                        // The default name joins the tool name with today's date as eight digits
                        // (year, month, day), e.g. HISTORY_<name>_<yyyyMMdd>.csv.
                        save.FileName = string.Format("HISTORY_{0}_{1:yyyyMMdd}.csv", item.Name, DateTime.Now);
                        // If the dialog is cancelled, the method returns before any text is built
                        // or written.
                        if (save.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                        var sb = new StringBuilder();
                        // These five header lines are written as "label,value" pairs, so each
                        // label lands in the first column and its value in the second.
                        sb.AppendLine("Driver Parameter changed history,");                             // 툴 이력 정보
                        sb.AppendLine("Driver model," + item.Name);                                     // 툴 모델명
                        sb.AppendLine("Driver serial," + item.ToolSerial);                              // 툴 일련번호
                        sb.AppendLine(string.Format("Firmware version,{0}", item.ToolFirmwareVersion)); // 툴 펌웨어 버전
                        sb.AppendLine(string.Format("Date,{0:MM/dd/yyyy} {1:HH:mm:ss}", DateTime.Now, DateTime.Now));  // 이력 받은 시간

                        // showDate starts at the default DateTime (1 January of year 1), so the
                        // first row normally opens a date block. Example: rows at 09:00 and 17:00
                        // on one day and one row the next day produce two blocks, each preceded by
                        // a blank line and a column header. A new block starts whenever a row's
                        // date differs from the row before it.
                        DateTime showDate = new DateTime();
                        foreach (var hitem in History)
                        {
                            if (showDate.Date != hitem.Time.Date)
                            {
                                showDate = hitem.Time.Date;
                                sb.AppendLine();
                                sb.AppendLine(string.Format("{0:MM/dd/yyyy},Address,Page,Name,Before,After,User", showDate));
                            }

                            // Each row writes the time of day plus Address, Page, Name, Before,
                            // After and User, in the same order as the block header.
                            sb.AppendLine(string.Format(
                                "{0:HH:mm:ss},{1},{2},{3},{4},{5},{6}",
                                hitem.Time,
                                hitem.Address,
                                hitem.Page,
                                hitem.Name,
                                hitem.Before,
                                hitem.After,
                                hitem.User));
                        }

                        // StreamWriter(path) creates or overwrites the chosen file, and the using
                        // block flushes and closes it after the whole text is written.
                        using (var writer = new StreamWriter(save.FileName))
                        {
                            writer.Write(sb);
                        }
                    }
                    break;
                case 1: // 툴 이력 정보 초기화
                    // A warning box with OK and Cancel is shown, and any result other than OK
                    // aborts the delete.
                    if ((Utils.UtilManager.Dialog.ShowMessageBox(
                        new[] { System.Windows.Forms.DialogResult.OK, System.Windows.Forms.DialogResult.Cancel },
                        Message.Warning, Message.DeleteAll, System.Drawing.SystemIcons.Warning, 0)) != System.Windows.Forms.DialogResult.OK)
                        return;

                    try
                    {
                        // This removes every stored row for the selected tool's id, whatever its
                        // date.
                        Command.CommandText = "DELETE FROM table_history WHERE tool_id = @tool";
                        Command.Parameters.Clear();
                        Command.Parameters.AddWithValue("@tool", item.Id);
                        // The in-memory list is cleared only when at least one row was deleted.
                        // History is emptied entirely, not filtered by tool.
                        if (Command.ExecuteNonQuery() > 0)
                        {
                            History.Clear();
                            Grid.RefreshDataSource();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures are only logged, and History and the grid keep their previous
                        // contents.
                        LogManager.WriteLog(ex.Message);
                    }
                    break;
            }
        }
        #endregion

        #endregion

        #region 메소드 -------------------------------------------------------------------------------

        #region void UpdateHistoryList(int tool = -1)
        /// <summary>
        /// 이력 변경 목록을 획득한다.
        /// </summary>
        /// <param name="tool">툴 ID.</param>
        public void UpdateHistoryList(int tool = -1)
        {
            try
            {
                // History is emptied before the query runs. If the query or a conversion throws,
                // the list is left empty or partly filled and the grid is not refreshed.
                History.Clear();
                // With the default tool of -1, only rows whose tool_id is -1 are returned.
                Command.CommandText = "SELECT * FROM table_history WHERE tool_id = @tool";
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("@tool", tool);

                using (var reader = Command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // The address is used to look up the page. The page comes from the
                        // currently selected tool type, not from the row's tool_id.
                        var addr = Convert.ToUInt16(Convert.ToUInt16(reader["address"]));

                        // Id is filled from the table here, unlike items created by
                        // AddHistoryItem, whose Id stays 0 until OnTick stores them.
                        History.Add(new Item
                        {
                            Id = Convert.ToInt32(reader["id"]),
                            Time = Convert.ToDateTime(reader["time"]),
                            ToolId = Convert.ToInt32(reader["tool_id"]),
                            Address = Convert.ToUInt16(reader["address"]),
                            Page = XmlManager.GetPage(StateManager.SelectedToolType, addr),
                            Before = Convert.ToUInt16(reader["before"]),
                            After = Convert.ToUInt16(reader["after"]),
                            Name = $"{reader["name"]}",
                            User = $"{reader["user"]}"
                        });
                    }
                }

                Grid.RefreshDataSource();
            }
            catch (Exception ex)
            {
                LogManager.WriteLog(ex.Message);
            }
        }
        #endregion
        #region void AddHistoryItem(int tool, ushort addr, ushort before, ushort after, string name = "", string user = "")
        /// <summary>
        /// 이력 정보를 추가한다.
        /// </summary>
        /// <param name="tool">툴 ID.</param>
        /// <param name="addr">파라미터 주소.</param>
        /// <param name="before">파라미터 기존 값.</param>
        /// <param name="after">파리비터 변경 값.</param>
        /// <param name="name">파라미터 이름.</param>
        /// <param name="user">사용자 정보. 선택 파라미터.</param>
        public void AddHistoryItem(
            int tool,
            ushort addr, ushort before, ushort after,
            string name = "", string user = "")
        {
            // Address keeps addr only when no name is passed. AddHistoryItem(3, 120, 5, 7) stores
            // Address 120 and looks up the name from XmlManager. AddHistoryItem(3, 120, 5, 7, "X")
            // stores Address 0 and Name "X". Page is looked up from addr in both cases.
            var nitem = new Item
            {
                ToolId = tool,
                Time = DateTime.Now,
                Address = string.IsNullOrWhiteSpace(name) ? addr : (ushort)0,
                Page = XmlManager.GetPage(StateManager.SelectedToolType, addr),
                Before = before,
                After = after,
                Name = string.IsNullOrWhiteSpace(name) ? XmlManager.GetParameterName(StateManager.SelectedToolType, addr) : name,
                User = user
            };

            // The entry is only queued here. It reaches the database, History and the grid on the
            // next timer tick.
            Items.Enqueue(nitem);
        }
        #endregion

        #region OnTick(object sender, EventArgs e)
        /// <summary>
        /// Timer.Tick 이벤트 핸들러.
        /// </summary>
        /// <param name="sender">이벤트가 발생된 사용자 컨트롤.</param>
        /// <param name="e">이벤트 인자.</param>
        private void OnTick(object sender, EventArgs e)
        {
            // An empty queue starts no transaction.
            if (Items.Count < 1) return;

            // All inserts of one tick commit together or not at all.
            using (var tran = Command.Connection.BeginTransaction())
            {
                try
                {
                    var added = new List<Item>();
                    // ToArray takes a snapshot and leaves the queue untouched while writing.
                    // Entries stay queued until the commit succeeds, so a failed batch is retried
                    // in full on a later tick.
                    foreach (var item in Items.ToArray())
                    {
                        // The second statement reads the id of the row with the largest ROWID,
                        // which is the row just inserted. ExecuteScalar returns that value.
                        Command.CommandText = "INSERT INTO table_history (tool_id, time, address, before, after, name, user) VALUES (@id, @time, @addr, @before, @after, @name, @user);SELECT id FROM table_history ORDER BY ROWID DESC LIMIT 1";
                        Command.Parameters.Clear();
                        Command.Parameters.AddWithValue("@id", item.ToolId);
                        Command.Parameters.AddWithValue("@time", item.Time);
                        Command.Parameters.AddWithValue("@addr", item.Address);
                        Command.Parameters.AddWithValue("@before", item.Before);
                        Command.Parameters.AddWithValue("@after", item.After);
                        Command.Parameters.AddWithValue("@name", item.Name);
                        Command.Parameters.AddWithValue("@user", item.User);

                        var id = Convert.ToInt32(Command.ExecuteScalar());
                        // An id below 1 is treated as a failed insert. The exception sends control
                        // to the rollback, so nothing is dequeued.
                        if (id < 1) throw new Exception(Message.FailedAddHistory);

                        // The stored copy carries the database id, so later deletes and reloads
                        // match it.
                        added.Add(new Item
                        {
                            Id = id,
                            Time = item.Time,
                            ToolId = item.ToolId,
                            Address = item.Address,
                            Page = item.Page,
                            Before = item.Before,
                            After = item.After,
                            Name = item.Name,
                            User = item.User
                        });
                    }

                    tran.Commit();

                    // Exactly added.Count entries are dequeued, the size of the snapshot, so
                    // entries queued after the snapshot was taken stay for the next tick.
                    History.AddRange(added);
                    for (int i = 0; i < added.Count; i++) Items.Dequeue();

                    // Invoke runs the refresh on the grid's UI thread. MoveLast then focuses the
                    // newest row.
                    Grid.Invoke(new EventHandler(delegate
                    {
                        Grid.RefreshDataSource();
                        View.MoveLast();
                    }));
                }
                catch (Exception ex)
                {
                    // After a rollback, History and Items are unchanged. The same entries are
                    // tried again every second for as long as the failure lasts.
                    tran.Rollback();
                    LogManager.WriteLog(ex.Message);
                }
            }
        }
        #endregion
        #endregion

        #region 클래스 -------------------------------------------------------------------------------

        #region Item
        /// <summary>
        /// 파라미터 이력 정보를 담고 있는 클래스.
        /// </summary>
        public class Item
        {
            /// <summary>
            /// HistoryItem 클래스의 인스턴스를 초기화한다.
            /// </summary>
            public Item()
            {
            }
            /// <summary>
            /// HistoryItem 클래스의 인스턴스를 초기화한다.
            /// </summary>
            /// <param name="item">복사항 HistoryItem 객체.</param>
            public Item(Item item)
            {
                // The copy takes Id, ToolId, Time, Address, After and Before only; Page, Name and
                // User are left null.
                Id = item.Id;
                ToolId = item.ToolId;
                Time = item.Time;
                Address = item.Address;
                After = item.After;
                Before = item.Before;
            }

            /// <summary>
            /// 이력 ID.
            /// </summary>
            public int Id { get; set; }
            /// <summary>
            /// 장비 ID.
            /// </summary>
            public int ToolId { get; set; }
            /// <summary>
            /// 시간 정보.
            /// </summary>
            public DateTime Time { get; set; }
            /// <summary>
            /// 주소 정보.
            /// </summary>
            public ushort Address { get; set; }
            /// <summary>
            /// 페이지 정보.
            /// </summary>
            public string Page { get; set; }
            /// <summary>
            /// 기존 값.
            /// </summary>
            public ushort Before { get; set; }
            /// <summary>
            /// 변경값.
            /// </summary>
            public ushort After { get; set; }
            /// <summary>
            /// 변수 명칭.
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// 사용자.
            /// </summary>
            public string User { get; set; }
        }
        #endregion

        #endregion
    }
}
