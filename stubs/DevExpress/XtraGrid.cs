// Stand-in for DevExpress WinForms (not available from any registry): only the members ParaMon uses, with plain System.Windows.Forms behaviour.
// GridControl shows its main GridView in a DataGridView: one row per data source row (sorted as the view's sort info says),
// one column per visible GridColumn; cells are edited with the column's repository item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnGroupInterval { Default, Value, Date, DateMonth, DateYear, DateRange, Alphabetical, DisplayText }
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInColumn, string displayFormat) : base(type, fieldName, displayFormat) { ShowInGroupColumnFooter = showInColumn; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridSummaryItemCollection : List<GridSummaryItem>
    {
        public new void AddRange(IEnumerable<GridSummaryItem> items) => base.AddRange(items);
    }

    public class EmbeddedNavigator
    {
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public AnchorStyles Anchor { get; set; }
        public Image BackgroundImage { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public ImeMode ImeMode { get; set; }
        public Size MaximumSize { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }

    /// <summary>The grid: hosts its main view's DataGridView and hands it the data source.</summary>
    public class GridControl : EditorContainer, ISupportInitialize, IPaintSink
    {
        public const int InvalidRowHandle = int.MinValue;
        private object dataSource;
        private BaseView mainView;

        public GridControl() { Size = new Size(400, 200); }

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is IBindingList oldList) oldList.ListChanged -= OnListChanged;
                dataSource = value;
                if (dataSource is IBindingList list) list.ListChanged += OnListChanged;
                mainView?.OnDataSourceChanged();
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler DataSourceChanged;
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public EmbeddedNavigator EmbeddedNavigator { get; } = new EmbeddedNavigator();
        public bool ShowOnlyPredefinedDetails { get; set; }
        public BaseView FocusedView => mainView;

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView?.Grid != null) Controls.Remove(mainView.Grid);
                mainView = value;
                if (mainView == null) return;
                mainView.GridControl = this;
                Controls.Add(mainView.Grid);
                mainView.OnDataSourceChanged();
            }
        }

        /// <summary>The rows of the data source.</summary>
        internal IList List
        {
            get
            {
                var source = dataSource is IListSource ls ? ls.GetList() : dataSource;
                if (source is IList list) return list;
                if (source is IEnumerable e) return e.Cast<object>().ToList();
                return new object[0];
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e) => RefreshDataSource();

        public void RefreshDataSource()
        {
            if (IsHandleCreated && InvokeRequired) BeginInvoke(new Action(RefreshDataSource));
            else mainView?.RefreshData();
        }
        void IPaintSink.Paint(PaintEventArgs e) => OnPaint(e);
        public void BeginInit() { }
        public void EndInit() => mainView?.OnDataSourceChanged();
        public void BeginUpdate() => mainView?.BeginUpdate();
        public void EndUpdate() => mainView?.EndUpdate();

        /// <summary>Writes the main view as CSV (the stand-in's export for every file type).</summary>
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool TabStop { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>A column of a grid view: a field of the rows (or unbound), shown with its repository item and display format.</summary>
    public class GridColumn : Component
    {
        private bool visible;
        private int visibleIndex = -1;
        private string caption;

        public GridColumn() { }
        public string FieldName { get; set; } = "";
        public string Name { get; set; }
        public string Caption { get => caption ?? SplitName(FieldName); set => caption = value; }
        public string CustomizationCaption { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public UnboundColumnType UnboundType { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public ColumnSortOrder SortOrder { get; set; }
        public ColumnSortMode SortMode { get; set; }
        /// <summary>
        /// Stored only, so no rows are grouped here. DevExpress groups rows by the columns with
        /// GroupIndex 0 or more.
        /// </summary>
        public int GroupIndex { get; set; } = -1;
        public ColumnGroupInterval GroupInterval { get; set; }
        public FixedStyle Fixed { get; set; }
        public ImageOptionsBase ImageOptions { get; } = new ImageOptionsBase();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        /// <summary>
        /// Kept but never computed or drawn in this stub. DevExpress shows these totals in the view
        /// footer when it is shown.
        /// </summary>
        public GridSummaryItemCollection Summary { get; } = new GridSummaryItemCollection();
        public ColumnView View { get; internal set; }
        public bool Visible { get => visible; set { visible = value; if (value && visibleIndex < 0) visibleIndex = View?.Columns.Count(c => c.visibleIndex >= 0) ?? 0; if (!value) visibleIndex = -1; View?.LayoutChanged(); } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; View?.LayoutChanged(); } }
        /// <summary>
        /// Does nothing here. In DevExpress this resizes the column to fit its header and cell
        /// text.
        /// </summary>
        public void BestFit() { }
        public override string ToString() => Caption;

        private static string SplitName(string name)
        {
            var text = new StringBuilder();
            foreach (var c in name ?? "") { if (char.IsUpper(c) && text.Length > 0) text.Append(' '); text.Append(c); }
            return text.ToString();
        }
    }

    public enum FixedStyle { None, Left, Right }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public class GridColumnCollection : List<GridColumn>
    {
        private readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[string fieldName] => Find(c => c.FieldName == fieldName) ?? Find(c => c.Name == fieldName);
        public new void Add(GridColumn column) { column.View = view; base.Add(column); view.LayoutChanged(); }
        public new void AddRange(IEnumerable<GridColumn> columns) { foreach (var c in columns) { c.View = view; base.Add(c); } view.LayoutChanged(); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public new void Clear() { base.Clear(); view.LayoutChanged(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        private readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public new void AddRange(IEnumerable<GridColumnSortInfo> infos) { base.AddRange(infos); view.RefreshData(); }
        /// <summary>
        /// groupCount is ignored, so nothing is grouped. DevExpress groups by the first groupCount
        /// entries.
        /// </summary>
        public void AddRange(GridColumnSortInfo[] infos, int groupCount) => AddRange(infos);
        public new void Clear() { base.Clear(); view.RefreshData(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }

    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    /// <summary>Asks for (IsGetData) or hands over (IsSetData) the value of an unbound column for a data source row.</summary>
    public class CustomColumnDataEventArgs : EventArgs
    {
        internal CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGet) { Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; Value = value; IsGetData = isGet; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(GridColumn column, int rowHandle, int listSourceRowIndex, object value, string displayText) { Column = column; RowHandle = rowHandle; ListSourceRowIndex = listSourceRowIndex; Value = value; DisplayText = displayText; }
        public GridColumn Column { get; }
        public int RowHandle { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Allow { get; set; } = true;
    }

    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
    }

    public class ColumnViewOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowButtonMode { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
    }

    public class ColumnViewOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool CustomizationFormSearchBoxVisible { get; set; }
        public Utils.Controls.SnapMode CustomizationFormSnapMode { get; set; }
    }

    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public int CheckBoxSelectorColumnWidth { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
    }

    public class ColumnViewOptionsDetail
    {
        public DetailMode DetailMode { get; set; }
        public bool ShowDetailTabs { get; set; } = true;
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public class ColumnViewOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool EnableContextMenu { get; set; } = true;
    }

    public class ColumnViewOptionsFilter
    {
        public bool AllowFilter { get; set; } = true;
    }

    public class ColumnViewOptionsPrint
    {
    }

    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool AllowFindPanel { get; set; } = true;
    }

    /// <summary>A view of a grid control; the column view and grid view carry the rows.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private int updates;
        internal abstract Control Grid { get; }
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public object Tag { get; set; }
        public bool IsDisposing { get; private set; }
        public virtual void RefreshData() { }
        internal abstract void OnDataSourceChanged();
        public void BeginUpdate() => updates++;
        public void EndUpdate() { if (--updates <= 0) { updates = 0; RefreshData(); } }
        protected bool Updating => updates > 0;
        public void BeginInit() => updates++;
        public void EndInit() { updates = 0; OnDataSourceChanged(); }
        protected override void Dispose(bool disposing) { IsDisposing = true; base.Dispose(disposing); }
    }

    /// <summary>
    /// The rows of the grid's data source in the order of the view's sorting, and the cells shown for them.
    /// Row handles are indices into that order; data source indices are the rows' indices in the list.
    /// </summary>
    public abstract class ColumnView : BaseView, ICellSource
    {
        private readonly CellGrid grid;
        private int[] order = new int[0];
        private IList list = new object[0];
        private List<GridColumn> shown = new List<GridColumn>();
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private GridColumn focusedColumn;
        private bool layoutDirty = true;
        private bool displayed;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            grid = new CellGrid(this);
            grid.SelectionChanged += (s, e) => SelectionChanged?.Invoke(this, EventArgs.Empty);
            grid.CellMouseClick += (s, e) => { if (e.RowIndex >= 0) RowClick?.Invoke(this, new RowClickEventArgs(e, e.RowIndex)); };
            grid.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
            grid.MouseUp += (s, e) => { MouseUp?.Invoke(this, e); if (e.Button == MouseButtons.Right) OnRightClick(e); };
            grid.Click += (s, e) => Click?.Invoke(this, new DXMouseEventArgs(MouseButtons.Left, 1, grid.PointToClient(Control.MousePosition).X, grid.PointToClient(Control.MousePosition).Y, 0));
            grid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, new DXMouseEventArgs(MouseButtons.Left, 2, grid.PointToClient(Control.MousePosition).X, grid.PointToClient(Control.MousePosition).Y, 0));
            grid.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            grid.Paint += (s, e) => (GridControl as IPaintSink)?.Paint(e);
            grid.ColumnHeaderMouseClick += (s, e) => SortBy(e.ColumnIndex);
            grid.VisibleChanged += (s, e) => { if (!displayed && grid.Visible) RefreshData(); };
        }

        internal override Control Grid => grid;
        internal CellGrid CellGrid => grid;
        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        /// <summary>
        /// Stored only in this stub. DevExpress computes these values for group rows.
        /// </summary>
        public GridSummaryItemCollection GroupSummary { get; } = new GridSummaryItemCollection();
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsView OptionsView { get; } = new ColumnViewOptionsView();
        public ColumnViewOptionsCustomization OptionsCustomization { get; } = new ColumnViewOptionsCustomization();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsDetail OptionsDetail { get; } = new ColumnViewOptionsDetail();
        public ColumnViewOptionsMenu OptionsMenu { get; } = new ColumnViewOptionsMenu();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public ColumnViewOptionsPrint OptionsPrint { get; } = new ColumnViewOptionsPrint();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        /// <summary>
        /// Stored only, so no rows are hidden by it here. DevExpress shows only the rows that pass
        /// the filter.
        /// </summary>
        public string ActiveFilterString { get; set; }
        public ViewFilter ActiveFilter { get; } = new ViewFilter();
        public string FilterPanelText => ActiveFilterString ?? "";
        public event RowAllowEventHandler BeforeLeaveRow;
        /// <summary>
        /// Stored only: no find-panel search narrows the rows here, unlike DevExpress.
        /// </summary>
        public string FindFilterText { get; set; }
        public int RowCount => order.Length;
        /// <summary>
        /// Equal to RowCount here because there are no group rows. In DevExpress, RowCount also
        /// counts group rows.
        /// </summary>
        public int DataRowCount => order.Length;
        public BaseEdit ActiveEditor => grid.ActiveEditor;
        public bool IsEditing => grid.ActiveEditor != null;
        public object DataSource => GridControl?.DataSource;

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event EventHandler SelectionChanged;
        public event RowClickEventHandler RowClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;

        /// <summary>Raised for a right click; the grid view shows its PopupMenuShowing menu.</summary>
        protected virtual void OnRightClick(MouseEventArgs e) { }

        // ----- rows -----

        internal override void OnDataSourceChanged()
        {
            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
            layoutDirty = true;
            RefreshData();
        }

        /// <summary>Adds a visible column for each property of the rows.</summary>
        public void PopulateColumns()
        {
            var rows = GridControl?.List;
            if (rows == null) return;
            PropertyDescriptorCollection properties = rows is ITypedList typed ? typed.GetItemProperties(null) : rows.Count > 0 && rows[0] != null ? TypeDescriptor.GetProperties(rows[0]) : ListItemProperties(rows);
            if (properties == null) return;
            BeginUpdate();
            foreach (PropertyDescriptor p in properties) if (Columns[p.Name] == null) Columns.AddVisible(p.Name);
            layoutDirty = true;
            EndUpdate();
        }

        private static PropertyDescriptorCollection ListItemProperties(IList rows)
        {
            var type = rows.GetType().GetInterfaces().Concat(new[] { rows.GetType() }).Where(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IList<>)).Select(t => t.GetGenericArguments()[0]).FirstOrDefault();
            return type == null ? null : TypeDescriptor.GetProperties(type);
        }

        internal void LayoutChanged()
        {
            layoutDirty = true;
            if (!Updating) RefreshData();
        }

        public override void RefreshData()
        {
            if (Updating) return;
            list = GridControl?.List ?? new object[0];
            var indices = Enumerable.Range(0, list.Count);
            var sorts = SortInfo.Select(s => (s.Column, s.SortOrder)).Concat(Columns.Where(c => c.SortOrder != ColumnSortOrder.None && SortInfo.All(s => s.Column != c)).Select(c => (c, c.SortOrder))).ToList();
            IOrderedEnumerable<int> sorted = null;
            foreach (var (column, sortOrder) in sorts)
            {
                if (column == null || sortOrder == ColumnSortOrder.None) continue;
                Func<int, object> key = i => GetListValue(i, column);
                var comparer = Comparer<object>.Create(CompareValues);
                sorted = sorted == null
                    ? (sortOrder == ColumnSortOrder.Descending ? indices.OrderByDescending(key, comparer) : indices.OrderBy(key, comparer))
                    : (sortOrder == ColumnSortOrder.Descending ? sorted.ThenByDescending(key, comparer) : sorted.ThenBy(key, comparer));
            }
            order = (sorted ?? indices).ToArray();
            if (layoutDirty || grid.RowCount != (grid.ColumnCount > 0 ? order.Length : 0))
            {
                // the rows or columns changed: lay them out again (otherwise the cells are only redrawn and an open editor stays)
                if (layoutDirty) BuildColumns();
                grid.CloseEditor(false);
                selecting = true; // the grid's own current cell moves while the rows are laid out: the focused row stays
                grid.RowCount = 0;
                if (grid.ColumnCount > 0) grid.RowCount = order.Length;
                selecting = false;
            }
            var previous = focusedRowHandle;
            displayed |= grid.Visible; // as DevExpress, focus first moves to a row (FocusedRowChanged) when the grid is first shown
            focusedRowHandle = order.Length == 0 || !displayed && previous < 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(previous < 0 ? 0 : previous, order.Length - 1));
            SelectGridRow(focusedRowHandle);
            if (previous != focusedRowHandle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, focusedRowHandle));
            grid.Invalidate();
        }

        private static int CompareValues(object a, object b)
        {
            if (a == null || a == DBNull.Value) return b == null || b == DBNull.Value ? 0 : -1;
            if (b == null || b == DBNull.Value) return 1;
            if (a is IComparable c && a.GetType() == b.GetType()) return c.CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        private void BuildColumns()
        {
            layoutDirty = false;
            shown = Columns.Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToList();
            grid.Columns.Clear();
            foreach (var column in shown)
            {
                var view = new DataGridViewTextBoxColumn { HeaderText = column.Caption, Name = column.Name ?? column.FieldName, MinimumWidth = Math.Max(2, column.MinWidth), FillWeight = Math.Max(1, column.Width), SortMode = DataGridViewColumnSortMode.Programmatic };
                if (column.OptionsColumn.FixedWidth) { view.AutoSizeMode = DataGridViewAutoSizeColumnMode.None; view.Width = column.Width; }
                if (column.AppearanceHeader.Options.UseTextOptions) view.HeaderCell.Style.Alignment = Align(column.AppearanceHeader.TextOptions.HAlignment);
                if (column.AppearanceHeader.Font != null) view.HeaderCell.Style.Font = column.AppearanceHeader.Font;
                view.HeaderCell.SortGlyphDirection = column.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : column.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                grid.Columns.Add(view);
            }
            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            grid.RowHeadersVisible = false;
            grid.MultiSelect = OptionsSelection.MultiSelect;
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (!OptionsView.ColumnAutoWidth) for (var i = 0; i < shown.Count; i++) grid.Columns[i].Width = shown[i].Width;
        }

        internal static DataGridViewContentAlignment Align(HorzAlignment alignment) =>
            alignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : alignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;

        private void SortBy(int index)
        {
            if (index < 0 || index >= shown.Count || !OptionsCustomization.AllowSort || shown[index].OptionsColumn.AllowSort == DefaultBoolean.False) return;
            var column = shown[index];
            var next = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            SortInfo.Clear();
            foreach (var c in Columns) c.SortOrder = ColumnSortOrder.None;
            column.SortOrder = next;
            layoutDirty = true;
            RefreshData();
        }

        /// <summary>The value of a column for a data source row (a field of the row, or the unbound column's value).</summary>
        internal object GetListValue(int listIndex, GridColumn column)
        {
            if (listIndex < 0 || listIndex >= list.Count) return null;
            var row = list[listIndex];
            if (IsUnbound(row, column))
            {
                var e = new CustomColumnDataEventArgs(column, listIndex, row, null, true);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            return FieldValue(row, column.FieldName);
        }

        /// <summary>As DevExpress, an unbound column whose FieldName is a field of the rows shows that field.</summary>
        private static bool IsUnbound(object row, GridColumn column) => column.UnboundType != UnboundColumnType.Bound && (row == null || TypeDescriptor.GetProperties(row).Find(column.FieldName, true) == null);

        internal static object FieldValue(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            var p = TypeDescriptor.GetProperties(row).Find(fieldName, true);
            return p?.GetValue(row);
        }

        internal static void SetFieldValue(object row, string fieldName, object value)
        {
            var p = row == null ? null : TypeDescriptor.GetProperties(row).Find(fieldName, true);
            if (p == null || p.IsReadOnly) return;
            p.SetValue(row, ConvertTo(value, p.PropertyType));
        }

        internal static object ConvertTo(object value, Type type)
        {
            if (value == null || value == DBNull.Value) return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value)) return value;
            if (target.IsEnum) return value is string s ? Enum.Parse(target, s) : Enum.ToObject(target, Convert.ChangeType(value, Enum.GetUnderlyingType(target)));
            try { return Convert.ChangeType(value, target); }
            catch (FormatException) { return TypeDescriptor.GetConverter(target).ConvertFrom(value); }
            catch (InvalidCastException) { return TypeDescriptor.GetConverter(target).ConvertFrom(value); }
        }

        private void SetListValue(int listIndex, GridColumn column, object value)
        {
            if (listIndex < 0 || listIndex >= list.Count) return;
            if (IsUnbound(list[listIndex], column))
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, listIndex, list[listIndex], value, false));
            else if (list[listIndex] is DataRowView drv) drv[column.FieldName] = value ?? DBNull.Value;
            else SetFieldValue(list[listIndex], column.FieldName, value);
        }

        public int GetDataSourceRowIndex(int rowHandle) => rowHandle >= 0 && rowHandle < order.Length ? order[rowHandle] : GridControl.InvalidRowHandle;
        public int GetRowHandle(int dataSourceIndex) { var i = Array.IndexOf(order, dataSourceIndex); return i >= 0 ? i : GridControl.InvalidRowHandle; }
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < order.Length;
        /// <summary>
        /// Always false, since this stub makes no group rows. DevExpress gives true for the
        /// negative handles of group rows.
        /// </summary>
        public bool IsGroupRow(int rowHandle) => false;
        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? list[order[rowHandle]] : null;
        public object GetFocusedRow() => GetRow(focusedRowHandle);
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null || !IsValidRowHandle(rowHandle) ? null : GetListValue(order[rowHandle], column);
        public object GetRowCellValue(int rowHandle, string fieldName) => GetRowCellValue(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName });
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) => listSourceRowIndex < 0 || listSourceRowIndex >= list.Count ? null : GetListValue(listSourceRowIndex, Columns[fieldName] ?? new GridColumn { FieldName = fieldName });
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focusedRowHandle, fieldName);
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => IsValidRowHandle(rowHandle) && column != null ? DisplayText(rowHandle, column, GetRowCellValue(rowHandle, column)) : "";
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns[fieldName]);

        /// <summary>Writes a cell and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            SetListValue(order[rowHandle], column, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            grid.InvalidateRow(rowHandle);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Columns[fieldName], value);

        public int FocusedRowHandle
        {
            get => focusedRowHandle;
            set
            {
                var handle = order.Length == 0 ? GridControl.InvalidRowHandle : value < 0 ? value : Math.Min(value, order.Length - 1);
                if (handle == focusedRowHandle) return;
                grid.CloseEditor(true);
                var previous = focusedRowHandle;
                focusedRowHandle = handle;
                SelectGridRow(handle);
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
            }
        }

        public GridColumn FocusedColumn
        {
            get => focusedColumn;
            set
            {
                if (focusedColumn == value) return;
                var previous = focusedColumn;
                focusedColumn = value;
                var index = shown.IndexOf(value);
                if (index >= 0 && IsValidRowHandle(focusedRowHandle)) grid.CurrentCell = grid.Rows[focusedRowHandle].Cells[index];
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(previous, value));
            }
        }

        private bool selecting;

        private void SelectGridRow(int handle)
        {
            if (selecting) return;
            selecting = true;
            try
            {
                if (handle >= 0 && handle < grid.RowCount && grid.ColumnCount > 0)
                {
                    var column = Math.Max(0, shown.IndexOf(focusedColumn));
                    if (grid.CurrentCell == null || grid.CurrentCell.RowIndex != handle) grid.CurrentCell = grid.Rows[handle].Cells[Math.Min(column, grid.ColumnCount - 1)];
                    if (!grid.MultiSelect) { grid.ClearSelection(); grid.Rows[handle].Selected = true; }
                }
                else grid.ClearSelection();
            }
            finally { selecting = false; }
        }

        void ICellSource.FocusChanged(int row, int column)
        {
            if (selecting) return;
            var previousColumn = focusedColumn;
            focusedColumn = column >= 0 && column < shown.Count ? shown[column] : null;
            if (previousColumn != focusedColumn) FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(previousColumn, focusedColumn));
            if (row != focusedRowHandle)
            {
                var previous = focusedRowHandle;
                focusedRowHandle = row;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, row));
            }
        }

        public void MoveLast() { FocusedRowHandle = order.Length - 1; if (IsValidRowHandle(focusedRowHandle)) grid.FirstDisplayedScrollingRowIndex = focusedRowHandle; }
        public void Invalidate() => grid.Invalidate();
        public int[] GetSelectedRows() => grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).DefaultIfEmpty(focusedRowHandle).Where(IsValidRowHandle).ToArray();
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) grid.Rows[rowHandle].Selected = true; }
        public void UnselectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) grid.Rows[rowHandle].Selected = false; }
        public void ClearSelection() => grid.ClearSelection();

        // ----- editing -----

        public void ShowEditor() { if (IsValidRowHandle(focusedRowHandle)) grid.ShowEditor(focusedRowHandle, Math.Max(0, shown.IndexOf(focusedColumn))); }
        public void CloseEditor() => grid.CloseEditor(true);
        public bool PostEditor() => grid.PostEditor();

        /// <summary>The repository item of a cell (the column's, or one a CustomRowCellEdit handler hands).</summary>
        protected internal virtual RepositoryItem GetCellEditor(int rowHandle, GridColumn column) => column.ColumnEdit;

        protected internal string DisplayText(int rowHandle, GridColumn column, object value)
        {
            var item = GetCellEditor(rowHandle, column);
            var text = column.DisplayFormat.FormatType != FormatType.None ? column.DisplayFormat.GetDisplayText(value) : item != null ? item.GetDisplayText(item.DisplayFormat, value) : value is DateTime d ? d.ToString() : Convert.ToString(value);
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomColumnDisplayTextEventArgs(column, rowHandle, GetDataSourceRowIndex(rowHandle), value, text);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        object ICellSource.GetValue(int row, int column) => column < shown.Count ? GetRowCellValue(row, shown[column]) : null;
        void ICellSource.SetValue(int row, int column, object value) => SetRowCellValue(row, shown[column], value);
        string ICellSource.GetText(int row, int column, object value) => column < shown.Count ? DisplayText(row, shown[column], value) : "";
        RepositoryItem ICellSource.GetEditor(int row, int column) => column < shown.Count ? GetCellEditor(row, shown[column]) : null;

        bool ICellSource.CanEdit(int row, int column)
        {
            var c = shown[column];
            return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly && c.OptionsColumn.AllowFocus;
        }

        void ICellSource.Style(int row, int column, DataGridViewCellStyle style)
        {
            var c = shown[column];
            if (c.AppearanceCell.Options.UseTextOptions || c.AppearanceCell.TextOptions.HAlignment != HorzAlignment.Default) style.Alignment = Align(c.AppearanceCell.TextOptions.HAlignment);
            if (!c.AppearanceCell.BackColor.IsEmpty) style.BackColor = c.AppearanceCell.BackColor;
            if (!c.AppearanceCell.ForeColor.IsEmpty) style.ForeColor = c.AppearanceCell.ForeColor;
            if (c.AppearanceCell.Font != null) style.Font = c.AppearanceCell.Font;
            StyleCell(row, c, style);
        }

        /// <summary>Lets the grid view apply its row and cell style events.</summary>
        protected virtual void StyleCell(int rowHandle, GridColumn column, DataGridViewCellStyle style) { }

        bool ICellSource.ShowingEditor(int row, int column)
        {
            FocusedColumn = shown[column];
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            if (!e.Cancel) ShownEditor?.Invoke(this, EventArgs.Empty);
            return !e.Cancel;
        }

        BaseContainerValidateEditorEventArgs ICellSource.Validate(object value)
        {
            var e = new BaseContainerValidateEditorEventArgs(value);
            ValidatingEditor?.Invoke(this, e);
            return e;
        }
    }

    public class ViewFilter
    {
        /// <summary>
        /// Empty here. In DevExpress this removes the view's filter conditions.
        /// </summary>
        public void Clear() { }
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>Lets a GridControl raise its Paint event for what its DataGridView paints.</summary>
    internal interface IPaintSink { void Paint(PaintEventArgs e); }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum DetailMode { Default, Classic, Embedded, CustomTemplate }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class CustomRowCellEditEventArgs : EventArgs
    {
        internal CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        internal RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        internal RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        internal PopupMenuShowingEventArgs(Menu.GridViewMenu menu, ViewInfo.GridHitInfo hitInfo, Point point) { Menu = menu; HitInfo = hitInfo; Point = point; }
        public Menu.GridViewMenu Menu { get; set; }
        public ViewInfo.GridHitInfo HitInfo { get; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    /// <summary>The grid view: rows and columns with the row/cell style, cell editor and pop-up menu events.</summary>
    public class GridView : ColumnView
    {
        private int rowHeight;

        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public int RowHeight { get => rowHeight; set { rowHeight = value; if (value > 0) CellGrid.RowTemplate.Height = value; } }
        public int GroupRowHeight { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public int DetailHeight { get; set; }
        public int GroupCount { get; set; }
        public int FixedLineWidth { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event EventHandler EndGrouping;

        public Form CustomizationForm { get; private set; }
        /// <summary>
        /// No group rows exist in this stub, so this does nothing. DevExpress expands or collapses
        /// the group row.
        /// </summary>
        public void SetRowExpanded(int rowHandle, bool expanded) { }
        /// <summary>
        /// Does nothing here, for the same reason. DevExpress expands the given group row.
        /// </summary>
        public void ExpandGroupRow(int rowHandle) { }
        /// <summary>
        /// Empty here, and CustomizationForm stays null. DevExpress opens the column customization
        /// form.
        /// </summary>
        public void ShowCustomization() { }
        public void HideCustomization() { }
        public int FindRow(object row) { for (var i = 0; i < RowCount; i++) if (Equals(GetRow(i), row)) return i; return GridControl.InvalidRowHandle; }

        protected internal override RepositoryItem GetCellEditor(int rowHandle, GridColumn column)
        {
            var item = base.GetCellEditor(rowHandle, column);
            if (CustomRowCellEdit == null && CustomRowCellEditForEditing == null) return item;
            var e = new CustomRowCellEditEventArgs(rowHandle, column, item);
            CustomRowCellEdit?.Invoke(this, e);
            CustomRowCellEditForEditing?.Invoke(this, e);
            return e.RepositoryItem;
        }

        protected override void StyleCell(int rowHandle, GridColumn column, DataGridViewCellStyle style)
        {
            Apply(Appearance.Row, style);
            if (rowHandle == FocusedRowHandle && Appearance.FocusedRow.Options.UseBackColor) style.SelectionBackColor = Appearance.FocusedRow.BackColor;
            if (Appearance.SelectedRow.Options.UseBackColor || !Appearance.SelectedRow.BackColor.IsEmpty) style.SelectionBackColor = Appearance.SelectedRow.BackColor;
            if (RowStyle != null)
            {
                var e = new RowStyleEventArgs(rowHandle);
                RowStyle(this, e);
                Apply(e.Appearance, style);
            }
            if (RowCellStyle != null)
            {
                var e = new RowCellStyleEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column));
                RowCellStyle(this, e);
                Apply(e.Appearance, style);
            }
        }

        private static void Apply(AppearanceObject appearance, DataGridViewCellStyle style)
        {
            if (!appearance.BackColor.IsEmpty) { style.BackColor = appearance.BackColor; style.SelectionBackColor = ControlPaint.Dark(appearance.BackColor, 0.1f); }
            if (!appearance.ForeColor.IsEmpty) { style.ForeColor = appearance.ForeColor; style.SelectionForeColor = appearance.ForeColor; }
            if (appearance.Font != null || appearance.FontStyleDelta != FontStyle.Regular) style.Font = appearance.GetFont(style.Font ?? Control.DefaultFont);
        }

        protected override void OnRightClick(MouseEventArgs e)
        {
            if (PopupMenuShowing == null || !OptionsMenu.EnableContextMenu && !OptionsMenu.EnableColumnMenu && PopupMenuShowing == null) return;
            var menu = new Menu.GridViewMenu(this);
            var args = new PopupMenuShowingEventArgs(menu, CalcHitInfo(e.Location), e.Location);
            PopupMenuShowing(this, args);
            if (args.Allow && args.Menu != null && args.Menu.Items.Count > 0) args.Menu.Show(CellGrid, e.Location);
        }

        public ViewInfo.GridHitInfo CalcHitInfo(Point point)
        {
            var hit = CellGrid.HitTest(point.X, point.Y);
            var column = hit.ColumnIndex >= 0 && hit.ColumnIndex < CellGrid.ColumnCount ? Columns.Find(c => (c.Name ?? c.FieldName) == CellGrid.Columns[hit.ColumnIndex].Name) : null;
            return new ViewInfo.GridHitInfo(hit.Type == DataGridViewHitTestType.Cell ? hit.RowIndex : GridControl.InvalidRowHandle, column, hit.Type == DataGridViewHitTestType.ColumnHeader, point);
        }

        public ViewInfo.GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        /// <summary>Where the columns and rows are drawn.</summary>
        public ViewInfo.GridViewInfo GetViewInfo()
        {
            var info = new ViewInfo.GridViewInfo();
            for (var i = 0; i < CellGrid.ColumnCount; i++)
            {
                var column = Columns.Find(c => (c.Name ?? c.FieldName) == CellGrid.Columns[i].Name);
                if (column != null) info.ColumnsInfo[column] = new ViewInfo.GridColumnInfoArgs(CellGrid.GetCellDisplayRectangle(i, -1, false));
            }
            var rowsHeight = CellGrid.Rows.GetRowsHeight(DataGridViewElementStates.Displayed);
            var top = CellGrid.ColumnHeadersVisible ? CellGrid.ColumnHeadersHeight : 0;
            info.ViewRects.Rows = new Rectangle(0, top, CellGrid.Width, CellGrid.Height - top);
            info.ViewRects.EmptyRows = new Rectangle(0, top + rowsHeight, CellGrid.Width, Math.Max(0, CellGrid.Height - top - rowsHeight));
            return info;
        }
    }
}

namespace DevExpress.XtraGrid.Menu
{
    /// <summary>The context menu of a grid view.</summary>
    public class GridViewMenu : Utils.Menu.DXPopupMenu
    {
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        internal GridHitInfo(int rowHandle, GridColumn column, bool inColumn, Point hitPoint) { RowHandle = rowHandle; Column = column; InColumn = inColumn; HitPoint = hitPoint; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public Point HitPoint { get; }
        public bool InRow => RowHandle >= 0;
        public bool InRowCell => RowHandle >= 0 && Column != null;
        public bool InColumn { get; }
    }

    public class GridColumnInfoArgs
    {
        internal GridColumnInfoArgs(Rectangle bounds) { Bounds = bounds; }
        public Rectangle Bounds { get; }
    }

    public class GridColumnsInfo
    {
        private readonly Dictionary<GridColumn, GridColumnInfoArgs> columns = new Dictionary<GridColumn, GridColumnInfoArgs>();
        public GridColumnInfoArgs this[GridColumn column] { get => column != null && columns.TryGetValue(column, out var a) ? a : new GridColumnInfoArgs(Rectangle.Empty); internal set => columns[column] = value; }
    }

    public class GridViewRects
    {
        public Rectangle Rows { get; internal set; }
        public Rectangle EmptyRows { get; internal set; }
    }

    public class GridViewInfo
    {
        public GridColumnsInfo ColumnsInfo { get; } = new GridColumnsInfo();
        public GridViewRects ViewRects { get; } = new GridViewRects();
    }
}
