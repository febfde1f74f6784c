// Stand-in for DevExpress WinForms (not available from any registry): only the members ParaMon uses, with plain System.Windows.Forms behaviour.
// VGridControl shows its rows (categories and editor rows, children after their parent) as DataGridView rows and its
// records (the data source rows, or one record of the rows' own values) as columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public enum LayoutViewStyle { SingleRecordView, BandsView, MultiRecordView }

    public class VGridOptionsFilter { public bool AllowFilter { get; set; } = true; }
    public class VGridOptionsMenu { public bool EnableContextMenu { get; set; } = true; }

    public class VGridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ResizeRowHeaders { get; set; } = true;
        public bool ResizeRowValues { get; set; } = true;
        public bool ResizeHeaderPanel { get; set; } = true;
    }

    public class VGridOptionsView
    {
        public bool ShowButtons { get; set; } = true;
        public int MinRowAutoHeight { get; set; }
        public DefaultBoolean ShowCaption { get; set; }
    }

    public class VGridOptionsPrint
    {
    }

    public class VGridOptionsCustomizationForm
    {
    }

    public class VGridAppearances
    {
        public AppearanceObject Category { get; } = new AppearanceObject();
        public AppearanceObject FocusedRecord { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    /// <summary>
    /// The vertical grid. A cell's value comes from its record's FieldName, or from CustomUnboundData for unbound rows, or
    /// (without a data source) from the row's Properties.Value; editing it raises CellValueChanged.
    /// </summary>
    public class VGridControl : EditorContainer, ISupportInitialize, ICellSource
    {
        private readonly CellGrid grid;
        private object dataSource;
        private List<BaseRow> shown = new List<BaseRow>();
        private int focusedRecord;
        private int updates;

        public VGridControl()
        {
            Rows = new VGridRows(this, null);
            grid = new CellGrid(this) { SelectionMode = DataGridViewSelectionMode.CellSelect, RowHeadersVisible = true, ColumnHeadersVisible = false };
            grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            grid.RowHeadersWidth = 150;
            grid.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            grid.Paint += (s, e) => OnPaint(e);
            grid.CellMouseClick += (s, e) => OnMouseClick(e);
            grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(grid);
            Size = new Size(300, 300);
        }

        public VGridRows Rows { get; }
        public VGridOptionsFilter OptionsFilter { get; } = new VGridOptionsFilter();
        public VGridOptionsMenu OptionsMenu { get; } = new VGridOptionsMenu();
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        public VGridOptionsPrint OptionsPrint { get; } = new VGridOptionsPrint();
        public VGridOptionsCustomizationForm OptionsCustomizationForm { get; } = new VGridOptionsCustomizationForm();
        public VGridAppearances Appearance { get; } = new VGridAppearances();
        public LayoutViewStyle LayoutStyle { get; set; } = LayoutViewStyle.MultiRecordView;
        public int RowHeaderWidth { get => grid.RowHeadersWidth; set => grid.RowHeadersWidth = Math.Max(4, value); }
        public int RecordWidth { get; set; } = 100;
        public Rectangle CustomizationFormBounds { get; set; }
        public BaseEdit ActiveEditor => grid.ActiveEditor;
        public BaseEditViewInfo ActiveEditorViewInfo => new BaseEditViewInfo(grid.ActiveItem);
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomDataEventHandler CustomUnboundData;
        public event GetCustomRowCellEditEventHandler CustomRecordCellEdit;
        public event GetCustomRowCellEditEventHandler CustomRecordCellEditForEditing;
        public event GetCustomRowCellStyleEventHandler RecordCellStyle;
        public event CustomRecordDisplayTextEventHandler CustomColumnDisplayText;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event IndexChangedEventHandler FocusedRecordChanged;

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; RefreshDataSource(); }
        }

        /// <summary>The records: the data source rows, or one record when there is no data source.</summary>
        internal IList Records
        {
            get
            {
                var source = dataSource is IListSource ls ? ls.GetList() : dataSource;
                if (source == null) return new object[] { null };
                if (source is IList list) return list;
                if (source is IEnumerable e) return e.Cast<object>().ToList();
                return new[] { source };
            }
        }

        public int FocusedRecord
        {
            get => focusedRecord;
            set
            {
                if (value == focusedRecord) return;
                var old = focusedRecord;
                focusedRecord = value;
                if (value >= 0 && value < grid.ColumnCount && grid.CurrentCell != null) grid.CurrentCell = grid.Rows[grid.CurrentCell.RowIndex].Cells[value];
                FocusedRecordChanged?.Invoke(this, new IndexChangedEventArgs(value, old));
            }
        }

        private BaseRow focusedRow;

        public BaseRow FocusedRow
        {
            get => focusedRow;
            set
            {
                if (value == focusedRow) return;
                var old = focusedRow;
                focusedRow = value;
                var index = shown.IndexOf(value);
                if (index >= 0 && grid.ColumnCount > 0) grid.CurrentCell = grid.Rows[index].Cells[Math.Max(0, Math.Min(focusedRecord, grid.ColumnCount - 1))];
            }
        }

        /// <summary>
        /// Redraws every cell with the current values; lays the rows and records out again only when they changed, so the
        /// focused cell, the scroll position and an open editor stay. Called from another thread, it runs on the control's.
        /// </summary>
        public void RefreshDataSource()
        {
            if (updates > 0) return;
            if (IsHandleCreated && InvokeRequired) { BeginInvoke(new Action(RefreshDataSource)); return; }
            var rows = Rows.Flatten().Where(r => r.Visible).ToList();
            var records = Records.Count;
            if (records != grid.ColumnCount || rows.Count != grid.RowCount || !rows.SequenceEqual(shown))
            {
                grid.CloseEditor(false);
                shown = rows;
                grid.ColumnCount = 0;
                for (var i = 0; i < records; i++)
                    grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Record" + i, MinimumWidth = 20, FillWeight = 100, SortMode = DataGridViewColumnSortMode.NotSortable });
                grid.AutoSizeColumnsMode = LayoutStyle == LayoutViewStyle.MultiRecordView && records > 1 ? DataGridViewAutoSizeColumnsMode.None : DataGridViewAutoSizeColumnsMode.Fill;
                if (grid.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.None) foreach (DataGridViewColumn c in grid.Columns) c.Width = RecordWidth;
                grid.RowCount = 0;
                if (grid.ColumnCount > 0) grid.RowCount = shown.Count;
            }
            for (var i = 0; i < grid.RowCount; i++)
            {
                var row = grid.Rows[i];
                row.Height = shown[i].Height > 0 ? shown[i].Height : grid.RowTemplate.Height;
                row.HeaderCell.Value = shown[i].Properties.Caption;
                if (shown[i] is CategoryRow)
                {
                    row.DefaultCellStyle.BackColor = SystemColors.ControlLight;
                    if (row.HeaderCell.Style.Font == null) row.HeaderCell.Style.Font = new Font(grid.Font, FontStyle.Bold);
                    row.ReadOnly = true;
                }
                else if (shown[i].Appearance.FontStyleDelta != FontStyle.Regular && row.HeaderCell.Style.Font == null) row.HeaderCell.Style.Font = shown[i].Appearance.GetFont(grid.Font);
            }
            if (focusedRecord >= records) focusedRecord = Math.Max(0, records - 1);
            if (focusedRow == null || !shown.Contains(focusedRow)) focusedRow = shown.FirstOrDefault(r => !(r is CategoryRow));
            grid.Invalidate();
        }

        public void Refresh(bool refreshData) => RefreshDataSource();
        public void BeginUpdate() => updates++;
        public void EndUpdate() { if (--updates <= 0) { updates = 0; RefreshDataSource(); } }
        public void BeginInit() => updates++;
        public void EndInit() { updates = 0; RefreshDataSource(); }
        public void CloseEditor() => grid.CloseEditor(true);
        public bool PostEditor() => grid.PostEditor();
        public void ShowEditor() { var i = shown.IndexOf(focusedRow); if (i >= 0) grid.ShowEditor(i, focusedRecord); }

        internal void OnRowsChanged()
        {
            if (updates == 0 && IsHandleCreated) RefreshDataSource();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            RefreshDataSource();
        }

        /// <summary>The value of a row for a record.</summary>
        public object GetCellValue(BaseRow row, int recordIndex)
        {
            if (row == null || row is CategoryRow) return null;
            var records = Records;
            if (recordIndex < 0 || recordIndex >= records.Count) return null;
            var record = records[recordIndex];
            if (row.Properties.UnboundType != UnboundColumnType.Bound || (record != null && string.IsNullOrEmpty(row.Properties.FieldName)))
            {
                var e = new CustomDataEventArgs(row, recordIndex, null, true);
                CustomUnboundData?.Invoke(this, e);
                return e.Value ?? (record == null ? row.Properties.Value : null);
            }
            return record == null ? row.Properties.Value : XtraGrid.Views.Base.ColumnView.FieldValue(record, row.Properties.FieldName);
        }

        public object GetCellValue(string fieldName, int recordIndex) => GetCellValue(Rows.Flatten().FirstOrDefault(r => r.Properties.FieldName == fieldName), recordIndex);

        /// <summary>Writes the value of a row for a record and raises CellValueChanged.</summary>
        public void SetCellValue(BaseRow row, int recordIndex, object value)
        {
            if (row == null || row is CategoryRow) return;
            var records = Records;
            if (recordIndex < 0 || recordIndex >= records.Count) return;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(row, recordIndex, value));
            var record = records[recordIndex];
            if (row.Properties.UnboundType != UnboundColumnType.Bound || (record != null && string.IsNullOrEmpty(row.Properties.FieldName)))
            {
                CustomUnboundData?.Invoke(this, new CustomDataEventArgs(row, recordIndex, value, false));
                if (record == null) row.Properties.SetValue(value);
            }
            else if (record == null) row.Properties.SetValue(value);
            else XtraGrid.Views.Base.ColumnView.SetFieldValue(record, row.Properties.FieldName, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, recordIndex, value));
            grid.Invalidate();
        }

        public void SetCellValue(string fieldName, int recordIndex, object value) => SetCellValue(Rows.Flatten().FirstOrDefault(r => r.Properties.FieldName == fieldName), recordIndex, value);
        internal void InvalidateGrid() { if (IsHandleCreated) grid.Invalidate(); }

        private RepositoryItem CellEditor(BaseRow row, int record)
        {
            var item = row.Properties.RowEdit;
            if (CustomRecordCellEdit == null && CustomRecordCellEditForEditing == null) return item;
            var e = new GetCustomRowCellEditEventArgs(row, record, item);
            CustomRecordCellEdit?.Invoke(this, e);
            CustomRecordCellEditForEditing?.Invoke(this, e);
            return e.RepositoryItem;
        }

        object ICellSource.GetValue(int row, int column) => row < shown.Count ? GetCellValue(shown[row], column) : null;
        void ICellSource.SetValue(int row, int column, object value) => SetCellValue(shown[row], column, value);
        RepositoryItem ICellSource.GetEditor(int row, int column) => row < shown.Count && !(shown[row] is CategoryRow) ? CellEditor(shown[row], column) : null;

        string ICellSource.GetText(int row, int column, object value)
        {
            if (row >= shown.Count || shown[row] is CategoryRow) return "";
            var r = shown[row];
            var item = CellEditor(r, column);
            var text = r.Properties.Format.FormatType != FormatType.None ? r.Properties.Format.GetDisplayText(value) : item != null ? item.GetDisplayText(item.DisplayFormat, value) : Convert.ToString(value);
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomRecordDisplayTextEventArgs(r, column, value, text);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        bool ICellSource.CanEdit(int row, int column)
        {
            var r = shown[row];
            return OptionsBehavior.Editable && !(r is CategoryRow) && r.Properties.AllowEdit && !r.Properties.ReadOnly && r.OptionsRow.AllowFocus;
        }

        void ICellSource.Style(int row, int column, DataGridViewCellStyle style)
        {
            var r = shown[row];
            var cell = r.AppearanceCell;
            if (cell.Options.UseTextOptions || cell.TextOptions.HAlignment != HorzAlignment.Default) style.Alignment = XtraGrid.Views.Base.ColumnView.Align(cell.TextOptions.HAlignment);
            if (!cell.BackColor.IsEmpty) style.BackColor = cell.BackColor;
            if (!cell.ForeColor.IsEmpty) style.ForeColor = cell.ForeColor;
            if (RecordCellStyle == null) return;
            var e = new GetCustomRowCellStyleEventArgs(r, column);
            RecordCellStyle(this, e);
            if (!e.Appearance.BackColor.IsEmpty && e.Appearance.BackColor.A > 0) style.BackColor = e.Appearance.BackColor;
            if (!e.Appearance.ForeColor.IsEmpty) style.ForeColor = e.Appearance.ForeColor;
            if (e.Appearance.Font != null || e.Appearance.FontStyleDelta != FontStyle.Regular) style.Font = e.Appearance.GetFont(grid.Font);
            if (e.Appearance.Options.UseTextOptions) style.Alignment = XtraGrid.Views.Base.ColumnView.Align(e.Appearance.TextOptions.HAlignment);
        }

        bool ICellSource.ShowingEditor(int row, int column)
        {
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

        void ICellSource.FocusChanged(int row, int column)
        {
            if (column != focusedRecord) FocusedRecord = column;
            if (row >= 0 && row < shown.Count && shown[row] != focusedRow) FocusedRow = shown[row];
        }
    }

    public class VGridRows : List<BaseRow>
    {
        private readonly VGridControl grid;
        private readonly BaseRow parent;
        internal VGridRows(VGridControl grid, BaseRow parent) { this.grid = grid; this.parent = parent; }
        internal VGridControl Grid => grid ?? parent?.Grid;

        public new void Add(BaseRow row) { Attach(row); base.Add(row); Grid?.OnRowsChanged(); }
        public new void AddRange(IEnumerable<BaseRow> rows) { foreach (var r in rows) { Attach(r); base.Add(r); } Grid?.OnRowsChanged(); }
        public new void Insert(int index, BaseRow row) { Attach(row); base.Insert(index, row); Grid?.OnRowsChanged(); }
        public new void Remove(BaseRow row) { base.Remove(row); Grid?.OnRowsChanged(); }
        public new void Clear() { base.Clear(); Grid?.OnRowsChanged(); }
        public BaseRow this[string name] => Flatten().FirstOrDefault(r => r.Name == name);

        private void Attach(BaseRow row) { row.Owner = this; row.ParentRow = parent; }

        /// <summary>The rows with their children after each, in order.</summary>
        public IEnumerable<BaseRow> Flatten() => this.SelectMany(r => new[] { r }.Concat(r.ChildRows.Flatten()));
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public enum FixedStyle { None, Top, Bottom }

    public class VGridOptionsRow
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool DblClickExpanding { get; set; } = true;
    }

    /// <summary>The settings of a row: caption, field, editor and (without a data source) its value.</summary>
    public class RowProperties
    {
        private object value;
        public BaseRow Row { get; internal set; }
        public string Caption { get; set; } = "";
        public string CustomizationCaption { get; set; }
        public string FieldName { get; set; } = "";
        public string ToolTip { get; set; }
        public RepositoryItem RowEdit { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public int ImageIndex { get; set; } = -1;
        public FormatInfo Format { get; } = new FormatInfo();
        public object Value { get => value; set { this.value = value; Row?.Grid?.InvalidateGrid(); } }
        internal void SetValue(object v) => value = v;
    }

    public class BaseRow : Component
    {
        private bool visible = true;
        public BaseRow() { ChildRows = new VGridRows(null, this); Properties = new RowProperties { Row = this }; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public int Height { get; set; } = -1;
        public bool Visible { get => visible; set { visible = value; Grid?.OnRowsChanged(); } }
        public bool Expanded { get; set; } = true;
        public FixedStyle Fixed { get; set; }
        public FixedStyle InternalFixed { get => Fixed; set => Fixed = value; }
        public bool Enabled { get => Properties.AllowEdit; set { Properties.AllowEdit = value; Grid?.InvalidateGrid(); } }
        public RowProperties Properties { get; }
        public VGridOptionsRow OptionsRow { get; } = new VGridOptionsRow();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public VGridRows ChildRows { get; }
        public BaseRow ParentRow { get; internal set; }
        public bool HasChildren => ChildRows.Count > 0;
        internal VGridRows Owner { get; set; }
        public int Index => Owner?.IndexOf(this) ?? -1;
        public int VisibleIndex => Grid == null ? -1 : Grid.Rows.Flatten().Where(r => r.Visible).ToList().IndexOf(this);
        public VGridControl Grid => Owner?.Grid;
    }

    public class EditorRow : BaseRow
    {
        public EditorRow() { }
        public EditorRow(string fieldName) { Properties.FieldName = fieldName; }
    }

    public class CategoryRow : BaseRow
    {
        public CategoryRow() { }
        public CategoryRow(string caption) { Properties.Caption = caption; }
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(BaseRow row, int recordIndex, object value) { Row = row; RecordIndex = recordIndex; Value = value; }
        public CellValueChangedEventArgs(BaseRow row, int recordIndex, int cellIndex, object value) : this(row, recordIndex, value) { }
        public BaseRow Row { get; }
        public int RecordIndex { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomDataEventArgs : EventArgs
    {
        public CustomDataEventArgs(BaseRow row, int listSourceRowIndex, object value, bool isGet) { Row = row; ListSourceRowIndex = listSourceRowIndex; Value = value; IsGetData = isGet; }
        public BaseRow Row { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
    }

    public delegate void CustomDataEventHandler(object sender, CustomDataEventArgs e);

    public class GetCustomRowCellEditEventArgs : EventArgs
    {
        public GetCustomRowCellEditEventArgs(BaseRow row, int recordIndex, RepositoryItem item) { Row = row; RecordIndex = recordIndex; RepositoryItem = item; }
        public BaseRow Row { get; }
        public int RecordIndex { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void GetCustomRowCellEditEventHandler(object sender, GetCustomRowCellEditEventArgs e);

    public class GetCustomRowCellStyleEventArgs : EventArgs
    {
        public GetCustomRowCellStyleEventArgs(BaseRow row, int recordIndex) { Row = row; RecordIndex = recordIndex; }
        public BaseRow Row { get; }
        public int RecordIndex { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void GetCustomRowCellStyleEventHandler(object sender, GetCustomRowCellStyleEventArgs e);

    public class CustomRecordDisplayTextEventArgs : EventArgs
    {
        public CustomRecordDisplayTextEventArgs(BaseRow row, int recordIndex, object value, string displayText) { Row = row; RecordIndex = recordIndex; Value = value; DisplayText = displayText; }
        public BaseRow Row { get; }
        public RowProperties Properties => Row.Properties;
        public int RecordIndex { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomRecordDisplayTextEventHandler(object sender, CustomRecordDisplayTextEventArgs e);

    public class IndexChangedEventArgs : EventArgs
    {
        public IndexChangedEventArgs(int newIndex, int oldIndex) { NewIndex = newIndex; OldIndex = oldIndex; }
        public int NewIndex { get; }
        public int OldIndex { get; }
    }

    public delegate void IndexChangedEventHandler(object sender, IndexChangedEventArgs e);
}
