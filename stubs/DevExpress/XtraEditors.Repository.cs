// Stand-in for DevExpress WinForms (not available from any registry): only the members ParaMon uses, with plain System.Windows.Forms behaviour.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, DropDown, Close, OK, Plus, Minus, Delete, Search, Clear, Left, Right, Up, Down, Undo, Redo, SpinUp, SpinDown, SpinLeft, SpinRight }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum CheckBoxStyle { Default, CheckBox, Radio, Custom, SvgCheckBox1, SvgToggle1, SvgStar1, SvgFlag1, SvgHeart1, SvgThumb1, SvgLock1, SvgRadio1, SvgRadio2 }
    public enum SearchMode { None, OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum ProgressViewStyle { Broken, Solid }
    public enum PaintStyles { Default, Light }

    public class EditorButtonImageOptions : ImageOptionsBase { }

    /// <summary>A button of a ButtonEdit (or of a combo box or pop-up editor).</summary>
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption) { Kind = kind; Caption = caption; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed, SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; ToolTip = toolTip; Tag = tag;
            if (imageOptions != null) ImageOptions = imageOptions;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public EditorButtonImageOptions ImageOptions { get; private set; } = new EditorButtonImageOptions();
        public int Index { get; internal set; }

        internal string DisplayCaption
        {
            get
            {
                if (Kind == ButtonPredefines.Glyph) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Ellipsis: return "…";
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: return "▼";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "×";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Search: return "?";
                    default: return Kind.ToString();
                }
            }
        }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        public new void Add(EditorButton button) { button.Index = Count; base.Add(button); }
        public new void AddRange(IEnumerable<EditorButton> buttons) { foreach (var b in buttons) Add(b); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class LookUpCustomDrawEventArgs : EventArgs
    {
        public LookUpCustomDrawEventArgs(Graphics graphics, Rectangle bounds, int rowIndex) { Graphics = graphics; Bounds = bounds; RowIndex = rowIndex; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public int RowIndex { get; }
        public bool Handled { get; set; }
    }

    public delegate void LookUpCustomDrawEventHandler(object sender, LookUpCustomDrawEventArgs e);

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public class MeasureItemEventArgs : EventArgs
    {
        public MeasureItemEventArgs(int index, int itemHeight) { Index = index; ItemHeight = itemHeight; }
        public int Index { get; }
        public int ItemHeight { get; set; }
    }

    public delegate void MeasureItemEventHandler(object sender, MeasureItemEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
    }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; } = true;
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class QueryResultValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }

    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    /// <summary>Raised when an editor container validates the value of its active editor.</summary>
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; }
        public CheckState State { get; }
    }

    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    /// <summary>A column shown in a lookup's drop-down.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width) { FieldName = fieldName; Width = width; }
        public LookUpColumnInfo(string fieldName, int width, string caption) { FieldName = fieldName; Width = width; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) { FieldName = fieldName; Caption = caption; Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
        {
            FieldName = fieldName; Caption = caption; Width = width; Visible = visible; SortOrder = sortOrder;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public Data.ColumnSortOrder SortOrder { get; set; }
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] => Find(c => c.FieldName == fieldName);
        public void Add(string fieldName, string caption) => Add(new LookUpColumnInfo(fieldName, caption));
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description, enabled) { Tag = tag; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
    }

    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        public void Add(object value, string description) => Add(new RadioGroupItem(value, description));
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) { Value = value; Description = Convert.ToString(value); }
        public ImageComboBoxItem(string description, object value) { Description = description; Value = value; }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public ImageComboBoxItem(string description, int imageIndex) { Description = description; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description;
    }

    public class ImageComboBoxItemCollection : List<ImageComboBoxItem>
    {
        public void Add(string description, object value, int imageIndex) => Add(new ImageComboBoxItem(description, value, imageIndex));

        /// <summary>Adds an item for each value of an enum.</summary>
        public void AddEnum(Type enumType, bool addEnumeratorIntegerValues = false)
        {
            foreach (var v in Enum.GetValues(enumType)) Add(new ImageComboBoxItem(v.ToString(), addEnumeratorIntegerValues ? Convert.ToInt32(v) : v));
        }
    }

    public class ComboBoxItemCollection : List<object>
    {
        public void AddRange(object[] items) => base.AddRange(items);
        public void AddRange(ICollection items) => base.AddRange(items.Cast<object>());
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public class CheckedListBoxItem
    {
        private CheckState state;
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description) { state = checkState; }
        public CheckedListBoxItem(object value, bool isChecked) { Value = value; state = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get => state; set { state = value; Owner?.Changed(); } }
        public bool Enabled { get; set; } = true;
        internal CheckedListBoxItemCollection Owner { get; set; }
        internal void SetState(CheckState value) => state = value;
        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    public class CheckedListBoxItemCollection : List<CheckedListBoxItem>
    {
        private readonly Action changed;
        public CheckedListBoxItemCollection() { }
        internal CheckedListBoxItemCollection(Action changed) { this.changed = changed; }
        internal void Changed() => changed?.Invoke();
        public new void Add(CheckedListBoxItem item) { item.Owner = this; base.Add(item); Changed(); }
        public new void AddRange(IEnumerable<CheckedListBoxItem> items) { foreach (var i in items) { i.Owner = this; base.Add(i); } Changed(); }
        public void Add(object value, string description) => Add(new CheckedListBoxItem(value, description));
        public void Add(object value, bool isChecked) => Add(new CheckedListBoxItem(value, isChecked));
        public new void Clear() { base.Clear(); Changed(); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The settings of an editor. An editor owns one; grids, vertical grids, tree lists and bar edit items share one among
    /// the in-place editors they make with <see cref="CreateEditor"/>. Its events are raised by every editor that uses it.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;

        public string Name { get; set; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed(); } }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public string NullText { get; set; } = "";
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public Padding Padding { get; set; }
        public object Tag { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler ParseEditValue;

        internal ConvertEditValueEventArgs RaiseParseEditValue(object sender, object value)
        {
            var e = new ConvertEditValueEventArgs(value);
            ParseEditValue?.Invoke(sender, e);
            return e;
        }

        /// <summary>The editor that owns these settings (null for a shared repository item).</summary>
        public BaseEdit OwnerEdit { get; internal set; }

        internal bool HasCustomDisplayText => CustomDisplayText != null;

        private readonly List<BaseEdit> editors = new List<BaseEdit>();

        /// <summary>Lets the owning editor and the editors made from these settings (e.g. a bar item's) show a change made to them.</summary>
        protected void Changed() { foreach (var editor in editors.Append(OwnerEdit).Distinct().Where(x => x != null && x.IsHandleCreated).ToList()) editor.OnPropertiesChanged(); }

        /// <summary>The text shown for a value, through DisplayFormat.</summary>
        public virtual string GetDisplayText(object value) => value == null || value == DBNull.Value ? NullText : DisplayFormat.GetDisplayText(value);

        /// <summary>The text shown for a value, with the CustomDisplayText handlers.</summary>
        public string GetDisplayText(FormatInfo format, object value)
        {
            var text = GetDisplayText(value);
            if (CustomDisplayText == null) return text;
            var e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(this, e);
            return e.DisplayText;
        }

        /// <summary>A new editor that uses these settings.</summary>
        public BaseEdit CreateEditor()
        {
            var editor = CreateEditorCore();
            editor.SetProperties(this);
            editors.Add(editor);
            editor.Disposed += (s, e) => editors.Remove(editor);
            return editor;
        }

        protected virtual BaseEdit CreateEditorCore() => new TextEdit();

        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        internal void RaiseCustomDisplayText(object sender, CustomDisplayTextEventArgs e) => CustomDisplayText?.Invoke(sender, e);

        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { }
        public void EndUpdate() => Changed();
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public RepositoryItem this[string name] => Find(r => r.Name == name);
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get => maxLength; set { maxLength = value; Changed(); } }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public char PasswordChar { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        private TextEditStyles textEditStyle;
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; Changed(); } } // the tool editor lets the target be typed for Ethernet
        protected override BaseEdit CreateEditorCore() => new TextEdit();

        public override string GetDisplayText(object value)
        {
            if (PasswordChar != '\0' && value is string text) return new string(PasswordChar, text.Length);
            if (value is decimal || value is double || value is float)
            {
                if (DisplayFormat.FormatType == FormatType.None && Mask.UseMaskAsDisplayFormat && Mask.MaskType == MaskType.Numeric && !string.IsNullOrEmpty(Mask.EditMask))
                    return string.Format("{0:" + Mask.EditMask + "}", value);
            }
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); ButtonClick?.Invoke(sender, e); }
        protected override BaseEdit CreateEditorCore() => new ButtonEdit();
        public int ActionButtonIndex { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal minValue, maxValue, increment = 1;
        private bool isFloatValue = true;
        public decimal MinValue { get => minValue; set { minValue = value; Changed(); } }
        public decimal MaxValue { get => maxValue; set { maxValue = value; Changed(); } }
        public decimal Increment { get => increment; set { increment = value; Changed(); } }
        public bool IsFloatValue { get => isFloatValue; set { isFloatValue = value; Changed(); } }
        protected override BaseEdit CreateEditorCore() => new SpinEdit();

        public override string GetDisplayText(object value)
        {
            if (value != null && DisplayFormat.FormatType == FormatType.None && !IsFloatValue && decimal.TryParse(Convert.ToString(value), out var d)) return decimal.Truncate(d).ToString();
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { TextEditStyle = TextEditStyles.Standard; }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownItemHeight { get; set; }
        public int DropDownRows { get; set; } = 7;
        public bool Sorted { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public bool AutoComplete { get; set; } = true;
        public event CancelEventHandler QueryPopUp;
        public event EventHandler SelectedIndexChanged;
        public event ClosedEventHandler Closed;
        protected override BaseEdit CreateEditorCore() => new ComboBoxEdit();
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
        public void AddEnum(Type enumType, bool addEnumeratorIntegerValues = false) => Items.AddEnum(enumType, addEnumeratorIntegerValues);
        public void AddEnum<T>() => Items.AddEnum(typeof(T));
        protected override BaseEdit CreateEditorCore() => new ImageComboBoxEdit();

        public override string GetDisplayText(object value)
        {
            var item = Items.Find(i => Equals(i.Value, value)) ?? (value == null ? null : Items.Find(i => Equals(Convert.ToString(i.Value), Convert.ToString(value))));
            return item != null ? item.Description : base.GetDisplayText(value);
        }
    }

    /// <summary>Settings of a lookup: rows from DataSource, shown by DisplayMember, valued by ValueMember.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
    {
        private object dataSource;
        public RepositoryItemLookUpEditBase() { TextEditStyle = TextEditStyles.DisableTextEditor; }
        public object DataSource { get => dataSource; set { dataSource = value; Changed(); } }
        private string displayMember = "";
        /// <summary>The member shown; without one, the ValueMember is shown.</summary>
        public string DisplayMember { get => string.IsNullOrEmpty(displayMember) ? ValueMember : displayMember; set => displayMember = value; }
        public string ValueMember { get; set; } = "";
        public string KeyMember { get; set; }
        public int SortColumnIndex { get; set; }
        public int BestFitRowCount { get; set; }
        public int DropDownItemHeight { get; set; }
        public int DropDownRows { get; set; } = 7;
        public PopupWidthMode PopupWidthMode { get; set; }
        public int PopupWidth { get; set; }
        public Size PopupFormSize { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
        public event CancelEventHandler QueryPopUp;
        public event ClosedEventHandler Closed;

        /// <summary>The rows of the data source.</summary>
        public IList Rows
        {
            get
            {
                var source = dataSource is IListSource ls ? ls.GetList() : dataSource;
                if (source is IList list) return list;
                if (source is IEnumerable e) return e.Cast<object>().ToList();
                return new object[0];
            }
        }

        /// <summary>A member of a row (property, DataRowView column or, without a name, the row itself).</summary>
        public object GetValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p != null ? p.GetValue(row) : row;
        }

        public int IndexOfValue(object value)
        {
            var rows = Rows;
            for (var i = 0; i < rows.Count; i++)
            {
                var v = GetValue(rows[i], ValueMember);
                if (Equals(v, value) || (v != null && value != null && Convert.ToString(v) == Convert.ToString(value))) return i;
            }
            return -1;
        }

        public override string GetDisplayText(object value)
        {
            var i = IndexOfValue(value);
            return i >= 0 ? Convert.ToString(GetValue(Rows[i], DisplayMember)) : value == null ? NullText : base.GetDisplayText(value);
        }

        protected override BaseEdit CreateEditorCore() => new LookUpEdit();
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public event LookUpCustomDrawEventHandler CustomDrawRow;
        internal void RaiseCustomDrawRow(object sender, LookUpCustomDrawEventArgs e) => CustomDrawRow?.Invoke(sender, e);
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public XtraGrid.Views.Grid.GridView PopupView { get; set; } = new XtraGrid.Views.Grid.GridView();
        public XtraGrid.Views.Grid.GridView View => PopupView;
        protected override BaseEdit CreateEditorCore() => new GridLookUpEdit();
    }

    public class RepositoryItemTreeListLookUpEdit : RepositoryItemLookUpEditBase
    {
        public XtraTreeList.TreeList TreeList { get; set; } = new XtraTreeList.TreeList();
        protected override BaseEdit CreateEditorCore() => new TreeListLookUpEdit();
    }

    /// <summary>Check boxes in a drop-down: EditValue is the checked values joined by SeparatorChar, or their sum for flags.</summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemComboBox
    {
        public new CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        public bool ShowButtons { get; set; } = true;
        public event Controls.MeasureItemEventHandler MeasureListBoxItem;
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }

        /// <summary>Adds an item for each flag of an enum.</summary>
        public void SetFlags(Type enumType)
        {
            Items.Clear();
            foreach (var v in Enum.GetValues(enumType)) if (Convert.ToInt64(v) != 0) Items.Add(new CheckedListBoxItem(v, v.ToString()));
        }

        protected override BaseEdit CreateEditorCore() => new CheckedComboBoxEdit();
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public PopupContainerControl PopupControl { get; set; }
        public PopupWidthMode PopupWidthMode { get; set; }
        public event CancelEventHandler QueryPopUp;
        public event QueryResultValueEventHandler QueryResultValue;
        internal void RaiseQueryPopUp(object sender, CancelEventArgs e) => QueryPopUp?.Invoke(sender, e);
        internal void RaiseQueryResultValue(object sender, QueryResultValueEventArgs e) => QueryResultValue?.Invoke(sender, e);
        protected override BaseEdit CreateEditorCore() => new PopupContainerEdit();
    }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
    }

    /// <summary>Settings of a check box: which values stand for checked, unchecked and grayed.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public string DisplayValueChecked { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public string DisplayValueGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public VertAlignment GlyphVerticalAlignment { get; set; }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public int RadioGroupIndex { get; set; } = -1;
        public event EventHandler CheckedChanged { add => EditValueChanged += value; remove => EditValueChanged -= value; }

        public CheckState StateOf(object value)
        {
            if (Equals(value, ValueChecked) || (value is bool b && b && ValueChecked is bool)) return CheckState.Checked;
            if (value != null && ValueChecked != null && !(value is bool) && Convert.ToString(value) == Convert.ToString(ValueChecked)) return CheckState.Checked;
            if (AllowGrayed && Equals(value, ValueGrayed)) return CheckState.Indeterminate;
            return CheckState.Unchecked;
        }

        public object ValueOf(CheckState state) => state == CheckState.Checked ? ValueChecked : state == CheckState.Indeterminate && AllowGrayed ? ValueGrayed : ValueUnchecked;

        public override string GetDisplayText(object value)
        {
            var state = StateOf(value);
            var text = state == CheckState.Checked ? DisplayValueChecked : state == CheckState.Indeterminate ? DisplayValueGrayed : DisplayValueUnchecked;
            return text ?? (state == CheckState.Checked ? "Checked" : state == CheckState.Indeterminate ? "Grayed" : "Unchecked");
        }

        protected override BaseEdit CreateEditorCore() => new CheckEdit();
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int columns;
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => columns; set { columns = value; Changed(); } }
        public int ColumnIndent { get; set; }
        public bool EnableFocusRect { get; set; }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }

        /// <summary>Adds an item for each value of an enum.</summary>
        public void AddEnum(Type enumType) { foreach (var v in Enum.GetValues(enumType)) Items.Add(new RadioGroupItem(v, v.ToString())); Changed(); }
        public void AddEnum<T>() => AddEnum(typeof(T));

        public override string GetDisplayText(object value)
        {
            var item = Items.Find(i => Equals(i.Value, value));
            return item != null ? item.Description : base.GetDisplayText(value);
        }

        protected override BaseEdit CreateEditorCore() => new RadioGroup();
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit CalendarTimeProperties => this;
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        protected override BaseEdit CreateEditorCore() => new DateEdit();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        protected override BaseEdit CreateEditorCore() => new MemoEdit();
    }

    public class ContextButtonOptions
    {
        public int AnimationTime { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public double ZoomAccelerationFactor { get; set; } = 1;
        public List<ContextButton> ContextButtons { get; } = new List<ContextButton>();
        public ContextButtonOptions ContextButtonOptions { get; } = new ContextButtonOptions();
        protected override BaseEdit CreateEditorCore() => new PictureEdit();
    }

    public class ColorDialogOptions
    {
        public bool AllowTransparency { get; set; } = true;
    }

    public class RepositoryItemColorPickEdit : RepositoryItemButtonEdit
    {
        public Color AutomaticColor { get; set; } = Color.Black;
        public ColorDialogOptions ColorDialogOptions { get; } = new ColorDialogOptions();
        protected override BaseEdit CreateEditorCore() => new ColorPickEdit();
    }

    public class TrackBarLabel
    {
        public TrackBarLabel() { }
        public TrackBarLabel(string label, int value) { Label = label; Value = value; }
        public string Label { get; set; }
        public int Value { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        private int minimum, maximum = 10;
        public int Minimum { get => minimum; set { minimum = value; Changed(); } }
        public int Maximum { get => maximum; set { maximum = value; Changed(); } }
        public int TickFrequency { get; set; } = 1;
        public int SmallChange { get; set; } = 1;
        public int LargeChange { get; set; } = 5;
        public bool ShowLabels { get; set; }
        public bool ShowLabelsForHiddenTicks { get; set; }
        public List<TrackBarLabel> Labels { get; } = new List<TrackBarLabel>();
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
        protected override BaseEdit CreateEditorCore() => new TrackBarControl();
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        protected override BaseEdit CreateEditorCore() => new ProgressBarControl();
        public override string GetDisplayText(object value) => PercentView && value != null ? $"{Convert.ToInt32(value) * 100 / Math.Max(1, Maximum - Minimum)}%" : base.GetDisplayText(value);
    }
}
