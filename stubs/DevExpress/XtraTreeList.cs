// Stand-in for DevExpress WinForms (not available from any registry): only the members ParaMon uses, with plain System.Windows.Forms behaviour.
// TreeList builds its nodes from the data source (KeyFieldName/ParentFieldName) and shows them, children under their
// parent and indented, as the rows of a DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Data;

namespace DevExpress.XtraTreeList
{
    public enum TreeListViewStyle { Default, TreeList, TreeView }
    public enum DragNodesMode { None, Single, Multiple, Standard, Advanced }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class TreeListOptionsView
    {
        public DefaultBoolean ShowTreeLines { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
    }

    public class TreeListOptionsCustomization { public bool AllowFilter { get; set; } = true; public bool AllowSort { get; set; } = true; public bool AllowColumnMoving { get; set; } = true; }
    public class TreeListOptionsDragAndDrop { public DragNodesMode DragNodesMode { get; set; } }
    public class TreeListOptionsSelection { public bool MultiSelect { get; set; } public bool EnableAppearanceFocusedCell { get; set; } = true; }
    public class TreeListOptionsFind { public bool AlwaysVisible { get; set; } }
    public class TreeListOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableNodeMenu { get; set; } = true; }

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class GetStateImageEventArgs : EventArgs
    {
        public GetStateImageEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
        public int NodeImageIndex { get; set; } = -1;
    }

    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);

    public class TreeListCustomColumnDataEventArgs : EventArgs
    {
        internal TreeListCustomColumnDataEventArgs(TreeListColumn column, TreeListNode node, object value, bool isGet) { Column = column; Node = node; Value = value; IsGetData = isGet; }
        public TreeListColumn Column { get; }
        public TreeListNode Node { get; }
        public object Row => Node?.Record;
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
    }

    public delegate void CustomColumnDataEventHandler(object sender, TreeListCustomColumnDataEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(TreeListColumn column, TreeListNode node, object value, string text) { Column = column; Node = node; Value = value; DisplayText = text; }
        public TreeListColumn Column { get; }
        public TreeListNode Node { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        internal GetCustomNodeCellStyleEventArgs(TreeListColumn column, TreeListNode node) { Column = column; Node = node; }
        public TreeListColumn Column { get; }
        public TreeListNode Node { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        internal PopupMenuShowingEventArgs(DXPopupMenu menu, Point point) { Menu = menu; Point = point; }
        public DXPopupMenu Menu { get; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class BeforeDropNodeEventArgs : CancelEventArgs
    {
        public BeforeDropNodeEventArgs(TreeListNode sourceNode, TreeListNode destinationNode) { SourceNode = sourceNode; DestinationNode = destinationNode; }
        public TreeListNode SourceNode { get; }
        public TreeListNode DestinationNode { get; }
    }

    public delegate void BeforeDropNodeEventHandler(object sender, BeforeDropNodeEventArgs e);

    public class AfterDropNodeEventArgs : EventArgs
    {
        public AfterDropNodeEventArgs(TreeListNode node, TreeListNode destinationNode) { Node = node; DestinationNode = destinationNode; }
        public TreeListNode Node { get; }
        public TreeListNode DestinationNode { get; }
    }

    public delegate void AfterDropNodeEventHandler(object sender, AfterDropNodeEventArgs e);

    public class TreeListHitInfo
    {
        internal TreeListHitInfo(TreeListNode node, TreeListColumn column) { Node = node; Column = column; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public bool InRow => Node != null;
        public bool InRowCell => Node != null && Column != null;
    }

    /// <summary>
    /// The tree list. Nodes come from the data source rows (a row whose ParentFieldName value is another row's
    /// KeyFieldName value is its child) and are shown expanded; selecting a row focuses its node.
    /// </summary>
    public class TreeList : EditorContainer, ISupportInitialize, ICellSource
    {
        private readonly CellGrid grid;
        private readonly TextBox find = new TextBox { Dock = DockStyle.Top, Visible = false };
        private bool findVisible;
        private object dataSource;
        private List<TreeListNode> shown = new List<TreeListNode>();
        private List<TreeListColumn> columns = new List<TreeListColumn>();
        private TreeListNode focusedNode;
        private int updates;
        private bool filling, refreshing;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            grid = new CellGrid(this);
            grid.DoubleClick += (s, e) => OnDoubleClick(e);
            grid.Click += (s, e) => OnClick(e);
            grid.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) ShowMenu(e.Location); OnMouseUp(e); };
            grid.MouseDown += (s, e) => OnMouseDown(e);
            Controls.Add(grid);
            find.TextChanged += (s, e) => Layout();
            Controls.Add(find);
            Size = new Size(200, 300);
        }

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public string ImageIndexFieldName { get; set; }
        public object StateImageList { get; set; }
        public int TreeLevelWidth { get; set; } = 18;
        public TreeListViewStyle ViewStyle { get; set; }

        /// <summary>The find panel: a text box above the nodes; while it shows, only the nodes whose cells contain its text (and their parents) show.</summary>
        public bool FindPanelVisible
        {
            get => findVisible;
            set
            {
                findVisible = find.Visible = value;
                if (value) find.Focus();
                Layout();
            }
        }

        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public BaseEdit ActiveEditor => grid.ActiveEditor;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event GetStateImageEventHandler GetStateImage;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event BeforeDropNodeEventHandler BeforeDropNode;
        public event AfterDropNodeEventHandler AfterDropNode;
        public event XtraGrid.Views.Base.CellValueChangedEventHandler CellValueChanged;

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; RefreshDataSource(); }
        }

        public TreeListNode FocusedNode
        {
            get => focusedNode;
            set
            {
                if (value == focusedNode) return;
                var old = focusedNode;
                focusedNode = value;
                var index = shown.IndexOf(value);
                if (index >= 0 && grid.ColumnCount > 0 && (grid.CurrentCell == null || grid.CurrentCell.RowIndex != index)) grid.CurrentCell = grid.Rows[index].Cells[0];
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value));
            }
        }

        /// <summary>Builds the nodes again from the data source, keeping the focused record; the focused node is a new one (FocusedNodeChanged).</summary>
        public void RefreshDataSource()
        {
            if (updates > 0 || refreshing) return;
            var focusedRecord = focusedNode?.Record;
            Nodes.ClearNodes();
            var source = dataSource is IListSource ls ? ls.GetList() : dataSource;
            var rows = source is IEnumerable e ? e.Cast<object>().ToList() : new List<object>();
            var byKey = new Dictionary<string, TreeListNode>();
            var all = new List<TreeListNode>();
            for (var i = 0; i < rows.Count; i++)
            {
                var node = new TreeListNode(this, i, rows[i]);
                all.Add(node);
                var key = Convert.ToString(XtraGrid.Views.Base.ColumnView.FieldValue(rows[i], KeyFieldName));
                if (key != null && !byKey.ContainsKey(key)) byKey[key] = node;
            }
            foreach (var node in all)
            {
                var parentKey = Convert.ToString(XtraGrid.Views.Base.ColumnView.FieldValue(node.Record, ParentFieldName));
                if (parentKey != null && byKey.TryGetValue(parentKey, out var parent) && parent != node) parent.Nodes.AddNode(node);
                else Nodes.AddNode(node);
            }
            if (Columns.Count == 0 && rows.Count > 0) foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(rows[0])) Columns.Add(new TreeListColumn { FieldName = p.Name, Caption = p.Name, Visible = true });
            var old = focusedNode;
            focusedNode = FindNode(n => n.Record == focusedRecord);
            Layout();
            refreshing = true; // a handler's refresh makes no new nodes
            try { if (old != null) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, focusedNode)); }
            finally { refreshing = false; }
        }

        internal new void Layout()
        {
            if (updates > 0) return;
            grid.CloseEditor(false);
            grid.CurrentCell = null; // Mono's DataGridView leaves a current cell of a row it has dropped when its columns go (inside a click)
            columns = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
            grid.Columns.Clear();
            foreach (var c in columns)
                grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = c.Caption ?? c.FieldName, Name = c.Name ?? c.FieldName, FillWeight = Math.Max(1, c.Width), SortMode = DataGridViewColumnSortMode.NotSortable });
            grid.ColumnHeadersVisible = OptionsView.ShowColumns;
            shown = Nodes.Flatten().Where(n => n.Visible && AncestorsExpanded(n) && (!findVisible || new[] { n }.Concat(n.Nodes.Flatten()).Any(Found))).ToList();
            filling = true; // the grid makes its first row current when rows come: the focused node keeps its focus
            grid.RowCount = 0;
            if (grid.ColumnCount > 0) grid.RowCount = shown.Count;
            filling = false;
            var index = shown.IndexOf(focusedNode);
            if (index >= 0 && grid.ColumnCount > 0) grid.CurrentCell = grid.Rows[index].Cells[0];
            grid.Invalidate();
        }

        private bool Found(TreeListNode node) => columns.Any(c => DisplayText(node, c, GetValue(node, c)).IndexOf(find.Text, StringComparison.CurrentCultureIgnoreCase) >= 0);

        private static bool AncestorsExpanded(TreeListNode node)
        {
            for (var p = node.ParentNode; p != null; p = p.ParentNode) if (!p.Expanded) return false;
            return true;
        }

        public void ExpandAll() { foreach (var n in Nodes.Flatten()) n.Expanded = true; Layout(); }
        public object GetDataRecordByNode(TreeListNode node) => node?.Record;
        public bool IsAutoFilterNode(TreeListNode node) => false;
        public TreeListNode FindNode(Predicate<TreeListNode> match) => Nodes.Flatten().FirstOrDefault(n => match(n));
        public void BeginUpdate() => updates++;
        public void EndUpdate() { if (--updates <= 0) { updates = 0; Layout(); } }
        public void BeginInit() => updates++;
        public void EndInit() { updates = 0; RefreshDataSource(); }
        public void CloseEditor() => grid.CloseEditor(true);
        public bool PostEditor() => grid.PostEditor();
        public void RefreshNode(TreeListNode node) => grid.Invalidate();
        public override void Refresh() { grid.Invalidate(); base.Refresh(); }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var hit = grid.HitTest(point.X, point.Y);
            return new TreeListHitInfo(hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex < shown.Count ? shown[hit.RowIndex] : null, hit.ColumnIndex >= 0 && hit.ColumnIndex < columns.Count ? columns[hit.ColumnIndex] : null);
        }

        private void ShowMenu(Point point)
        {
            if (PopupMenuShowing == null) return;
            var e = new PopupMenuShowingEventArgs(new DXPopupMenu(), point);
            PopupMenuShowing(this, e);
            if (e.Allow && e.Menu.Items.Count > 0) e.Menu.Show(grid, point);
        }

        /// <summary>The value of a column for a node (a field of its record, or the unbound column's value).</summary>
        internal object GetValue(TreeListNode node, TreeListColumn column)
        {
            if (column.UnboundType != UnboundColumnType.Bound)
            {
                var e = new TreeListCustomColumnDataEventArgs(column, node, null, true);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            return XtraGrid.Views.Base.ColumnView.FieldValue(node.Record, column.FieldName);
        }

        internal void SetValue(TreeListNode node, TreeListColumn column, object value)
        {
            if (column.UnboundType != UnboundColumnType.Bound) CustomUnboundColumnData?.Invoke(this, new TreeListCustomColumnDataEventArgs(column, node, value, false));
            else XtraGrid.Views.Base.ColumnView.SetFieldValue(node.Record, column.FieldName, value);
            grid.Invalidate();
        }

        object ICellSource.GetValue(int row, int column) => row < shown.Count && column < columns.Count ? GetValue(shown[row], columns[column]) : null;
        void ICellSource.SetValue(int row, int column, object value) => SetValue(shown[row], columns[column], value);
        RepositoryItem ICellSource.GetEditor(int row, int column) => column < columns.Count ? columns[column].ColumnEdit : null;
        bool ICellSource.CanEdit(int row, int column) => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && columns[column].OptionsColumn.AllowEdit && !columns[column].OptionsColumn.ReadOnly;
        bool ICellSource.ShowingEditor(int row, int column) => true;
        BaseContainerValidateEditorEventArgs ICellSource.Validate(object value) => new BaseContainerValidateEditorEventArgs(value);

        string ICellSource.GetText(int row, int column, object value)
        {
            if (row >= shown.Count || column >= columns.Count) return "";
            var node = shown[row];
            var text = DisplayText(node, columns[column], value);
            if (column == 0)
            {
                var state = new GetStateImageEventArgs(node);
                GetStateImage?.Invoke(this, state);
                text = new string(' ', node.Level * Math.Max(1, TreeLevelWidth / 4)) + (node.HasChildren ? (node.Expanded ? "▾ " : "▸ ") : "  ") + text;
            }
            return text;
        }

        private string DisplayText(TreeListNode node, TreeListColumn c, object value)
        {
            var text = c.ColumnEdit != null ? c.ColumnEdit.GetDisplayText(c.ColumnEdit.DisplayFormat, value) : c.Format.GetDisplayText(value);
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomColumnDisplayTextEventArgs(c, node, value, text);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        void ICellSource.Style(int row, int column, DataGridViewCellStyle style)
        {
            var c = columns[column];
            if (c.AppearanceCell.Options.UseTextOptions) style.Alignment = XtraGrid.Views.Base.ColumnView.Align(c.AppearanceCell.TextOptions.HAlignment);
            if (NodeCellStyle == null) return;
            var e = new GetCustomNodeCellStyleEventArgs(c, shown[row]);
            NodeCellStyle(this, e);
            if (!e.Appearance.BackColor.IsEmpty) style.BackColor = e.Appearance.BackColor;
            if (!e.Appearance.ForeColor.IsEmpty) style.ForeColor = e.Appearance.ForeColor;
            if (shown[row].Checked) style.Font = new Font(style.Font ?? grid.Font, FontStyle.Bold);
        }

        void ICellSource.FocusChanged(int row, int column)
        {
            if (!(filling && focusedNode != null) && row >= 0 && row < shown.Count) FocusedNode = shown[row];
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
        }
    }
}

namespace DevExpress.XtraTreeList.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node: one record of the data source, with its child nodes.</summary>
    public class TreeListNode
    {
        private bool isChecked;
        internal TreeListNode(TreeList tree, int id, object record) { TreeList = tree; Id = id; Record = record; Nodes = new TreeListNodes(tree, this); }
        public TreeList TreeList { get; }
        public int Id { get; }
        internal object Record { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        public bool Expanded { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public bool Checked { get => isChecked; set { isChecked = value; TreeList.RefreshNode(this); } }
        public CheckState CheckState { get => isChecked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value == CheckState.Checked; }
        public bool HasChildren => Nodes.Count > 0;
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool Focused => TreeList.FocusedNode == this;
        public TreeListNode FirstNode => Nodes.FirstNode;

        public object GetValue(object column)
        {
            if (column is TreeListColumn c) return TreeList.GetValue(this, c);
            var name = Convert.ToString(column);
            var col = TreeList.Columns[name];
            return col != null ? TreeList.GetValue(this, col) : XtraGrid.Views.Base.ColumnView.FieldValue(Record, name);
        }

        public void SetValue(object column, object value)
        {
            var c = column as TreeListColumn ?? TreeList.Columns[Convert.ToString(column)] ?? new TreeListColumn { FieldName = Convert.ToString(column) };
            TreeList.SetValue(this, c, value);
        }

        public string GetDisplayText(object column) => Convert.ToString(GetValue(column));
        public void ExpandAll() { Expanded = true; foreach (var n in Nodes) n.ExpandAll(); }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> nodes = new List<TreeListNode>();
        private readonly TreeList tree;
        private readonly TreeListNode parent;
        internal TreeListNodes(TreeList tree, TreeListNode parent) { this.tree = tree; this.parent = parent; }
        public int Count => nodes.Count;
        public TreeListNode this[int index] => nodes[index];
        public TreeListNode FirstNode => nodes.FirstOrDefault();
        public TreeListNode ParentNode => parent;
        internal void AddNode(TreeListNode node) { node.ParentNode = parent; nodes.Add(node); }
        internal void ClearNodes() => nodes.Clear();
        public IEnumerable<TreeListNode> Flatten() => nodes.SelectMany(n => new[] { n }.Concat(n.Nodes.Flatten()));
        public IEnumerator<TreeListNode> GetEnumerator() => nodes.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => nodes.GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public class TreeListColumn : Component
    {
        private bool visible;
        private int visibleIndex = -1;
        public string FieldName { get; set; } = "";
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public bool Visible { get => visible; set { visible = value; if (value && visibleIndex < 0) visibleIndex = 0; } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; } }
        public RepositoryItem ColumnEdit { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public ImageOptionsBase ImageOptions { get; } = new ImageOptionsBase();
        public object Tag { get; set; }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        private readonly TreeList tree;
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public TreeListColumn this[string fieldName] => Find(c => c.FieldName == fieldName) ?? Find(c => c.Name == fieldName);
        public new void AddRange(IEnumerable<TreeListColumn> columns) => base.AddRange(columns);
        public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName, Caption = fieldName }; Add(c); return c; }
        public TreeListColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
    }
}
