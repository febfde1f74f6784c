// Stand-in for DevExpress WinForms (not available from any registry): only the members ParaMon uses, with plain System.Windows.Forms behaviour.
// The cell views (grid, vertical grid, tree list) show their cells in a virtual-mode DataGridView and edit a cell with the
// editor that the cell's repository item makes, laid over the cell.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Container
{
    /// <summary>A control that edits its cells with in-place editors made from repository items.</summary>
    public class EditorContainer : Control
    {
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object MenuManager { get; set; }
        public ToolTipController ToolTipController { get; set; }

        public EditorContainer() { SetStyle(ControlStyles.Selectable, false); } // the focus goes to its grid

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.MouseMove += (s, a) => ToolTipController?.ShowFor(this, e.Control, a.Location);
        }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public new BorderStyles BorderStyle { get; set; }
    }

    /// <summary>What a cell view tells the <see cref="CellGrid"/> about its cells.</summary>
    internal interface ICellSource
    {
        object GetValue(int row, int column);
        void SetValue(int row, int column, object value);
        string GetText(int row, int column, object value);
        RepositoryItem GetEditor(int row, int column);
        bool CanEdit(int row, int column);
        void Style(int row, int column, DataGridViewCellStyle style);
        bool ShowingEditor(int row, int column);
        BaseContainerValidateEditorEventArgs Validate(object value);
        void FocusChanged(int row, int column);
    }

    /// <summary>A virtual-mode DataGridView over an <see cref="ICellSource"/>, with in-place editors over the cells.</summary>
    internal class CellGrid : DataGridView
    {
        private readonly ICellSource source;
        private readonly ToolTip errorTip = new ToolTip();
        private int editRow = -1, editColumn = -1;
        private bool closing;

        public CellGrid(ICellSource source)
        {
            this.source = source;
            Dock = DockStyle.Fill;
            VirtualMode = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            BackgroundColor = SystemColors.Window;
            BorderStyle = System.Windows.Forms.BorderStyle.None;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        }

        public BaseEdit ActiveEditor { get; private set; }
        public RepositoryItem ActiveItem { get; private set; }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            e.Value = source.GetValue(e.RowIndex, e.ColumnIndex);
            base.OnCellValueNeeded(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                e.Value = source.GetText(e.RowIndex, e.ColumnIndex, e.Value);
                e.FormattingApplied = true;
                source.Style(e.RowIndex, e.ColumnIndex, e.CellStyle);
            }
            base.OnCellFormatting(e);
        }

        /// <summary>Check boxes and progress bars are drawn; other cells show their text.</summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var item = source.GetEditor(e.RowIndex, e.ColumnIndex);
            if (item is RepositoryItemCheckEdit check)
            {
                e.PaintBackground(e.CellBounds, true);
                var state = check.StateOf(source.GetValue(e.RowIndex, e.ColumnIndex));
                var size = CheckBoxRenderer.GetGlyphSize(e.Graphics, System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                var point = new Point(e.CellBounds.X + (e.CellBounds.Width - size.Width) / 2, e.CellBounds.Y + (e.CellBounds.Height - size.Height) / 2);
                CheckBoxRenderer.DrawCheckBox(e.Graphics, point, state == CheckState.Checked ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : state == CheckState.Indeterminate ? System.Windows.Forms.VisualStyles.CheckBoxState.MixedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                e.Handled = true;
            }
            else if (item is RepositoryItemProgressBar bar)
            {
                e.PaintBackground(e.CellBounds, true);
                var value = source.GetValue(e.RowIndex, e.ColumnIndex);
                var position = value == null || value == DBNull.Value ? 0 : Convert.ToDouble(value);
                var rect = Rectangle.Inflate(e.CellBounds, -2, -3);
                var filled = new Rectangle(rect.X, rect.Y, (int)(rect.Width * Math.Max(0, Math.Min(1, (position - bar.Minimum) / Math.Max(1, bar.Maximum - bar.Minimum)))), rect.Height);
                using (var brush = new SolidBrush(bar.StartColor.IsEmpty ? SystemColors.Highlight : bar.StartColor)) e.Graphics.FillRectangle(brush, filled);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, rect);
                if (bar.ShowTitle) TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, rect, e.CellStyle.ForeColor);
                e.Handled = true;
            }
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (CurrentCell != null) source.FocusChanged(CurrentCell.RowIndex, CurrentCell.ColumnIndex);
        }

        /// <summary>The focus stays in a cell whose editor holds a value that is not valid (as in DevExpress), until it is mended or Escape drops it.</summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            if (CloseEditor(true)) return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            ActiveEditor.Focus();
            return false;
        }

        // Mono starts its own cell edit on a typed key or a click on the current cell, whatever EditMode says: the cell's editor opens instead
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            e.Cancel = true;
            ShowEditor(e.RowIndex, e.ColumnIndex);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (ActiveEditor == null || char.IsControl(e.KeyChar)) return;
            // the key that opened the editor goes into it (Mono gives its character to the grid)
            if (ActiveEditor.Inner is TextBoxBase box && !box.ReadOnly) { box.Text = e.KeyChar.ToString(); box.Select(1, 0); }
            else if (ActiveEditor.Inner is UpDownBase spin && !spin.ReadOnly) { spin.Text = e.KeyChar.ToString(); spin.Select(1, 0); }
        }

        protected override bool IsInputKey(Keys keyData) => keyData != Keys.F2 && keyData != Keys.Enter && base.IsInputKey(keyData); // Mono's takes them: ProcessDialogKey opens the editor

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (ActiveEditor == null && !Focused) Focus(); // Mono's click selects it only while its form holds the focus
            if (CloseEditor(true)) base.OnMouseDown(e);
            else ActiveEditor.Focus(); // a click elsewhere neither selects nor edits while the value is not valid
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            ShowEditor(e.RowIndex, e.ColumnIndex);
            if (ActiveEditor is CheckEdit check) check.Checked = !check.Checked; // a click ticks the box it opens; Space ticks it itself
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ActiveEditor != null && (keyData == Keys.Enter || keyData == Keys.Escape)) { CloseEditor(keyData == Keys.Enter); return true; }
            if (ActiveEditor is CheckEdit && (keyData == Keys.Up || keyData == Keys.Down)) return ProcessDataGridViewKey(new KeyEventArgs(keyData)); // to the row above or below, as in DevExpress
            if (ActiveEditor == null && (keyData == Keys.F2 || keyData == Keys.Enter) && CurrentCell != null)
            {
                ShowEditor(CurrentCell.RowIndex, CurrentCell.ColumnIndex);
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>Opens the cell's editor over the cell.</summary>
        public void ShowEditor(int row, int column)
        {
            if (ActiveEditor != null && editRow == row && editColumn == column) return;
            if (!CloseEditor(true)) { ActiveEditor.Focus(); return; }
            if (row < 0 || column < 0 || row >= RowCount || column >= ColumnCount || !source.CanEdit(row, column) || !source.ShowingEditor(row, column)) return;
            var item = source.GetEditor(row, column) ?? new RepositoryItemTextEdit();
            if (item.ReadOnly) return;
            var editor = item.CreateEditor();
            editor.LoadValue(source.GetValue(row, column));
            editor.IsModified = false;
            editor.Bounds = GetCellDisplayRectangle(column, row, false);
            editRow = row;
            editColumn = column;
            ActiveItem = item;
            ActiveEditor = editor;
            Controls.Add(editor);
            editor.Focus();
            editor.Leave += (s, e) => CloseEditor(true);
            editor.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { CloseEditor(true); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) { CloseEditor(false); e.Handled = true; }
            };
            if (editor is CheckEdit || editor is ComboBoxEdit || editor is RadioGroup || editor is ColorPickEdit || editor is DateEdit)
                editor.EditValueChanged += (s, e) => PostEditor();
            if (editor.Inner is UpDownBase spin) spin.Select(0, spin.Text.Length); // a typed number replaces the old one, as in a text cell
            if (editor is ComboBoxEdit && !(editor is CheckedComboBoxEdit)) BeginInvoke(new Action(() => { if (ActiveEditor == editor) editor.ShowPopup(); }));
        }

        /// <summary>Validates the active editor's value and writes it to the cell; false when it is not valid.</summary>
        public bool PostEditor()
        {
            var editor = ActiveEditor;
            var value = editor?.EditValue; // read first: a spin edit takes its typed text then
            if (editor == null || !editor.IsModified) return true;
            var e = ActiveItem is RepositoryItemTextEdit text && !text.Mask.Takes(value) ? new BaseContainerValidateEditorEventArgs(value) { Valid = false } : source.Validate(value);
            if (!e.Valid)
            {
                errorTip.Show(e.ErrorText ?? "Invalid value", editor, 0, editor.Height, 3000);
                return false;
            }
            editor.IsModified = false;
            source.SetValue(editRow, editColumn, e.Value);
            InvalidateRow(editRow);
            return true;
        }

        /// <summary>Posts (or drops) the active editor's value and removes the editor.</summary>
        public bool CloseEditor(bool post)
        {
            var editor = ActiveEditor;
            if (editor == null || closing) return true;
            var focused = editor.ContainsFocus; // before posting: a message box that the value raises takes the focus
            if (post && !PostEditor()) return false;
            closing = true;
            try
            {
                ActiveEditor = null;
                ActiveItem = null;
                Controls.Remove(editor);
                editor.Dispose();
                if (focused) Focus(); // Mono disposes the focused editor (Return, Tab, an arrow) without moving the focus
            }
            finally { closing = false; }
            return true;
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            var closed = CloseEditor(true);
            base.OnScroll(e);
            if (!closed) ActiveEditor.Bounds = GetCellDisplayRectangle(editColumn, editRow, false); // an editor whose value is not valid stays over its cell
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) errorTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
