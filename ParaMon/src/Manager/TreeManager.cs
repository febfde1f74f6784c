/*
 * Keeps an in-memory list of groups and tools loaded from a SQLite database and binds it as the
 * data source of a DevExpress TreeList, keeping the two in step while the user works in the tree.
 * UpdateTreeList fills the list from table_group and from table_tool joined with table_tool_info.
 * The tree event handlers then draw icons, state images, progress text and check marks from each
 * node's Item, and write drag-and-drop moves back to the database. bbExplorerAction_ItemClick,
 * reached from the context menu built in TreeOnPopupMenuShowing, creates, edits and deletes rows
 * through one shared SQLiteCommand, then mirrors the change in the list and refreshes the tree.
 * Remote group tools are added, updated and given connection states through AddRemoteGroupTool,
 * UpdateRemoteGroupTool and ChangeStateItem, which read the connection state held in StateManager.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using HComm;
using HComm.Common;
using HCommPro.Info;
using ParaMon.Forms;
using ParaMon.Localization.Caption;
using ParaMon.Localization.Message;
using Message = ParaMon.Localization.Message.Message;
using ParaMon.Utils;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;

namespace ParaMon.Manager
{
    /// <summary>
    /// All database work goes through a single SQLiteCommand whose CommandText and Parameters each
    /// operation overwrites, so two operations must never run at the same time. Methods that bind
    /// values clear the old parameters before adding their own.
    /// </summary>
    public class TreeManager
    {
        /// <summary>
        /// A separate list that this class only reads. ChangeStateItem copies a new state onto the
        /// entry here that has the same ToolSerial; nothing in this class adds entries to it.
        /// </summary>
        public List<Item> MemberItems { get; } = new List<Item>();

        /// <summary>
        /// One row of the tree, either a group or a tool. The tree reads its properties as columns,
        /// and GetDataRecordByNode hands the same object back to the handlers below.
        /// </summary>
        public class Item
        {
            public enum Types
            {
                Group,
                Tool,
                Controller
            }
            /// <summary>
            /// Only Group and Tool are assigned in this class, and TreeOnGetStateImage throws
            /// ArgumentOutOfRangeException for any other value.
            /// </summary>
            public Types Type { get; set; }
            /// <summary>
            /// Key used to find nodes through the Index column. A group's Index equals its Id, and
            /// a tool's Index is 100000 plus its Id. A group and a tool with the same database id
            /// therefore get different keys, as long as group ids stay below 100000.
            /// </summary>
            public int Index { get; set; }
            /// <summary>
            /// Row id in table_group or in table_tool, depending on Type.
            /// </summary>
            public int Id { get; set; }
            /// <summary>
            /// Id of the parent group. 0 means the item sits at the root, which is the value a drop
            /// outside any node writes.
            /// </summary>
            public int GroupId { get; set; }
            public string Name { get; set; }
            /// <summary>
            /// Percentage shown after the name in the Progress column, but only while it is between
            /// 1 and 99. It is set by TreeOnStatusChanged and reset to 0 by ChangeStateItem.
            /// </summary>
            public int Progress { get; set; }

            /// <summary>
            /// Connection is an alias with the same value as Ok, so both convert to the same
            /// integer for the ToolState column.
            /// </summary>
            public enum StateTypes
            {
                None,
                Ok,
                Error,
                Connecting,
                Selected,
                Connection = Ok
            }
            public StateTypes State { get; set; }

            /// <summary>
            /// True for a remote group and for the tools inside it. Such a group accepts no drops,
            /// and its children cannot be dragged out. The context menu never enables editing or
            /// deleting for its tools, and Edit Tool refuses them.
            /// </summary>
            public bool GroupMode { get; set; }
            /// <summary>
            /// Stored in group_ip for a group; AddRemoteGroupTool copies it, together with
            /// GroupOption, onto each tool it creates for that group.
            /// </summary>
            public string GroupTarget { get; set; }
            public int GroupOption { get; set; }
            /// <summary>
            /// Set by AddRemoteGroupTool to the number of items already in the group, so the first
            /// tool added gets 0. This class does not write it to the database.
            /// </summary>
            public int GroupToolId { get; set; }

            public CommType ToolConnectionType { get; set; }
            /// <summary>
            /// ToolCompare(ToolInfo) checks ToolTarget and ToolOption against the ToolInfo's Ip and
            /// Port.
            /// </summary>
            public string ToolTarget { get; set; }
            public int ToolOption { get; set; }
            public byte ToolConnectId { get; set; }
            public string ToolDescription { get; set; }
            public ModelManager.ToolModelCodes ToolModelType { get; set; }
            public int ToolModelIndex { get; set; }
            /// <summary>
            /// Firmware held as an undotted integer, for example 1234 for version 1.23.4; see
            /// ToolFirmwareStringVersion.
            /// </summary>
            public int ToolFirmwareVersion { get; set; }
            public int ToolXmlVersion { get; set; }
            public string ToolSerial { get; set; }
            /// <summary>
            /// Pads the firmware number to at least four digits and inserts dots after the first
            /// and third digits. For example, 1234 gives "1234", then "1.234", then "1.23.4", and
            /// 12345 gives "1.23.45". A negative value would place the dots differently.
            /// </summary>
            public string ToolFirmwareStringVersion
            {
                get
                {
                    var temp = $"{ToolFirmwareVersion:D4}";
                    temp = temp.Insert(1, ".");
                    temp = temp.Insert(4, ".");
                    return temp;
                }
            }

            /// <summary>
            /// Returns true only when address, port, firmware and name all match.
            /// UpdateRemoteGroupTool treats false as a sign that the stored row must be rewritten.
            /// </summary>
            public bool ToolCompare(ToolInfo dest)
            {
                if (ToolTarget != dest.Ip)
                {
                    return false;
                }
                if (ToolOption != dest.Port)
                {
                    return false;
                }
                if (ToolFirmwareVersion != Convert.ToInt32(dest.Version))
                {
                    return false;
                }
                if (Name != dest.ToolName)
                {
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Compares against a device report by model, firmware, model index and serial. The
            /// model and firmware are first rebuilt from the device's serial and dotted version.
            /// </summary>
            public bool ToolCompare(HComm.HComm.DeviceInfo dest)
            {
                // Characters 4 and 5 of the serial are parsed as a number and cast to a model
                // code. The serial must therefore have at least six characters, and those two must
                // be digits, or Substring or Convert throws.
                var t1 = (ModelManager.ToolModelCodes)Convert.ToInt32(dest.Serial.Substring(4, 2));
                // Dots are removed so the version matches the undotted form of
                // ToolFirmwareVersion; "1.23.4" becomes 1234.
                var v = Convert.ToInt32(dest.Version.Replace(".", string.Empty));
                // An Mdt code with firmware above 3000 counts as MdtPlus before the comparison, so
                // 3001 is treated as MdtPlus and 3000 stays Mdt.
                if(t1 == ModelManager.ToolModelCodes.Mdt && v > 3000)
                {
                    t1 = ModelManager.ToolModelCodes.MdtPlus;
                }
                if (ToolModelType != t1)
                {
                    return false;
                }
                if (ToolFirmwareVersion != v)
                {
                    return false;
                }
                // The device's Driver value is compared with ToolModelIndex, the value stored in
                // the model column of table_tool_info.
                if (ToolModelIndex != dest.Driver)
                {
                    return false;
                }
                if (ToolSerial != dest.Serial)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// The list the tree is bound to in UpdateTreeList. Changes to it appear only after
        /// Tree.RefreshDataSource, which every method that adds or removes items here calls.
        /// </summary>
        private List<Item> Items { get; } = new List<Item>();

        /// <summary>
        /// Builds the two image lists. The order of Add calls matters: node icons are picked by
        /// position in TreeOnGetStateImage, the six edit menu entries use positions 4 to 9, and
        /// Connect and Select use the last two. Inserting an image anywhere shifts those choices.
        /// </summary>
        private TreeManager()
        {
            IconCollection = new DevExpress.Utils.ImageCollection();
            IconCollection.Images.Add(DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/open_16x16.png"));
            IconCollection.Images.Add(DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/openhyperlink_16x16.png"));
            IconCollection.Images.Add(DevExpress.Images.ImageResourceCache.Default.GetImage("images/programming/ide_16x16.png"));
            IconCollection.Images.Add(DevExpress.Images.ImageResourceCache.Default.GetImage("images/setup/pagesetup_16x16.png"));
            IconCollection.Images.Add(DevExpress.Images.ImageResourceCache.Default.GetImage("images/data/addnewdatasource_16x16.png"));
            IconCollection.Images.Add(DevExpress.Images.ImageResourceCache.Default.GetImage("images/data/deletedatasource_16x16.png"));
            IconCollection.Images.Add(DevExpress.Images.ImageResourceCache.Default.GetImage("images/data/editdatasource_16x16.png"));
            IconCollection.Images.Add(DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/additem_16x16.png"));
            IconCollection.Images.Add(DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/deletelist_16x16.png"));
            IconCollection.Images.Add(DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/edit_16x16.png"));
            IconCollection.Images.Add(DevExpress.Images.ImageResourceCache.Default.GetImage("images/communication/phone_16x16.png"));
            IconCollection.Images.Add(DevExpress.Images.ImageResourceCache.Default.GetImage("images/mode/mousemode_16x16.png"));

            // Images for the ToolState column, handed to the tree's image combo box repository
            // item in the next constructor.
            StateCollection = new DevExpress.Utils.ImageCollection();
            StateCollection.Images.Add(DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_16x16.png"));
            StateCollection.Images.Add(DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_16x16.png"));
            StateCollection.Images.Add(DevExpress.Images.ImageResourceCache.Default.GetImage("images/scheduling/time_16x16.png"));
            StateCollection.Images.Add(DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/show_16x16.png"));
        }

        /// <summary>
        /// Runs the image setup first through this(), so both collections exist before they are
        /// attached to the tree.
        /// </summary>
        private TreeManager(TreeList tree) : this()
        {
            Tree = tree;
            // Node icons come from IconCollection. The next line requires that the tree's first
            // repository item is a RepositoryItemImageComboBox; any other type throws
            // InvalidCastException here.
            Tree.StateImageList = IconCollection;
            ((RepositoryItemImageComboBox)Tree.RepositoryItems[0]).SmallImages = StateCollection;

            // Every handler looks up the node's Item with GetDataRecordByNode, so they only give
            // meaningful results after UpdateTreeList has bound Items as the data source.
            Tree.GetStateImage += TreeOnGetStateImage;
            Tree.BeforeDropNode += TreeOnBeforeDropNode;
            Tree.AfterDropNode += TreeOnAfterDropNode;
            Tree.CustomUnboundColumnData += TreeOnCustomUnboundColumnData;
            Tree.NodeCellStyle += TreeOnNodeCellStyle;
            Tree.CustomColumnDisplayText += TreeOnCustomColumnDisplayText;
            Tree.PopupMenuShowing += TreeOnPopupMenuShowing;
        }

        /// <summary>
        /// Public entry point; the chain runs the image setup, then tree wiring, then stores the
        /// command and callbacks. TreeOnClick passes the Connect and Select menu entries to
        /// onConnect and onSelect.
        /// </summary>
        public TreeManager(SQLiteCommand cmd, TreeList tree, Action<object, ItemClickEventArgs> onConnect = null, Action<object, ItemClickEventArgs> onSelect = null)
            : this(tree)
        {
            Command = cmd;
            OnConnect = onConnect;
            OnSelect = onSelect;
        }

        private SQLiteCommand Command { get; }
        private TreeList Tree { get; }
        private DevExpress.Utils.ImageCollection IconCollection { get; }
        private DevExpress.Utils.ImageCollection StateCollection { get; }
        private Action<object, ItemClickEventArgs> OnConnect { get; }
        private Action<object, ItemClickEventArgs> OnSelect { get; }

        /// <summary>
        /// Groups that are not remote groups, copied into a new list on each read. These are the
        /// groups given to FormGroup and FormTool; remote groups never appear among them.
        /// </summary>
        private IEnumerable<Item> GroupItems
        {
            get { return Items.Where(x => (x.Type == Item.Types.Group) && (x.GroupMode == false)).ToList(); }
        }

        /// <summary>
        /// Picks the node icon by position in IconCollection. A normal group gets 0, a remote group
        /// 1, a tool 2, and a tool whose parent is a remote group 3.
        /// </summary>
        private void TreeOnGetStateImage(object sender, GetStateImageEventArgs e)
        {
            var item = (Item)Tree.GetDataRecordByNode(e.Node);
            switch (item.Type)
            {
                case Item.Types.Group:
                    {
                        e.NodeImageIndex = item.GroupMode ? 1 : 0;
                    }
                    break;
                case Item.Types.Tool:
                    {
                        e.NodeImageIndex = 2;
                        if (e.Node.ParentNode != null)
                        {
                            var parentItem = (Item)Tree.GetDataRecordByNode(e.Node.ParentNode);
                            // Only a tool that has a parent node is checked, so a root-level tool
                            // always keeps icon 2.
                            e.NodeImageIndex = parentItem.GroupMode ? e.NodeImageIndex + 1 : e.NodeImageIndex;
                        }
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Runs several independent checks. Each one can only set Cancel to true, never back to
        /// false, so a drop blocked by an earlier check stays blocked even when a later branch
        /// returns early.
        /// </summary>
        private void TreeOnBeforeDropNode(object sender, BeforeDropNodeEventArgs e)
        {
            // When login is required and the user is not logged in, no node may be moved.
            if (OptionManager.IsLogin && (OptionManager.Login == false))
            {
                e.Cancel = true;
            }
            // A null destination means a drop at the root level, which the remaining checks allow.
            if (e.DestinationNode == null)
            {
                return;
            }
            var destination = (Item)Tree.GetDataRecordByNode(e.DestinationNode);
            // Nodes can only be dropped onto ordinary groups, never onto a tool or a remote group.
            if ((destination.Type == Item.Types.Tool) || destination.GroupMode)
            {
                e.Cancel = true;
            }
            // Root-level nodes have no parent to check, so they may be moved.
            if (e.SourceNode.ParentNode == null)
            {
                return;
            }
            var sourceParent = (Item)Tree.GetDataRecordByNode(e.SourceNode.ParentNode);
            // Children of a remote group cannot be dragged out of it.
            if (sourceParent.GroupMode)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Writes the new parent of the dropped node to the database, then to the Item. Any
        /// exception is only logged, which leaves the tree as drawn by the drop.
        /// </summary>
        private void TreeOnAfterDropNode(object sender, AfterDropNodeEventArgs e)
        {
            try
            {
                var source = (Item)Tree.GetDataRecordByNode(e.Node);
                var destination = e.DestinationNode != null ? (Item)Tree.GetDataRecordByNode(e.DestinationNode) : null;
                // Groups and tools live in separate tables, so the table is chosen from the type
                // of the dragged item.
                var tableName = source.Type == Item.Types.Group ? "table_group" : "table_tool";

                Command.CommandText = $"UPDATE {tableName} SET group_id = @dest WHERE id = @source";
                Command.Parameters.Clear();
                // A drop with no destination node stores 0, the root parent id.
                Command.Parameters.AddWithValue("@dest", destination?.Id ?? 0);
                Command.Parameters.AddWithValue("@source", source.Id);
                // If no row was updated, the Item keeps its old GroupId and the tree is not
                // refreshed.
                if (Command.ExecuteNonQuery() < 1)
                {
                    return;
                }
                source.GroupId = destination?.Id ?? 0;
                Tree.RefreshDataSource();
            }
            catch (Exception ex)
            {
                LogManager.WriteLog(ex.Message);
            }
        }

        /// <summary>
        /// Supplies the unbound ToolState column with the item's state as an integer; 0 to 4 follow
        /// the StateTypes order, for example Error gives 2. Requests to store values, and any other
        /// column, are ignored.
        /// </summary>
        private void TreeOnCustomUnboundColumnData(object sender, TreeListCustomColumnDataEventArgs e)
        {
            if (e.IsGetData == false)
            {
                return;
            }
            if (e.Column.FieldName != "ToolState")
            {
                return;
            }
            var item = (Item)Tree.GetDataRecordByNode(e.Node);
            e.Value = Convert.ToInt32(item.State);
        }

        /// <summary>
        /// Keeps node check marks in step with StateManager.RemoteConnectedNodeItem. Only a tool
        /// with the same ToolSerial is checked, and every other node is unchecked. Each branch
        /// changes Checked only when it differs, which avoids needless writes while styles are
        /// drawn.
        /// </summary>
        private void TreeOnNodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            if (!(Tree.GetDataRecordByNode(e.Node) is Item item))
            {
                return;
            }
            if ((item.Type == Item.Types.Tool) && (StateManager.RemoteConnectedNodeItem != null) && (StateManager.RemoteConnectedNodeItem.ToolSerial == item.ToolSerial))
            {
                if (e.Node.Checked == false)
                {
                    e.Node.Checked = true;
                }
            }
            else
            {
                if (e.Node.Checked)
                {
                    e.Node.Checked = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Changes only the text shown in the Progress column. A Progress of 42 shows "Name (42
        /// %)", while 0 or 100 shows the name alone.
        /// </summary>
        private void TreeOnCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName != "Progress")
            {
                return;
            }
            if (!(Tree.GetDataRecordByNode(e.Node) is Item item))
            {
                return;
            }
            if ((item.Progress > 0) && (item.Progress < 100))
            {
                e.DisplayText = $"{item.Name} ({item.Progress} %)";
            }
            else
            {
                e.DisplayText = item.Name;
            }
        }

        /// <summary>
        /// Builds the context menu for the node under the pointer. The contents depend on whether
        /// StateManager holds a connected item, on the clicked item's type and GroupMode, and on
        /// whether a node is selected.
        /// </summary>
        private void TreeOnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            var hitInfo = Tree?.CalcHitInfo(e.Point);
            // If no Item lies under the pointer, no menu is shown.
            if (!(Tree?.GetDataRecordByNode(hitInfo?.Node) is Item item))
            {
                return;
            }

            DXMenuItem menuItem;
            // The create, delete and edit entries exist only while nothing is connected, which
            // matches bbExplorerAction_ItemClick ignoring clicks in that state.
            if (StateManager.ConnectedNodeItem == null)
            {
                // The order of these entries sets each one's Tag (0 to 5), and that Tag is the
                // case number in bbExplorerAction_ItemClick. Reordering them changes which action
                // each entry runs.
                var menuItems = new List<DXMenuItem>
                {
                    new DXMenuItem("Create group"){BeginGroup = true },
                    new DXMenuItem("Delete group"){Enabled = false},
                    new DXMenuItem("Edit group"){Enabled = false},
                    new DXMenuItem("Create tool"){BeginGroup = true},
                    new DXMenuItem("Delete tool"){Enabled = false},
                    new DXMenuItem("Edit tool"){Enabled = false}
                };
                // The entries take images 4 to 9 of IconCollection, one per entry in order.
                for (var i = 0; i < menuItems.Count; i++)
                {
                    // Each pass gets its own copy of the loop counter for the lambda. Capturing i
                    // directly would make every entry see the counter's final value, 6.
                    var index = i;
                    menuItems[i].Image = IconCollection.Images[4 + i];
                    menuItems[i].Click += (o, args) =>
                    {
                        // A BarButtonItem is created only to carry the Tag, so the menu reuses the
                        // same switch as the toolbar.
                        bbExplorerAction_ItemClick(o, new ItemClickEventArgs(new BarButtonItem { Tag = index }, null));
                    };
                    e.Menu.Items.Add(menuItems[i]);
                }

                // The enable checks use the type of the item under the pointer, but the actions
                // themselves work on StateManager.SelectedNodeItem.
                if (StateManager.SelectedNodeItem != null)
                {
                    switch (item.Type)
                    {
                        case Item.Types.Group:
                            {
                                menuItems[1].Enabled = true;
                                menuItems[2].Enabled = true;
                            }
                            break;
                        case Item.Types.Tool:
                            {
                                // Tools inside a remote group stay disabled, so they cannot be
                                // edited or deleted from here.
                                if (item.GroupMode == false)
                                {
                                    menuItems[4].Enabled = true;
                                    menuItems[5].Enabled = true;
                                }
                            }
                            break;
                    }
                }
            }

            var connectedNode = StateManager.ConnectedNodeItem;
            if (connectedNode == null)
            {
                // Connect is offered only for remote groups and for tools outside a remote group.
                if (((item.Type == Item.Types.Group) && (item.GroupMode == true)) || ((item.Type == Item.Types.Tool) && (item.GroupMode == false)))
                {
                    menuItem = new DXMenuItem { BeginGroup = true };
                    menuItem.Tag = "Connect";
                    menuItem.Caption = Caption.Connect;
                    // Count - 2 is the second-to-last image added in the constructor; Select below
                    // uses the last one.
                    menuItem.Image = IconCollection.Images[IconCollection.Images.Count - 2];
                    menuItem.Click += TreeOnClick;
                    e.Menu.Items.Add(menuItem);
                }
            }
            else
            {
                // On the connected item itself, the entry reads Disconnect but keeps the "Connect"
                // tag, so the same OnConnect callback runs. The method returns so nothing else is
                // added.
                if (item == connectedNode)
                {
                    menuItem = new DXMenuItem { BeginGroup = true };
                    menuItem.Tag = "Connect";
                    menuItem.Caption = Caption.Disconnect;
                    menuItem.Image = IconCollection.Images[IconCollection.Images.Count - 2];
                    menuItem.Click += TreeOnClick;
                    e.Menu.Items.Add(menuItem);
                    return;
                }
                // Remote tool select is offered only on a direct child of the connected remote
                // group, and only while that group's state is Ok.
                if ((connectedNode is { Type: Item.Types.Group, GroupMode: true } && (connectedNode.Id == item.GroupId)) && (connectedNode.State == Item.StateTypes.Ok))
                {
                    menuItem = new DXMenuItem { BeginGroup = true };
                    menuItem.Tag = "Select";
                    menuItem.Caption = "Remote tool select";
                    menuItem.Image = IconCollection.Images[IconCollection.Images.Count - 1];
                    menuItem.Click += TreeOnClick;
                    e.Menu.Items.Add(menuItem);
                }
            }
        }

        /// <summary>
        /// Shows remote progress on the connected remote group and does nothing for any other
        /// connected item. The state is rounded with Math.Round's default to-even rule, so 42.5
        /// becomes 42 and 43.5 becomes 44.
        /// </summary>
        public void TreeOnStatusChanged(int id, double state)
        {
            var connectedNodeItem = StateManager.ConnectedNodeItem;
            if (connectedNodeItem == null)
            {
                return;
            }
            if ((connectedNodeItem.Type != Item.Types.Group) || (connectedNodeItem.GroupMode == false))
            {
                return;
            }
            // The update is run on the tree's UI thread through Invoke, which makes the method
            // callable from other threads. The new Progress shows through
            // TreeOnCustomColumnDisplayText.
            Tree.Invoke((EventHandler)((c, e) =>
            {
                connectedNodeItem.Progress = Convert.ToInt32(Math.Round(state));
                Tree.Refresh();
            }));
        }

        /// <summary>
        /// Runs the callbacks stored by the constructor for the menu entries tagged "Connect" and
        /// "Select", passing the menu item as sender and null event args.
        /// </summary>
        private void TreeOnClick(object sender, EventArgs e)
        {
            if (!(sender is DXMenuItem item))
            {
                return;
            }

            // Formatting the tag through string.Format turns a null Tag into an empty string,
            // which matches no case.
            switch (string.Format("{0}", item.Tag))
            {
                case "Connect":
                    OnConnect(sender, null);
                    break;
                case "Select":
                    OnSelect(sender, null);
                    break;
            }
        }

        /// <summary>
        /// Collects every descendant of n in depth-first order, then n itself last. Each child
        /// group is added before its own children. The Contains checks keep an item from being
        /// listed twice, even when it is reached again on the way back up.
        /// </summary>
        private void GetChildAllItem(Item n, ref List<Item> list)
        {
            foreach (var item in Items.Where(x => x.GroupId == n.Id).ToList())
            {
                if (!list.Contains(item))
                {
                    list.Add(item);
                }

                // Recursion happens only for groups that actually have children.
                if ((item.Type == Item.Types.Group) && (Items.Where(x => x.GroupId == item.Id).Count() != 0))
                {
                    GetChildAllItem(item, ref list);
                }
            }

            if (!list.Contains(n))
            {
                list.Add(n);
            }
        }

        /// <summary>
        /// Runs the action given by the integer Tag of the clicked item: 0 to 5 come from the
        /// context menu, and 6 toggles the find panel. Nothing runs while StateManager holds a
        /// connected item.
        /// </summary>
        public void bbExplorerAction_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (StateManager.ConnectedNodeItem != null)
            {
                return;
            }

            // Delete and edit work on the node selected in the tree, not necessarily the one that
            // was right-clicked.
            var selectItem = StateManager.SelectedNodeItem;

            switch (Convert.ToInt32(e.Item.Tag))
            {
                // The dialog result is read through GetInfo, inserted, and the new id read back in
                // the same command.
                case 0: // Create group
                    {
                        using (var frmGroup = new FormGroup(GroupItems))
                        {
                            frmGroup.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                            if (frmGroup.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                try
                                {
                                    var group = frmGroup.GetInfo();
                                    // The trailing SELECT returns the highest id in table_group,
                                    // which is taken as the new row's id; ExecuteScalar returns
                                    // its first value.
                                    Command.CommandText = "INSERT INTO " +
                                                          "table_group (name, group_id, group_mode, group_ip, group_port) VALUES (@name, @group, @state, @ip, @port);" +
                                                          "SELECT id FROM table_group ORDER BY id DESC LIMIT 1";
                                    Command.Parameters.Clear();
                                    Command.Parameters.AddWithValue("@name", group.Name);
                                    Command.Parameters.AddWithValue("@group", group.GroupId);
                                    Command.Parameters.AddWithValue("@state", group.GroupMode ? 1 : 0);
                                    Command.Parameters.AddWithValue("@ip", group.GroupTarget);
                                    Command.Parameters.AddWithValue("@port", group.GroupOption);
                                    group.Id = Convert.ToInt32(Command.ExecuteScalar());
                                    // A group's Index equals its Id, so FindNode below can locate
                                    // the new node through the Index column.
                                    group.Index = group.Id;
                                    // The item is added and focused only for a non-negative id; an
                                    // exception is only logged.
                                    if (group.Id >= 0)
                                    {
                                        Items.Add(group);
                                        Tree.RefreshDataSource();
                                        Tree.FocusedNode = Tree.FindNode(x => Convert.ToInt32(x.GetValue("Index")) == group.Index);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    LogManager.WriteLog(ex.Message);
                                }
                            }
                        }
                    }
                    break;
                // Deletes the selected group and everything beneath it inside one transaction,
                // after the user confirms.
                case 1: // Delete group
                    {
                        if (selectItem == null)
                        {
                            return;
                        }
                        if (selectItem.Type != Item.Types.Group)
                        {
                            return;
                        }

                        if (UtilManager.Dialog.ShowMessageBox(
                                new[] { System.Windows.Forms.DialogResult.OK, System.Windows.Forms.DialogResult.Cancel },
                                Message.Warning,
                                Message.GroupDelete,
                                SystemIcons.Warning) != System.Windows.Forms.DialogResult.OK)
                        {
                            return;
                        }
                        using (var transaction = Command.Connection.BeginTransaction())
                        {
                            try
                            {
                                // 그룹 및 그룹 하위에 있는 모든 아이템을 불러옴
                                var deleteItems = new List<Item>();
                                // Collects the group, all nested groups and all of their tools,
                                // with the group itself placed last.
                                GetChildAllItem(selectItem, ref deleteItems);
                                var groupIds = deleteItems.Where(p => p.Type == Item.Types.Group).Select(p => p.Id).ToList();
                                var toolIds = deleteItems.Where(p => p.Type == Item.Types.Tool).Select(p => p.Id).ToList();

                                if (toolIds.Count > 0)
                                {
                                    // The ids are integers from Items, joined into an IN list; for
                                    // example, tools 3 and 7 give "IN (3,7)".
                                    var toolIdString = string.Join(",", toolIds) ?? "";
                                    // 하위 도구 삭제
                                    Command.CommandText =
                                        $"DELETE FROM table_history WHERE tool_id IN ({toolIdString});" +
                                        $"DELETE FROM table_params WHERE tool_id IN ({toolIdString});" +
                                        $"DELETE FROM table_tool_info WHERE tool_id IN ({toolIdString});" +
                                        $"DELETE FROM table_tool WHERE id IN ({toolIdString})";
                                    // ExecuteNonQuery counts rows from all four statements
                                    // together, so at least one deleted row is required. Having
                                    // none throws and rolls everything back.
                                    if (Command.ExecuteNonQuery() < 1)
                                    {
                                        throw new Exception(Message.FailedDeleteSelectItem);
                                    }
                                }
                                if (groupIds.Count > 0)
                                {
                                    // 하위 그룹 삭제
                                    var idString = string.Join(",", groupIds) ?? "";
                                    Command.CommandText = $"DELETE FROM table_group WHERE id IN ({idString})";
                                    // Exactly one row per collected group must be deleted. Any
                                    // other count throws and rolls back, including the tool
                                    // deletions above.
                                    if (Command.ExecuteNonQuery() != groupIds.Count)
                                    {
                                        throw new Exception(Message.FailedDeleteSelectItem);
                                    }
                                }

                                // 리스트에서 아이템 제거
                                foreach (var item in deleteItems)
                                {
                                    // The items are removed from the list before the commit, and
                                    // the tree is refreshed only after it.
                                    Items.Remove(item);
                                }

                                // 트랜잭션 종료 및 갱신
                                transaction.Commit();
                                Tree.RefreshDataSource();
                            }
                            catch (Exception ex)
                            {
                                // Rolling back undoes every delete in this case; the error is only
                                // logged.
                                transaction.Rollback();
                                LogManager.WriteLog(ex.Message);
                            }
                        }
                    }
                    break;
                // Writes the dialog's values onto the selected group and then to table_group. The
                // in-memory item is changed first, so it keeps the new values even if the update
                // then fails.
                case 2: // Edit group
                    {
                        if (selectItem == null)
                        {
                            return;
                        }
                        if (selectItem.Type != Item.Types.Group)
                        {
                            return;
                        }
                        using (var frmGroup = new FormGroup(GroupItems, selectItem))
                        {
                            frmGroup.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                            if (frmGroup.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                try
                                {
                                    var src = frmGroup.GetInfo();
                                    selectItem.Name = src.Name;
                                    // GroupMode is not copied, so editing never switches a group
                                    // between normal and remote.
                                    selectItem.GroupId = src.GroupId;
                                    selectItem.GroupTarget = src.GroupTarget;
                                    selectItem.GroupOption = src.GroupOption;

                                    Command.CommandText = $"UPDATE " +
                                                          $"table_group " +
                                                          $"SET name = @name, " +
                                                          $"group_id = @group, " +
                                                          $"group_ip = @ip, group_port = @port " +
                                                          $"WHERE id = {selectItem.Id}";
                                    Command.Parameters.Clear();
                                    Command.Parameters.AddWithValue("@name", selectItem.Name);
                                    Command.Parameters.AddWithValue("@group", selectItem.GroupId);
                                    Command.Parameters.AddWithValue("@ip", selectItem.GroupTarget);
                                    Command.Parameters.AddWithValue("@port", selectItem.GroupOption);
                                    // Zero updated rows throws, which is then logged by the catch
                                    // below.
                                    if (Command.ExecuteNonQuery() < 1)
                                    {
                                        throw new Exception(Message.FailedModifyGroup);
                                    }
                                    Tree.RefreshDataSource();
                                }
                                catch (Exception ex)
                                {
                                    LogManager.WriteLog(ex.Message);
                                }
                            }
                        }
                    }
                    break;
                // Creates a tool row and its info row together in one transaction, so a failure on
                // either one removes both.
                case 3: // Create Tool
                    {
                        using (var frmTool = new FormTool(GroupItems))
                        {
                            frmTool.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                            if (frmTool.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                using (var transaction = Command.Connection.BeginTransaction())
                                {
                                    try
                                    {
                                        var tool = frmTool.GetInfo();
                                        Command.CommandText =
                                            "INSERT INTO " +
                                            "table_tool (connect, target, option, cid, name, group_id, description) VALUES (@connect, @target, @option, @cid, @name, @group, @desc);" +
                                            "SELECT id FROM table_tool ORDER BY id DESC LIMIT 1";
                                        Command.Parameters.Clear();
                                        Command.Parameters.AddWithValue("@connect", (int)tool.ToolConnectionType);
                                        Command.Parameters.AddWithValue("@target", tool.ToolTarget);
                                        Command.Parameters.AddWithValue("@option", tool.ToolOption);
                                        Command.Parameters.AddWithValue("@cid", tool.ToolConnectId);
                                        Command.Parameters.AddWithValue("@name", tool.Name);
                                        Command.Parameters.AddWithValue("@group", tool.GroupId);
                                        Command.Parameters.AddWithValue("@desc", tool.ToolDescription);
                                        tool.Id = Convert.ToInt32(Command.ExecuteScalar());
                                        // Ids below 1 count as a failed insert and roll back.
                                        if (tool.Id < 1)
                                        {
                                            throw new Exception(Message.FailedToolCreate);
                                        }

                                        Command.CommandText =
                                            "INSERT INTO " +
                                            "table_tool_info (tool_id, type, xml, model, firmware, serial) VALUES (@tool, @type, @xml, @model, @firm, @serial)";
                                        Command.Parameters.Clear();
                                        Command.Parameters.AddWithValue("@tool", tool.Id);
                                        Command.Parameters.AddWithValue("@type", tool.ToolModelType);
                                        Command.Parameters.AddWithValue("@xml", tool.ToolXmlVersion);
                                        Command.Parameters.AddWithValue("@model", tool.ToolModelIndex);
                                        Command.Parameters.AddWithValue("@firm", tool.ToolFirmwareVersion);
                                        Command.Parameters.AddWithValue("@serial", tool.ToolSerial);
                                        if (Command.ExecuteNonQuery() < 1)
                                        {
                                            throw new Exception(Message.FailedToolCreate);
                                        }
                                        // The tool enters Items only after the commit succeeds,
                                        // with an Index of 100000 plus its Id and a forced Tool
                                        // type. For example, id 12 gives Index 100012.
                                        transaction.Commit();

                                        tool.Index = 100000 + tool.Id;
                                        tool.Type = Item.Types.Tool;
                                        Items.Add(tool);
                                        Tree.RefreshDataSource();
                                        Tree.FocusedNode = Tree.FindNode(x => Convert.ToInt32(x.GetValue("Index")) == tool.Index);
                                    }
                                    catch (Exception ex)
                                    {
                                        transaction.Rollback();
                                        LogManager.WriteLog(ex.Message);
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Deletes one tool's rows from all four tables in a single command, with no
                // transaction, after the user confirms.
                case 4: // Delete Tool
                    {
                        if (selectItem == null)
                        {
                            return;
                        }
                        if (selectItem.Type != Item.Types.Tool)
                        {
                            return;
                        }
                        if (UtilManager.Dialog.ShowMessageBox(
                                new[] { System.Windows.Forms.DialogResult.OK, System.Windows.Forms.DialogResult.Cancel },
                                Message.Warning,
                                Message.ToolCreate,
                                SystemIcons.Warning) != System.Windows.Forms.DialogResult.OK)
                        {
                            return;
                        }
                        try
                        {
                            Command.CommandText = $"DELETE FROM table_history WHERE tool_id = {selectItem.Id};" + 
                                                  $"DELETE FROM table_params WHERE tool_id = {selectItem.Id};" + 
                                                  $"DELETE FROM table_tool_info WHERE tool_id = {selectItem.Id};" + 
                                                  $"DELETE FROM table_tool WHERE id = {selectItem.Id}";
                            // The affected-row count covers all four statements, so the command
                            // fails only when none of them removed a row.
                            if (Command.ExecuteNonQuery() < 1)
                            {
                                throw new Exception(Message.FailedDeleteSelectItem);
                            }
                            Items.Remove(selectItem);
                            Tree.RefreshDataSource();
                            // After removal, focus moves to the tree's first root node.
                            Tree.FocusedNode = Tree.Nodes.FirstNode;
                        }
                        catch (Exception ex)
                        {
                            LogManager.WriteLog(ex.Message);
                        }
                    }
                    break;
                // Edits only ordinary tools; tools inside a remote group are refused before the
                // dialog opens.
                case 5: // Edit Tool
                    {
                        if (selectItem == null)
                        {
                            return;
                        }
                        if (selectItem.Type != Item.Types.Tool)
                        {
                            return;
                        }
                        if (selectItem.GroupMode == true)
                        {
                            return;
                        }
                        using (var frmTool = new FormTool(GroupItems, selectItem))
                        {
                            frmTool.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                            if (frmTool.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                try
                                {
                                    var src = frmTool.GetInfo();

                                    // The in-memory item is updated before the database write, so
                                    // it keeps the new values even if the write fails.
                                    selectItem.ToolConnectionType = src.ToolConnectionType;
                                    selectItem.ToolTarget = src.ToolTarget;
                                    selectItem.ToolOption = src.ToolOption;
                                    selectItem.ToolConnectId = src.ToolConnectId;
                                    selectItem.Name = src.Name;
                                    selectItem.GroupId = src.GroupId;
                                    selectItem.ToolDescription = src.ToolDescription;

                                    // Only table_tool is updated; model, firmware and serial in
                                    // table_tool_info are left unchanged.
                                    Command.CommandText = $"UPDATE " +
                                                          $"table_tool " +
                                                          $"SET connect = @conn, target = @target, option = @option, cid = @cid, name = @name, " +
                                                          $"group_id = @group, " +
                                                          $"description = @desc " +
                                                          $"WHERE id = {selectItem.Id}";
                                    Command.Parameters.Clear();
                                    Command.Parameters.AddWithValue("@conn", (int)src.ToolConnectionType);
                                    Command.Parameters.AddWithValue("@target", selectItem.ToolTarget);
                                    Command.Parameters.AddWithValue("@option", selectItem.ToolOption);
                                    Command.Parameters.AddWithValue("@cid", selectItem.ToolConnectId);
                                    Command.Parameters.AddWithValue("@name", selectItem.Name);
                                    Command.Parameters.AddWithValue("@group", selectItem.GroupId);
                                    Command.Parameters.AddWithValue("@desc", selectItem.ToolDescription);
                                    if (Command.ExecuteNonQuery() < 1)
                                    {
                                        throw new Exception(Message.FailedModifyTool);
                                    }
                                    Tree.RefreshDataSource();
                                }
                                catch (Exception ex)
                                {
                                    LogManager.WriteLog(ex.Message);
                                }
                            }
                        }
                    }
                    break;
                // Tag 6 is not produced by the context menu, which only uses 0 to 5.
                case 6: // Show find pannel
                    {
                        Tree.FindPanelVisible = !Tree.FindPanelVisible;
                    }
                    break;
            }
        }

        /// <summary>
        /// Rebuilds Items from the database and rebinds the tree. Every item starts in state None,
        /// and the tree is fully expanded afterwards.
        /// </summary>
        public void UpdateTreeList()
        {
            // The list is emptied before the query, so a failure leaves it holding only what was
            // read before the exception, and that failure is only logged.
            Items.Clear();

            try
            {
                // One command returns two result sets, read in order: all groups first, then tools
                // joined to their info rows. Tools without an info row are left out by the inner
                // join.
                Command.CommandText = "SELECT * FROM table_group;" + 
                                      "SELECT * FROM table_tool INNER JOIN table_tool_info ON table_tool.id = table_tool_info.tool_id";
                using (var reader = Command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var group = new Item
                        {
                            Type = Item.Types.Group,
                            Index = Convert.ToInt32(reader["id"]),
                            Id = Convert.ToInt32(reader["id"]),
                            GroupId = Convert.ToInt32(reader["group_id"]),
                            Name = $"{reader["name"]}",
                            State = Item.StateTypes.None,
                            GroupMode = Convert.ToBoolean(reader["group_mode"]),
                            GroupTarget = $"{reader["group_ip"]}",
                            GroupOption = Convert.ToInt32(reader["group_port"])
                        };
                        Items.Add(group);
                    }

                    // Moves the reader from the group result to the tool result; without it the
                    // tool loop would never run.
                    reader.NextResult();

                    while (reader.Read())
                    {
                        var item = new Item
                        {
                            Type = Item.Types.Tool,
                            Index = 100000 + Convert.ToInt32(reader["id"]),
                            Id = Convert.ToInt32(reader["id"]),
                            GroupId = Convert.ToInt32(reader["group_id"]),
                            Name = $"{reader["name"]}",
                            State = Item.StateTypes.None,

                            ToolConnectionType = (CommType)Convert.ToInt32(reader["connect"]),
                            ToolTarget = $"{reader["target"]}",
                            ToolOption = Convert.ToInt32(reader["option"]),
                            ToolConnectId = Convert.ToByte(reader["cid"]),
                            ToolDescription = $"{reader["description"]}",
                            GroupMode = Convert.ToBoolean(reader["group_mode"]),
                            ToolModelType = (ModelManager.ToolModelCodes)Convert.ToInt32(reader["type"]),
                            ToolModelIndex = Convert.ToInt32(reader["model"]),
                            ToolFirmwareVersion = Convert.ToInt32(reader["firmware"]),
                            ToolXmlVersion = Convert.ToInt32(reader["xml"]),
                            ToolSerial = $"{reader["serial"]}"
                        };
                        Items.Add(item);
                    }
                }

                // Binding happens only after both result sets have been read.
                Tree.DataSource = Items;
                Tree.ExpandAll();
            }
            catch (Exception ex)
            {
                LogManager.WriteLog(ex.Message);
            }
        }

        /// <summary>
        /// Returns only the tools whose direct parent is the given group; tools in nested groups
        /// are not included.
        /// </summary>
        public List<Item> GetChildTools(int group)
        {
            return Items.FindAll(x => (x.Type == Item.Types.Tool) && (x.GroupId == group));
        }

        /// <summary>
        /// Stores a tool reported by a remote group, as a tool row plus an info row in one
        /// transaction. It returns true after the commit and false when any step throws.
        /// </summary>
        public bool AddRemoteGroupTool(ToolInfo item, Item group)
        {
            using (var transaction = Command.Connection.BeginTransaction())
            {
                try
                {
                    // The device type is mapped to a model code by converting it to its
                    // description text and parsing that text back as a ToolModelCodes value.
                    var (_, type) = UtilManager.GetEnumFromDesc<ModelManager.ToolModelCodes>(UtilManager.GetDescFromEnum(item.Type));
                    var tool = new Item
                    {
                        GroupId = group.Id,
                        Name = item.ToolName,
                        GroupMode = true,
                        GroupTarget = group.GroupTarget,
                        GroupOption = group.GroupOption,
                        GroupToolId = Items.Count(x => x.GroupId == group.Id),
                        ToolConnectionType = CommType.Air,
                        ToolTarget = item.Ip,
                        ToolOption = item.Port,
                        ToolModelType = type,
                        ToolFirmwareVersion = Convert.ToInt32(item.Version),
                        ToolSerial = item.Serial
                    };
                    tool.ToolModelIndex = ModelManager.ModelNameToIndex(tool.ToolModelType, item.ModelName);
                    // The model index and XML version come from the model code and firmware, so
                    // they must be set after those two fields.
                    tool.ToolXmlVersion = XmlManager.GetValidXmlVersion(tool.ToolModelType, tool.ToolFirmwareVersion);
                    Command.CommandText =
                        "INSERT INTO " +
                        "table_tool (connect, target, option, cid, name, group_id, group_mode) VALUES (@connect, @target, @option, @cid, @name, @group, @state);" +
                        "SELECT id FROM table_tool ORDER BY id DESC LIMIT 1";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@connect", (int)tool.ToolConnectionType);
                    Command.Parameters.AddWithValue("@target", tool.ToolTarget);
                    Command.Parameters.AddWithValue("@option", tool.ToolOption);
                    Command.Parameters.AddWithValue("@cid", tool.ToolConnectId);
                    Command.Parameters.AddWithValue("@name", tool.Name);
                    Command.Parameters.AddWithValue("@group", tool.GroupId);
                    Command.Parameters.AddWithValue("@state", tool.GroupMode);
                    // The trailing SELECT in the insert returns the highest id in table_tool,
                    // taken as the new row's id; ids below 1 throw and roll back.
                    tool.Id = Convert.ToInt32(Command.ExecuteScalar());
                    if (tool.Id < 1)
                    {
                        throw new Exception(Message.FailedToolCreate);
                    }

                    Command.CommandText =
                        "INSERT INTO " +
                        "table_tool_info (tool_id, type, xml, model, firmware, serial) VALUES (@tool, @type, @xml, @model, @firm, @serial)";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@tool", tool.Id);
                    Command.Parameters.AddWithValue("@type", tool.ToolModelType);
                    Command.Parameters.AddWithValue("@xml", tool.ToolXmlVersion);
                    Command.Parameters.AddWithValue("@model", tool.ToolModelIndex);
                    Command.Parameters.AddWithValue("@firm", tool.ToolFirmwareVersion);
                    Command.Parameters.AddWithValue("@serial", tool.ToolSerial);
                    if (Command.ExecuteNonQuery() < 1)
                    {
                        throw new Exception(Message.FailedToolCreate);
                    }
                    transaction.Commit();

                    // The Item is added only after the commit, with Index 100000 plus Id, for
                    // example 100012 for id 12.
                    tool.Index = 100000 + tool.Id;
                    tool.Type = Item.Types.Tool;
                    Items.Add(tool);
                    Tree.RefreshDataSource();
                    Tree.FocusedNode = Tree.FindNode(x => Convert.ToInt32(x.GetValue("Index")) == tool.Index);
                    return true;
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    LogManager.WriteLog(ex.Message);
                }
            }

            return false;
        }

        /// <summary>
        /// Syncs a stored remote tool with a fresh device report. The tool is found by group and
        /// serial, its row is rewritten when the settings differ, and then its state is moved
        /// according to the report's Status.
        /// </summary>
        public void UpdateRemoteGroupTool(ToolInfo item, Item group)
        {
            var tool = Items.Find(x => (x.Type == Item.Types.Tool) && (x.GroupId == group.Id) && (x.ToolSerial == item.Serial));
            if (tool.ToolCompare(item) == false)
            {
                // 도구 설정이 바뀜
                try
                {
                    // The reported version is stripped of dots to get the stored integer form, for
                    // example "1.23.4" becomes 1234. The XML version is then chosen for that
                    // firmware.
                    var firmwareVersion = Convert.ToInt32(item.Version.Replace(".", string.Empty));
                    var xmlVersion = XmlManager.GetValidXmlVersion(tool.ToolModelType, firmwareVersion);
                    Command.CommandText = $"UPDATE " +
                                          $"table_tool " +
                                          $"SET target = @target, option = @option, name = @name " +
                                          $"WHERE id = {tool.Id};" +
                                          $"UPDATE table_tool_info SET firmware = @firm, xml = @xml WHERE tool_id = {tool.Id}";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@target", item.Ip);
                    Command.Parameters.AddWithValue("@option", item.Port);
                    Command.Parameters.AddWithValue("@name", item.ToolName);
                    Command.Parameters.AddWithValue("@firm", firmwareVersion);
                    Command.Parameters.AddWithValue("@xml", xmlVersion);
                    // The two UPDATE statements must change at least two rows together. Otherwise
                    // the method returns before mirroring the values and skips the state update
                    // below.
                    if (Command.ExecuteNonQuery() < 2)
                    {
                        return;
                    }
                    tool.Name = item.ToolName;
                    tool.ToolTarget = item.Ip;
                    tool.ToolOption = item.Port;
                    tool.ToolFirmwareVersion = firmwareVersion;
                    tool.ToolXmlVersion = xmlVersion;
                    Tree.RefreshDataSource();
                }
                catch (Exception ex)
                {
                    LogManager.WriteLog(ex.Message);
                }
            }

            // None becomes Ok when the device reports Status true, and Ok or Selected becomes None
            // when it reports false. Error and Connecting are left unchanged.
            switch (tool.State)
            {
                case Item.StateTypes.None:
                    {
                        if (item.Status == true)
                        {
                            ChangeStateItem(tool, Item.StateTypes.Ok);
                        }
                    }
                    break;
                case Item.StateTypes.Ok:
                    {
                        if (item.Status == false)
                        {
                            ChangeStateItem(tool, Item.StateTypes.None);
                        }
                    }
                    break;
                case Item.StateTypes.Selected:
                    {
                        if (item.Status == false)
                        {
                            ChangeStateItem(tool, Item.StateTypes.None);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Sets an item's state, clears its progress, and copies the state to the member with the
        /// same serial. Pass invoke as true when calling from a thread other than the tree's, so
        /// the refresh runs on the UI thread through Invoke.
        /// </summary>
        public void ChangeStateItem(Item item, Item.StateTypes state, bool invoke = false)
        {
            if (item == null)
            {
                return;
            }
            item.State = state;
            item.Progress = 0;
            // Members are matched by ToolSerial, so a group, whose serial is never set here, only
            // matches a member whose serial is also unset.
            var member = MemberItems.Find(x => x.ToolSerial == item.ToolSerial);
            if (member != null)
            {
                member.State = state;
            }

            if (invoke == false)
            {
                Tree.RefreshDataSource();
            }
            else
            {
                Tree.Invoke((EventHandler)((c, e) => Tree.RefreshDataSource()));
            }
        }
    }
}
