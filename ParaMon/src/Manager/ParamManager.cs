/*
 * Keeps a grid of saved driver parameter sets in step with a SQLite table, runs the toolbar's
 * parameter actions, and holds the app's shared static state. ParamManager binds its in-memory
 * list to the grid, fills the list from table_params, and writes rows through one shared
 * SQLiteCommand. That command's text and parameters are replaced before each use. The click
 * handler reads StateManager for the selected and connected nodes and the current work state. It
 * then changes that state, copies values into or out of WorkState.Parameter, moves rows between
 * the table, the list and CSV files, or opens a viewer form. Each change to the list is followed
 * by a manual grid refresh.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ParaMon.Forms;
using ParaMon.Localization.Message;
using Message = ParaMon.Localization.Message.Message;
using ParaMon.Utils;

namespace ParaMon.Manager
{
    /// <summary>
    /// Owns the list behind the grid and the command used for every table_params query, so calls on
    /// one instance must not overlap.
    /// </summary>
    public class ParamManager
    {
        /// <summary>
        /// Bound as the grid's DataSource, so adding or removing items shows up only after
        /// Grid.RefreshDataSource.
        /// </summary>
        private List<Item> Parameters { get; } = new List<Item>();

        private ParamManager()
        {
        }

        /// <summary>
        /// Binds the list to the grid and hooks display formatting; the public constructor runs
        /// this first, then stores the command.
        /// </summary>
        private ParamManager(GridControl grid) : this()
        {
            Grid = grid;
            View = (GridView)grid.MainView;
            Grid.DataSource = Parameters;
            View.CustomColumnDisplayText += OnCustomColumnDisplayText;
        }

        public ParamManager(SQLiteCommand cmd, GridControl grid) : this(grid)
        {
            Command = cmd;
        }

        private SQLiteCommand Command { get; }
        private GridControl Grid { get; }
        private GridView View { get; }

        /// <summary>
        /// Formats two columns by position, so reordering the view's columns changes which values
        /// get these formats.
        /// </summary>
        private void OnCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Firmware version column: 3300 is padded to "3300", becomes "330.0", then "3.30.0",
            // and shows as "v3.30.0".
            if (e.Column == View.Columns[2])
            {
                e.DisplayText = string.Format("{0:D4}", Convert.ToInt32(e.Value)).Insert(3, ".").Insert(1, ".")
                    .Insert(0, "v");
            }
            else if (e.Column == View.Columns[3])
            {
                // Two-digit column: 5 pads to "05", becomes "0.5", and shows as "v0.5".
                e.DisplayText = string.Format("{0:D2}", Convert.ToInt32(e.Value)).Insert(1, ".")
                    .Insert(0, "v");
            }
        }

        /// <summary>
        /// Dispatches on the clicked item's Tag (0 to 7). Any action is ignored unless a tree node
        /// is selected and the work state is None, so a new action cannot start while one is
        /// running.
        /// </summary>
        public void bbParamAction_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selected = StateManager.SelectedNodeItem;
            var connected = StateManager.ConnectedNodeItem;
            var remote = StateManager.RemoteConnectedNodeItem;
            if (selected == null) return;
            if (StateManager.WorkState.State != StateManager.OperationState.WorkTypes.None) return;

            var action = Convert.ToInt32(e.Item.Tag);
            switch (action)
            {
                // 드라이버 파라미터 백업
                case 0:
                {
                    // Needs a connected node, and in group mode also a remote connection; && binds
                    // tighter, so GroupMode alone does not block.
                    if (connected == null || connected.GroupMode && remote == null) return;
                    if (UtilManager.Dialog.ShowMessageBox(
                            new[] { DialogResult.OK, DialogResult.Cancel },
                            Message.Warning,
                            Message.ParamBackup,
                            SystemIcons.Asterisk) != DialogResult.OK)
                        return;
                    // Only sets the state to BackupStart; this handler does no backup itself.
                    StateManager.WorkState.State = StateManager.OperationState.WorkTypes.BackupStart;
                    break;
                }
                // 드라이버 파라미터 복원
                case 1:
                {
                    // Same connection rule as backup; restore also needs exactly one grid row
                    // selected (negative handles such as group rows are dropped).
                    if (connected == null || connected.GroupMode && remote == null) return;
                    var list = View.GetSelectedRows().Where(x => x >= 0).ToList();
                    if (list.Count != 1) return;

                    if (UtilManager.Dialog.ShowMessageBox(
                            new[] { DialogResult.OK, DialogResult.Cancel },
                            Message.Warning,
                            Message.ParamRestore,
                            SystemIcons.Asterisk) != DialogResult.OK)
                        return;

                    if (View.GetRow(list[0]) is not Item item) return;
                    // Stamps the start time, clears the current value item and loads the chosen
                    // row's values into WorkState.Parameter before the state changes to
                    // RestoreStart. The list holds the same ValueItem objects as the grid row.
                    StateManager.WorkState.WorkTime = DateTime.Now;
                    StateManager.WorkState.ParamValueItem = null;
                    StateManager.WorkState.Parameter.Items.Clear();
                    StateManager.WorkState.Parameter.Items.AddRange(item.Items);
                    StateManager.WorkState.State = StateManager.OperationState.WorkTypes.RestoreStart;

                    break;
                }
                // DB 파라미터 저장
                case 2:
                {
                    // Saving to the database is allowed only while no node is connected.
                    if (connected != null) return;

                    // Saves only when the count of parameters below address 1000 matches the XML
                    // definition count for the selected tool type, so a partial read is not
                    // stored.
                    if (StateManager.WorkState.Parameter.Items.Count(x => x.Address < 1000)
                        != XmlManager.XmlInfos[StateManager.SelectedToolType].Count)
                        return;
                    if (UtilManager.Dialog.ShowMessageBox(
                            new[] { DialogResult.OK, DialogResult.Cancel },
                            Message.Warning,
                            Message.ParamSave,
                            SystemIcons.Asterisk) != DialogResult.OK)
                        return;

                    // SetParamValues copies every field and the values into a new Item, so the
                    // stored row does not change when WorkState.Parameter later does.
                    var parameter = new Item();
                    parameter.SetParamValues(StateManager.WorkState.Parameter);
                    parameter.Time = DateTime.Now;
                    AddParameter(parameter);
                    break;
                }
                // DB 파라미터 열기
                case 3:
                {
                    var list = View.GetSelectedRows().Where(x => x >= 0).ToList();
                    if (list.Count != 1) return;
                    if (UtilManager.Dialog.ShowMessageBox(
                            new[] { DialogResult.OK, DialogResult.Cancel },
                            Message.Warning,
                            Message.ParamOpen,
                            SystemIcons.Asterisk) != DialogResult.OK)
                        return;
                    if (View.GetRow(list[0]) is not Item item) return;

                    // Copies the row's fields and values into WorkState.Parameter as new ValueItem
                    // objects; nothing is sent to the device here.
                    StateManager.WorkState.Parameter.SetParamValues(item);
                    break;
                }
                // DB 파라미터 선택 삭제
                case 4:
                {
                    var list = View.GetSelectedRows().Where(x => x >= 0).ToList();
                    if (list.Count == 0) return;
                    if (UtilManager.Dialog.ShowMessageBox(
                            new[] { DialogResult.OK, DialogResult.Cancel },
                            Message.Warning,
                            Message.DeleteSelectItem,
                            SystemIcons.Warning) != DialogResult.OK)
                        return;

                    try
                    {
                        // Ids come from the grid rows, so the DELETE is built only from numbers
                        // held in the list.
                        var paramIds =
                            list.Select(i => (Item)View.GetRow(i)).Select(x => x.Id).ToList();
                        Command.CommandText = "DELETE FROM table_params WHERE id IN (" + string.Join(",", paramIds) + ")";
                        // If the affected row count differs from the selection, the throw skips
                        // the list and grid update and only the message is logged.
                        if (Command.ExecuteNonQuery() != list.Count)
                            throw new Exception(Message.FailedDeleteSelectItem);

                        Parameters.Remove(x => paramIds.Contains(x.Id));
                        View.ClearSelection();
                        Grid.RefreshDataSource();
                    }
                    catch (Exception ex)
                    {
                        LogManager.WriteLog(ex.Message);
                    }

                    break;
                }
                // 파라미터 가져오기
                case 5:
                {
                    // Import needs a selected tree node of type Tool, whose id, model type, model
                    // index and serial label every imported set.
                    if (StateManager.SelectedNodeItem == null ||
                        StateManager.SelectedNodeItem.Type != TreeManager.Item.Types.Tool) return;

                    using var op = new XtraOpenFileDialog();
                    op.StartPosition = FormStartPosition.CenterScreen;
                    op.Filter = "CSV files (*.csv) | *.csv";
                    op.Multiselect = true;
                    op.InitialDirectory = UtilManager.MyComputerPath;

                    if (op.ShowDialog() != DialogResult.OK) break;
                    // One transaction covers all inserts, so a failure on any file rolls back the
                    // whole import.
                    using var tr = Command.Connection.BeginTransaction();
                    try
                    {
                        var params1 = new List<Item>();
                        // Files are parsed in parallel; a file that fails a check leaves its
                        // lambda early and is not added. An exception becomes an
                        // AggregateException, which the catch below handles with a rollback.
                        Parallel.ForEach(op.FileNames, file =>
                        {
                            var param = new Item
                            {
                                ToolId = selected.Id,
                                Tool = selected.ToolModelType,
                                Model = selected.ToolModelIndex,
                                Serial = selected.ToolSerial
                            };

                            using var reader = new StreamReader(file);
                            string line;
                            var cnt = 0;
                            // Reading stops at the first empty line or at a line that does not
                            // split into exactly two fields, e.g. "Driver Parameter data file,"
                            // gives two fields with the second empty.
                            while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                            {
                                var values = line.Split(',');
                                if (values.Length != 2) break;
                                switch (values[0])
                                {
                                    case "Driver Parameter data file":
                                        cnt++;
                                        break;
                                    case "Driver model":
                                    {
                                        cnt++;
                                        // Takes the model prefix matching the tool family: two
                                        // characters for MD/MD+/BM, three for the MDT types. An
                                        // unlisted type throws, which aborts the whole import.
                                        var tmp = param.Tool switch
                                        {
                                            ModelManager.ToolModelCodes.Md or ModelManager.ToolModelCodes.MdPlus
                                                or ModelManager.ToolModelCodes.Bm => values[1].Substring(0, 2),
                                            ModelManager.ToolModelCodes.Mdt
                                                or ModelManager.ToolModelCodes.MdtS
                                                or ModelManager.ToolModelCodes.MdtSPlus
                                                or ModelManager.ToolModelCodes.MdtPlus => values[1].Substring(0, 3),
                                            _ => throw new ArgumentOutOfRangeException()
                                        };

                                        // Only MDT+ needs the "+" suffix so its prefix maps to a
                                        // distinct enum value.
                                        if (param.Tool == ModelManager.ToolModelCodes.MdtPlus) tmp += "+";
                                        var (validDesc, code) =
                                            UtilManager.GetEnumFromDesc<ModelManager.ToolModelCodes>(tmp);
                                        // The file's model type and model index must both match
                                        // the selected tool, or the file is skipped.
                                        if (!validDesc || code != param.Tool) return;
                                        var index = ModelManager.ModelNameToIndex(code, values[1]);
                                        if (param.Model != index) return;
                                        break;
                                    }
                                    case "Driver serial":
                                        cnt++;
                                        break;
                                    case "Firmware version":
                                        cnt++;
                                        // "3.30.0" loses its dots and becomes 3300, the same
                                        // integer form the export writes and the grid formats.
                                        param.Version = Convert.ToInt32(values[1].Replace(".", string.Empty));
                                        // MDT+ 3.3.00 버전 미만 지원 안함
                                        if (param.Version < 3300 && param.Tool == ModelManager.ToolModelCodes.MdtPlus)
                                            return;
                                        // Picks the XML definition version for this tool and
                                        // firmware, stored with the row.
                                        param.Xml = XmlManager.GetValidXmlVersion(param.Tool, param.Version);
                                        break;
                                    case "Date":
                                        cnt++;
                                        param.Time = Convert.ToDateTime(values[1]);
                                        break;
                                    default:
                                    {
                                        // Value lines are accepted only after all five header
                                        // lines were seen; an earlier one skips the file.
                                        if (cnt != 5) return;

                                        // Only lines starting with "A" are values: "A0007,123"
                                        // gives address 7, value 123.
                                        if (values[0].Substring(0, 1) != "A") break;
                                        var addr = Convert.ToInt32(values[0].Substring(1));
                                        var value = Convert.ToInt32(values[1]);
                                        param.Items.Add(new Item.ValueItem(addr, value));
                                        break;
                                    }
                                }
                            }

                            // The list is shared by the parallel file tasks, so additions are
                            // locked; the order of params1 follows completion, not file order.
                            lock (params1)
                                params1.Add(param);
                        });

                        // Inserts run one by one on the shared command, inside the transaction,
                        // after all parsing is done.
                        foreach (var param in params1)
                        {
                            // The trailing SELECT returns the id of the newest row, i.e. the one
                            // just inserted, through ExecuteScalar.
                            Command.CommandText = "INSERT INTO table_params (time, tool_id, type, model, version, serial, xml, params) VALUES (@time, @id, @type, @model, @firm, @serial, @xml, @params);" +
                                                  "SELECT id FROM table_params ORDER BY ROWID DESC LIMIT 1";

                            Command.Parameters.Clear();
                            // Time is stored as "MM/dd/yyyy HH:mm:ss" text here, while
                            // AddParameter passes the DateTime value itself.
                            Command.Parameters.AddWithValue("@time", string.Format("{0:MM/dd/yyyy HH:mm:ss}", param.Time));
                            Command.Parameters.AddWithValue("@id", param.ToolId);
                            Command.Parameters.AddWithValue("@type", param.Tool);
                            Command.Parameters.AddWithValue("@model", param.Model);
                            Command.Parameters.AddWithValue("@firm", param.Version);
                            Command.Parameters.AddWithValue("@serial", param.Serial);
                            Command.Parameters.AddWithValue("@xml", param.Xml);
                            Command.Parameters.AddWithValue("@params", param.ExportParamValues());
                            param.Id = Convert.ToInt32(Command.ExecuteScalar());
                            if (param.Id >= 0)
                                Parameters.Add(param);
                        }

                        tr.Commit();

                        // Rows were added to the list before the commit, so the grid is refreshed
                        // only after the commit succeeds.
                        Grid.RefreshDataSource();
                    }
                    catch (Exception ex)
                    {
                        tr.Rollback();
                        LogManager.WriteLog(ex.Message);
                    }

                    break;
                }
                // 파라이터 내보내기
                case 6:
                {
                    // Export needs at least one selected row and a chosen folder; cancelling the
                    // folder dialog ends the action quietly.
                    var exportList = View.GetSelectedRows().Where(x => x >= 0).ToList();
                    if (exportList.Count == 0) return;

                    using var fd = new XtraFolderBrowserDialog();
                    fd.StartPosition = FormStartPosition.CenterScreen;
                    fd.RootFolder = Environment.SpecialFolder.MyComputer;
                    if (fd.ShowDialog() != DialogResult.OK) break;
                    try
                    {
                        var path = fd.SelectedPath;
                        Parallel.ForEach(exportList, row =>
                        {
                            if (View.GetRow(row) is not Item item) return;
                            // The row's position in the selection plus one ends the filename, so
                            // two sets with the same model and firmware still get distinct files
                            // within one export.
                            var fileCnt = exportList.IndexOf(row) + 1;
                            // 3300 becomes "3.300", then "3.30.0", the dotted form the import
                            // turns back into 3300.
                            var version = item.Version.ToString()
                                .Insert(1, ".")
                                .Insert(4, ".");
                            var model = ModelManager.IndexToModelName(item.Tool, item.Model);
                            var filename = string.Format("Params_{0}_FW{1}_{2}.csv", model, version, fileCnt);

                            var values = new StringBuilder();
                            // Writes the five header lines in the order and format the import
                            // counts, the first with a trailing comma so it splits into two
                            // fields.
                            values.AppendLine("Driver Parameter data file,");
                            values.AppendLine("Driver model," + model);
                            values.AppendLine("Driver serial," + item.Serial);
                            values.AppendLine("Firmware version," + version);

                            values.AppendLine(string.Format("Date,{0:MM/dd/yyyy} {1:HH:mm:ss}", item.Time, item.Time));
                            foreach (var vx in item.Items)
                            {
                                // Addresses are padded to four digits: address 7, value 123 gives
                                // "A0007,123".
                                values.AppendLine(string.Format("A{0:D4},{1}", vx.Address, vx.Value));
                            }

                            using var writer = new StreamWriter(Path.Combine(path, filename));
                            writer.Write(values);
                        });
                    }
                    catch (Exception ex)
                    {
                        LogManager.WriteLog(ex.Message);
                    }

                    break;
                }
                // 파라미터 정보
                case 7:
                {
                    var multiSelected = View.GetSelectedRows().Where(x => x >= 0).ToList();
                    // The viewer accepts 1 to 12 sets; any other count does nothing.
                    if (multiSelected.Count == 0 || multiSelected.Count > 12) return;

                    try
                    {
                        var items = new List<Item>();
                        foreach (var row in multiSelected)
                        {
                            // If any selected handle is not an Item, the whole action stops
                            // without opening the form.
                            if (View.GetRow(row) is not Item item) return;
                            items.Add(item);
                        }

                        using var fm = new FormParameters(items);
                        fm.StartPosition = FormStartPosition.CenterScreen;
                        fm.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        LogManager.WriteLog(ex.Message);
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Reloads the list with the rows for one tool id; the default -1 selects rows with tool_id
        /// -1. The list is cleared first, so on an exception it keeps only the rows read so far,
        /// the grid is not refreshed, and the message is logged.
        /// </summary>
        public void UpdateParamList(int tool = -1)
        {
            try
            {
                Parameters.Clear();
                Command.CommandText = string.Format("SELECT * FROM table_params WHERE tool_id = {0}", tool);
                using var reader = Command.ExecuteReader();
                while (reader.Read())
                {
                    var item = new Item
                    {
                        Id = Convert.ToInt32(reader["id"]),
                        Time = Convert.ToDateTime(reader["time"]),
                        ToolId = Convert.ToInt32(reader["tool_id"]),
                        Tool = (ModelManager.ToolModelCodes)Convert.ToInt32(reader["type"]),
                        Model = Convert.ToInt32(reader["model"]),
                        Version = Convert.ToInt32(reader["version"]),
                        Serial = $"{reader["serial"]}",
                        Xml = Convert.ToInt32(reader["xml"])
                    };

                    // Parses the params text written by ExportParamValues: "1-10,2-20" gives
                    // (1,10) and (2,20); pieces without exactly one "-" are skipped. Each number
                    // must fit in UInt16 or the conversion throws.
                    var rows = reader["params"].ToString().Split(',');
                    foreach (var row in rows)
                    {
                        var values = row.Split('-');
                        if (values.Length == 2)
                            item.Items.Add(new Item.ValueItem(Convert.ToUInt16(values[0]), Convert.ToUInt16(values[1])));
                    }

                    Parameters.Add(item);
                }

                Grid.RefreshDataSource();
            }
            catch (Exception ex)
            {
                LogManager.WriteLog(ex.Message);
            }
        }

        /// <summary>
        /// Inserts the set and reads back its new id. On success it appends the set to the list,
        /// refreshes the grid and moves to the last row, then returns true; on any exception it
        /// logs the message and returns false.
        /// </summary>
        public bool AddParameter(Item item)
        {
            try
            {
                Command.CommandText = "INSERT INTO table_params (tool_id, time, type, model, version, xml, serial, params) VALUES (@id, @time, @type, @model, @version, @xml, @serial, @param);" +
                                      "SELECT id FROM table_params ORDER BY ROWID DESC LIMIT 1";

                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("@id", item.ToolId);
                Command.Parameters.AddWithValue("@time", item.Time);
                Command.Parameters.AddWithValue("@type", item.Tool);
                Command.Parameters.AddWithValue("@model", item.Model);
                Command.Parameters.AddWithValue("@version", item.Version);
                Command.Parameters.AddWithValue("@xml", item.Xml);
                Command.Parameters.AddWithValue("@serial", item.Serial);
                Command.Parameters.AddWithValue("@param", item.ExportParamValues());
                item.Id = Convert.ToInt32(Command.ExecuteScalar());
                if (item.Id < 0)
                    throw new Exception(Message.FailedBackupParam);

                Parameters.Add(item);
                Grid.RefreshDataSource();
                View.MoveLast();
                return true;
            }
            catch (Exception ex)
            {
                LogManager.WriteLog(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// One saved parameter set: tool identity, firmware, XML version, capture time and a list
        /// of address/value pairs.
        /// </summary>
        public class Item
        {
            public int Id { get; set; }
            public int ToolId { get; set; }
            public ModelManager.ToolModelCodes Tool { get; set; }
            public int Model { get; set; }
            public int Version { get; set; }
            public string Serial { get; set; }
            public int Xml { get; set; }
            public DateTime Time { get; set; } = DateTime.Now;
            public List<ValueItem> Items { get; } = new List<ValueItem>();

            /// <summary>
            /// Builds the "address-value" text stored in the params column: (1,10),(2,20) gives
            /// "1-10,2-20," and the last comma is removed, giving "1-10,2-20".
            /// </summary>
            public string ExportParamValues()
            {
                var strValues = new StringBuilder();
                foreach (var item in Items)
                {
                    strValues.Append(string.Format("{0}-{1},", item.Address, item.Value));
                }

                strValues.Remove(strValues.Length - 1, 1);

                return string.Format("{0}", strValues);
            }

            /// <summary>
            /// Overwrites every field with the source's, including Id, and fills Items with new
            /// ValueItem copies, so later value edits on either side do not affect the other.
            /// </summary>
            public void SetParamValues(Item item)
            {
                Items.Clear();
                Id = item.Id;
                Time = item.Time;
                ToolId = item.ToolId;
                Tool = item.Tool;
                Model = item.Model;
                Version = item.Version;
                Serial = item.Serial;
                Xml = item.Xml;
                Items.AddRange(item.Items.Select(x => new ValueItem(x.Address, x.Value)));
            }

            /// <summary>
            /// Address is fixed at construction; only Value can change afterward.
            /// </summary>
            public class ValueItem
            {
                public ValueItem(int addr, int value)
                {
                    Address = addr;
                    Value = value;
                }

                public int Address { get; }
                public int Value { get; set; }
            }
        }
    }

    /// <summary>
    /// Process-wide state shared by the managers: the selected and connected nodes, the tool type,
    /// device info and the current work and parameter state.
    /// </summary>
    public static class StateManager
    {
        public static TreeManager.Item SelectedNodeItem { get; set; }
        public static TreeManager.Item ConnectedNodeItem { get; set; }
        public static TreeManager.Item RemoteConnectedNodeItem { get; set; }
        public static ModelManager.ToolModelCodes SelectedToolType { get; set; }

        public static HComm.HComm.DeviceInfo InfoItem { get; } = new HComm.HComm.DeviceInfo();
        public static OperationState WorkState { get; } = new OperationState();
        public static ParameterState ParamState { get; } = new ParameterState();

        public static class StateTypes
        {
            /// <summary>
            /// DisConnected is the same enum value as None, and so also as Ready.
            /// </summary>
            public const OperationState.WorkTypes DisConnected = OperationState.WorkTypes.None;
        }

        public class OperationState
        {
            /// <summary>
            /// Ready is declared equal to None, so both names compare equal and no separate ready
            /// value exists.
            /// </summary>
            public enum WorkTypes
            {
                None,
                BackupStart,
                Backup,
                BackupComplete,
                BarcodeStart,
                Barcode,
                RestoreStart,
                Restore,
                RestoreComplete,
                Ready = None,
            }

            public WorkTypes State { get; set; }
            public DateTime MonitorTime { get; set; }
            public DateTime WorkTime { get; set; }
            public DateTime Timeout { get; set; }
            /// <summary>
            /// The working parameter set that save reads, open writes and restore fills; it is
            /// created once and only its contents change.
            /// </summary>
            public ParamManager.Item Parameter { get; } = new ParamManager.Item();
            public ParamManager.Item.ValueItem ParamValueItem { get; set; }
            public int Barcode { get; set; }

            /// <summary>
            /// Fixed interval values, exposed as static read-only properties.
            /// </summary>
            public static int RequestInterval => 500;
            public static int MonitorInterval => 5000;
            public static int LockInterval => 100;
        }

        public class ParameterState
        {
            public ParameterState()
            {
                // Starts with the MD item list until ResetItems is called for another tool type.
                ResetItems(ModelManager.ToolModelCodes.Md);
            }

            public List<ValueItem> Items { get; } = new List<ValueItem>();

            /// <summary>
            /// Rebuilds the items for a tool type with addresses 1 through the definition's End;
            /// End = 3 gives addresses 1, 2, 3. Value, Min and Max start at 0.
            /// </summary>
            public void ResetItems(ModelManager.ToolModelCodes code)
            {
                Items.Clear();
                for (var i = 0; i < XmlManager.XmlInfos[code].End; i++)
                {
                    Items.Add(new ValueItem((ushort)(i + 1)));
                }
            }

            public class ValueItem
            {
                public ValueItem(ushort addr)
                {
                    Address = addr;
                }

                public ushort Address { get; set; }
                public ushort Value { get; set; }
                public ushort Min { get; set; }
                public ushort Max { get; set; }
            }
        }
    }
}
