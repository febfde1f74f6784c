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
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }
    public enum RadioGroupItemsLayout { Default, Columns, Flow }
    public enum PopupWidthMode { Default, ContentWidth, UseEditorWidth, UseSpecifiedWidth }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum DropDownArrowStyle { Default, Show, Hide, SplitButton }
    public enum Alignment { Default, Near, Center, Far }

    public class XtraForm : Form
    {
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public DefaultBoolean AllowFormGlass { get; set; }
        public FormIconOptions IconOptions { get; }
        public XtraForm() { IconOptions = new FormIconOptions(this); }
    }

    public class FormIconOptions
    {
        private readonly Form form;
        internal FormIconOptions(Form form) { this.form = form; }
        public Icon Icon { get => form.Icon; set { if (value != null) form.Icon = value; } }
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
    }

    /// <summary>Shared layout and appearance of the plain controls: applies its <see cref="AppearanceObject"/> when it is shown.</summary>
    public class ImageOptionsBase
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object ImageList { get; set; }
        public object Images { get => ImageList; set => ImageList = value; }
        public ImageLocation Location { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public StringAlignment Alignment { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }

        /// <summary>The image, or the one at ImageIndex of ImageList.</summary>
        internal Image Pick() => Image ?? (ImageList is ImageCollection c && ImageIndex >= 0 && ImageIndex < c.Images.Count ? c.Images[ImageIndex] : null);
    }

    public class LabelControl : Label, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += ApplyAppearance;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get => AutoSize ? LabelAutoSizeMode.Horizontal : LabelAutoSizeMode.None; set => AutoSize = value != LabelAutoSizeMode.None && value != LabelAutoSizeMode.Vertical; }
        public ImageOptionsBase ImageOptions { get; } = new ImageOptionsBase();
        public ImageAlignToText ImageAlignToText { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public LineOrientation LineOrientation { get; set; }
        public bool AllowHtmlString { get; set; }
        public int IndentBetweenImageAndText { get; set; }
        public IStyleController StyleController { get; set; }

        private void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.Options.UseTextOptions) TextAlign = Appearance.TextOptions.ToContentAlignment();
            if (Appearance.Image != null) Image = Appearance.Image;
        }

        protected override void OnCreateControl()
        {
            ApplyAppearance();
            if (ImageOptions.Image != null) Image = ImageOptions.Image;
            base.OnCreateControl();
        }
    }

    public enum LineOrientation { Default, Horizontal, Vertical }

    /// <summary>Something whose appearance editors take (a StyleController or a LayoutControl).</summary>
    public interface IStyleController { }

    public class StyleController : Component, IStyleController
    {
        public StyleController() { }
        public StyleController(IContainer container) { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A push button.</summary>
    public class BaseButton : Button
    {
        public BaseButton() { Appearance.Changed += () => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public BorderStyles ButtonStyle { get; set; }
        public bool AllowFocus { get; set; } = true;
        public IStyleController StyleController { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public PaintStyles PaintStyle { get; set; }
        public ButtonImageOptions ImageOptions { get; } = new ButtonImageOptions();
        public ImageLocation ImageLocation { get => ImageOptions.Location; set => ImageOptions.Location = value; }
        public new object ImageList { get => ImageOptions.ImageList; set => ImageOptions.ImageList = value; }
        public new int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public bool AutoWidthInLayoutControl { get; set; }
        public ImageAlignToText ImageToTextAlignment { get => ImageOptions.ImageToTextAlignment; set => ImageOptions.ImageToTextAlignment = value; }

        protected override void OnCreateControl()
        {
            Appearance.ApplyTo(this);
            Image = ImageOptions.Pick() ?? Image;
            if (Image != null)
            {
                ImageAlign = ImageOptions.Location == ImageLocation.MiddleLeft ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter;
                TextImageRelation = ImageOptions.Location == ImageLocation.TopCenter ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            }
            base.OnCreateControl();
        }
    }

    public class ButtonImageOptions : ImageOptionsBase { }

    public class SimpleButton : BaseButton { }

    /// <summary>A toggle button: a WinForms CheckBox drawn as a button.</summary>
    public class CheckButton : CheckBox
    {
        public CheckButton() { TextAlign = ContentAlignment.MiddleCenter; base.Appearance = System.Windows.Forms.Appearance.Button; }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public BorderStyles ButtonStyle { get; set; }
        public int GroupIndex { get; set; } = -1;
        public bool AllowFocus { get; set; } = true;
        public ButtonImageOptions ImageOptions { get; } = new ButtonImageOptions();
        public new object ImageList { get => ImageOptions.ImageList; set => ImageOptions.ImageList = value; }
        public new int ImageIndex { get => ImageOptions.ImageIndex; set { ImageOptions.ImageIndex = value; if (IsHandleCreated) Image = ImageOptions.Pick(); } }
        public ImageLocation ImageLocation { get => ImageOptions.Location; set => ImageOptions.Location = value; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public IStyleController StyleController { get; set; }

        protected override void OnCreateControl()
        {
            Appearance.ApplyTo(this);
            Image = ImageOptions.Pick() ?? Image;
            base.OnCreateControl();
        }

        /// <summary>Buttons of one group index work as radio buttons.</summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && GroupIndex >= 0 && Parent != null)
                foreach (var other in Parent.Controls.OfType<CheckButton>())
                    if (other != this && other.GroupIndex == GroupIndex) other.Checked = false;
            base.OnCheckedChanged(e);
        }
    }

    /// <summary>A button that opens its drop-down control (a PopupMenu) when clicked.</summary>
    public class DropDownButton : BaseButton
    {
        public object DropDownControl { get; set; }
        public object MenuManager { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public bool ActAsDropDown { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (DropDownControl is XtraBars.PopupMenu menu) menu.ShowPopup(PointToScreen(new Point(0, Height)));
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public PanelControl() { Appearance.Changed += () => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public bool ShowCaption { get; set; }
        public Image ContentImage { get => BackgroundImage; set { BackgroundImage = value; BackgroundImageLayout = ImageLayout.Zoom; } }
        protected override void OnCreateControl() { Appearance.ApplyTo(this); base.OnCreateControl(); }
    }

    /// <summary>A panel with a caption: a WinForms GroupBox.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public GroupControl() { Appearance.Changed += () => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public bool ShowCaption { get; set; } = true;
        public List<ButtonPanel.IBaseButton> CustomHeaderButtons { get; } = new List<ButtonPanel.IBaseButton>();
        public GroupElementLocation CustomHeaderButtonsLocation { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public event XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;
        protected override void OnCreateControl()
        {
            Appearance.ApplyTo(this);
            // the header buttons: small buttons at the right end of the caption
            var x = Width - 4;
            foreach (var button in CustomHeaderButtons.Where(b => b.Properties.Visible).Reverse())
            {
                var b = new Button { Text = button.Properties.Caption, AutoSize = true, Height = 18, Enabled = button.Properties.Enabled, Anchor = AnchorStyles.Top | AnchorStyles.Right };
                b.Click += (s, e) => CustomButtonClick?.Invoke(this, new XtraBars.Docking2010.BaseButtonEventArgs(button));
                Controls.Add(b);
                b.Location = new Point(x -= b.Width + 2, 0);
            }
            base.OnCreateControl();
        }
    }

    public class SeparatorControl : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public SeparatorControl() { Height = 20; }
        public Color LineColor { get; set; } = SystemColors.ControlDark;
        public int LineThickness { get; set; } = 1;
        public Alignment LineAlignment { get; set; }
        public bool AutoSizeMode { get; set; }
        public Orientation LineOrientation { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            using (var pen = new Pen(LineColor, LineThickness))
                if (LineOrientation == Orientation.Vertical) e.Graphics.DrawLine(pen, Width / 2, Padding.Top, Width / 2, Height - Padding.Bottom);
                else e.Graphics.DrawLine(pen, Padding.Left, Height / 2, Width - Padding.Right, Height / 2);
        }
    }

    public class SplitterControl : Splitter { }

    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Two panels with a movable splitter between them (side by side when Horizontal).</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private readonly Splitter splitter = new Splitter { Width = 5, Height = 5 };
        private bool horizontal = true;
        private int position = 100;

        public SplitContainerControl()
        {
            Controls.Add(Panel2);
            Controls.Add(splitter);
            Controls.Add(Panel1);
            Panel2.Dock = DockStyle.Fill;
            splitter.SplitterMoved += (s, e) => position = horizontal ? Panel1.Width : Panel1.Height;
            Arrange();
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public bool Horizontal { get => horizontal; set { horizontal = value; Arrange(); } }
        public int SplitterPosition { get => position; set { position = value; Arrange(); } }
        public bool IsSplitterFixed { get => !splitter.Enabled; set => splitter.Enabled = !value; }
        public DefaultBoolean ShowSplitGlyph { get; set; }

        private void Arrange()
        {
            Panel1.Dock = horizontal ? DockStyle.Left : DockStyle.Top;
            splitter.Dock = Panel1.Dock;
            if (horizontal) Panel1.Width = position; else Panel1.Height = position;
        }

        public void BeginInit() { }
        public void EndInit() => Arrange();
    }

    /// <summary>A WinForms CheckedListBox of CheckedListBoxItems; an item's CheckState and the box's check marks follow each other.</summary>
    public class CheckedListBoxControl : Base.BaseCheckedListBoxControl, ISupportInitialize
    {
        private bool syncing;

        public CheckedListBoxControl()
        {
            CheckOnClick = true;
            Items = new CheckedListBoxItemCollection(Sync);
            base.ItemCheck += (s, e) =>
            {
                if (syncing || e.Index >= Items.Count) return;
                Items[e.Index].SetState(e.NewValue);
                ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(e.Index, e.NewValue));
            };
        }

        public new CheckedListBoxItemCollection Items { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new event Controls.ItemCheckEventHandler ItemCheck;
        public void AddEnum<T>() { foreach (var v in Enum.GetValues(typeof(T))) Items.Add(new CheckedListBoxItem(v, v.ToString())); }
        public void BeginInit() { }
        public void EndInit() => Sync();

        private void Sync()
        {
            syncing = true;
            try
            {
                if (base.Items.Count != Items.Count)
                {
                    base.Items.Clear();
                    foreach (var item in Items) base.Items.Add(item);
                }
                for (var i = 0; i < Items.Count; i++) SetItemCheckState(i, Items[i].CheckState);
            }
            finally { syncing = false; }
        }
    }

    public class ListBoxDrawItemEventArgs : DrawItemEventArgs
    {
        public ListBoxDrawItemEventArgs(DrawItemEventArgs e, object item) : base(e.Graphics, e.Font, e.Bounds, e.Index, e.State) { Item = item; Cache = new Utils.Drawing.GraphicsCache(e.Graphics); }
        public object Item { get; }
        public Utils.Drawing.GraphicsCache Cache { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
    }

    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    /// <summary>The WinForms open file dialog.</summary>
    public class XtraOpenFileDialog : XtraDialogs.FileDialogBase
    {
        public XtraOpenFileDialog() : base(new OpenFileDialog()) { }
        private OpenFileDialog Open => (OpenFileDialog)Dialog;
        public string[] FileNames => Open.FileNames;
        public string SafeFileName => System.IO.Path.GetFileName(Open.FileName);
        public bool Multiselect { get => Open.Multiselect; set => Open.Multiselect = value; }
    }

    /// <summary>The WinForms save file dialog.</summary>
    public class XtraSaveFileDialog : XtraDialogs.FileDialogBase
    {
        public XtraSaveFileDialog() : base(new SaveFileDialog()) { }
    }

    public class XtraFolderBrowserDialog : Component
    {
        public FormStartPosition StartPosition { get; set; }
        private readonly FolderBrowserDialog dialog = new FolderBrowserDialog();
        public string SelectedPath { get => dialog.SelectedPath; set => dialog.SelectedPath = value; }
        public string Description { get => dialog.Description; set => dialog.Description = value; }
        public string Title { get => dialog.Description; set => dialog.Description = value; }
        public Environment.SpecialFolder RootFolder { get => dialog.RootFolder; set => dialog.RootFolder = value; }
        public DialogResult ShowDialog() => dialog.ShowDialog();
        public DialogResult ShowDialog(IWin32Window owner) => dialog.ShowDialog(owner);
        protected override void Dispose(bool disposing) { if (disposing) dialog.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>A WinForms MessageBox.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    // ----- editors -----

    /// <summary>
    /// An editor: a Control that hosts a WinForms control and holds <see cref="EditValue"/>. The value is shown by the hosted
    /// control; a change by the user sets EditValue, which raises EditValueChanging (cancellable) and EditValueChanged.
    /// </summary>
    public class BaseEdit : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private object editValue;
        private RepositoryItem properties;
        private bool showing, loading;

        public BaseEdit()
        {
            properties = CreateProperties();
            properties.OwnerEdit = this;
            Size = new Size(100, 20);
        }

        protected virtual RepositoryItem CreateProperties() => new RepositoryItem();

        /// <summary>The repository item whose settings the editor follows (its own, or one shared with a grid or bar item).</summary>
        public RepositoryItem Properties => properties;

        internal void SetProperties(RepositoryItem item)
        {
            properties = item;
            OnPropertiesChanged();
        }

        /// <summary>The hosted WinForms control (docked to fill the editor), or null.</summary>
        protected internal Control Inner { get; private set; }

        protected void Host(Control control)
        {
            Inner = control;
            SetStyle(ControlStyles.Selectable, false); // Tab and Shift+Tab go to the hosted control, as they go past it
            control.Dock = DockStyle.Fill;
            control.KeyDown += (s, e) => OnKeyDown(e);
            control.KeyUp += (s, e) => OnKeyUp(e);
            control.KeyPress += (s, e) => OnKeyPress(e);
            control.Click += (s, e) => OnClick(e);
            control.DoubleClick += (s, e) => OnDoubleClick(e);
            control.MouseDown += (s, e) => OnMouseDown(e);
            control.MouseUp += (s, e) => OnMouseUp(e);
            control.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
            Controls.Add(control);
        }

        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                var e = new ChangingEventArgs(editValue, value);
                EditValueChanging?.Invoke(this, e);
                Properties.RaiseEditValueChanging(this, e);
                if (e.Cancel) { ShowValue(); return; }
                editValue = e.NewValue;
                IsModified = true;
                ShowValue();
                OnEditValueChanged();
            }
        }

        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }
        public string ErrorText { get; set; }
        public bool ReadOnly { get => Properties.ReadOnly; set => Properties.ReadOnly = value; }
        public BorderStyles BorderStyle { get; set; }
        public IStyleController StyleController { get; set; }
        public object MenuManager { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public string ToolTip { get; set; }
        public bool AllowHtmlTextInToolTip { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;

        /// <summary>Sets the value a cell editor opens with: the grids raise no value-changed events for it.</summary>
        internal void LoadValue(object value)
        {
            loading = true;
            try { EditValue = value; }
            finally { loading = false; }
        }

        protected virtual void OnEditValueChanged()
        {
            if (loading) return;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }

        /// <summary>Sets the value from the hosted control (a user edit).</summary>
        protected void SetFromUser(object value)
        {
            if (showing) return;
            OldEditValue = editValue;
            EditValue = value;
        }

        /// <summary>Shows <see cref="EditValue"/> in the hosted control.</summary>
        protected void ShowValue()
        {
            if (showing) return;
            showing = true;
            try { ShowValueCore(); }
            finally { showing = false; }
        }

        protected virtual void ShowValueCore() { if (Inner != null) Inner.Text = DisplayText; }

        protected internal virtual void OnPropertiesChanged()
        {
            Properties.Appearance.ApplyTo(this);
            if (Inner != null) { Properties.Appearance.ApplyTo(Inner); Inner.Enabled = Enabled; }
            ShowValue();
        }

        public virtual string DisplayText
        {
            get
            {
                var text = Properties.GetDisplayText(EditValue);
                if (CustomDisplayText == null && !Properties.HasCustomDisplayText) return text;
                var e = new CustomDisplayTextEventArgs(EditValue, text);
                CustomDisplayText?.Invoke(this, e);
                Properties.RaiseCustomDisplayText(this, e);
                return e.DisplayText;
            }
        }

        public override string Text { get => Inner != null ? Inner.Text : base.Text; set { if (Inner != null) Inner.Text = value; else base.Text = value; } }

        public virtual void ShowPopup() { }
        public void Reset() => EditValue = null;

        protected override void OnCreateControl()
        {
            OnPropertiesChanged();
            base.OnCreateControl();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            if (Inner != null) Inner.Enabled = Enabled;
            base.OnEnabledChanged(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Inner?.Focus();
        }
    }

    /// <summary>A one-line text box; EditValue is the text the user typed (or the value set, shown with the display format).</summary>
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox Box;

        public TextEdit()
        {
            Box = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            Box.TextChanged += (s, e) => { SetFromUser(ParseText(Box.Text)); OnTextChanged(e); };
            Host(Box);
            Height = Box.PreferredHeight;
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        /// <summary>Turns typed text into the value (a number for numeric masks).</summary>
        protected virtual object ParseText(string text)
        {
            var parse = Properties.RaiseParseEditValue(this, text);
            if (parse.Handled) return parse.Value;
            if (Properties.Mask.MaskType == Mask.MaskType.Numeric && decimal.TryParse(text, out var number)) return number;
            return text;
        }

        protected internal override void OnPropertiesChanged()
        {
            var p = Properties;
            Box.ReadOnly = p.ReadOnly || p.TextEditStyle == TextEditStyles.DisableTextEditor;
            Box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            Box.UseSystemPasswordChar = p.UseSystemPasswordChar;
            if (p.PasswordChar != '\0') Box.PasswordChar = p.PasswordChar;
            Box.TextAlign = p.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : p.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            if (p.ReadOnly && p.AppearanceReadOnly.Options.UseBackColor) Box.BackColor = p.AppearanceReadOnly.BackColor;
            base.OnPropertiesChanged();
        }

        protected override void ShowValueCore()
        {
            var text = (Box.Focused || Properties.PasswordChar != '\0') && EditValue is string s ? s : DisplayText; // the box masks a password itself
            if (Box.Text != text) Box.Text = text;
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            ShowValue();
        }
    }

    /// <summary>A text box with buttons beside it; a click on one raises ButtonClick and ButtonPressed.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };

        public ButtonEdit()
        {
            Controls.Add(buttons);
            buttons.SendToBack();
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        public void PerformClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(this, e);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Box.ReadOnly |= Properties.TextEditStyle == TextEditStyles.HideTextEditor;
            buttons.Controls.Clear();
            foreach (var b in Properties.Buttons.Where(b => b.Visible && ShowsButton(b)))
            {
                var button = new Button { Text = b.DisplayCaption, Width = b.Width > 0 ? b.Width : 24, Height = Box.PreferredHeight, Enabled = b.Enabled, Margin = Padding.Empty, Tag = b, Image = b.ImageOptions.Image };
                var current = b;
                button.Click += (s, e) => PerformClick(current);
                buttons.Controls.Add(button);
            }
        }

        protected virtual bool ShowsButton(EditorButton button) => true;
    }

    public class SpinEdit : BaseEdit
    {
        private readonly NumericUpDown spin = new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        private bool limiting; // new limits move the box's value: that is no edit of the user's
        private bool stepping; // Mono's NumericUpDown raises ValueChanged before it shows the new value: its text is not the user's then

        public SpinEdit()
        {
            spin.ValueChanged += (s, e) =>
            {
                if (limiting) return;
                stepping = true;
                try { SetFromUser(spin.Value); }
                finally { stepping = false; }
            };
            Host(spin);
            Height = spin.PreferredHeight;
            base.EditValue = 0m;
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        public decimal Value { get => EditValue == null ? 0 : Convert.ToDecimal(EditValue); set => EditValue = value; }
        public event EventHandler ValueChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnLeave(EventArgs e)
        {
            TakeText(); // as DevExpress, when the focus leaves
            base.OnLeave(e);
        }

        /// <summary>Takes the typed text as the value: Mono's NumericUpDown parses it only when it saw the edit, which it misses after a text it set unchanged.</summary>
        private void TakeText()
        {
            if (!stepping && decimal.TryParse(spin.Text, out var typed) && typed != spin.Value) spin.Value = Math.Max(spin.Minimum, Math.Min(spin.Maximum, typed));
        }

        public override object EditValue { get { TakeText(); return base.EditValue; } set => base.EditValue = value is string s && decimal.TryParse(s, out var d) ? d : value; }

        protected internal override void OnPropertiesChanged()
        {
            var p = Properties;
            limiting = true;
            spin.Minimum = p.MinValue != 0 || p.MaxValue != 0 ? p.MinValue : decimal.MinValue;
            spin.Maximum = p.MinValue != 0 || p.MaxValue != 0 ? p.MaxValue : decimal.MaxValue;
            limiting = false;
            spin.Increment = p.Increment;
            spin.DecimalPlaces = p.IsFloatValue ? DecimalPlaces(p) : 0;
            spin.ReadOnly = p.ReadOnly;
            spin.InterceptArrowKeys = !p.ReadOnly;
            spin.TextAlign = p.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : p.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            base.OnPropertiesChanged();
        }

        private static int DecimalPlaces(RepositoryItemSpinEdit p)
        {
            var mask = p.Mask.EditMask ?? p.DisplayFormat.FormatString ?? "";
            var dot = mask.IndexOf('.');
            if (dot >= 0) return Math.Min(10, mask.Length - dot - 1);
            return mask.Length > 1 && char.IsLetter(mask[0]) && int.TryParse(mask.Substring(1), out var n) ? Math.Min(10, n) : 2;
        }

        protected override void ShowValueCore()
        {
            decimal v;
            try { v = base.EditValue == null ? 0 : Convert.ToDecimal(base.EditValue); }
            catch (FormatException) { v = 0; }
            spin.Value = Math.Max(spin.Minimum, Math.Min(spin.Maximum, v));
        }
    }

    /// <summary>A drop-down list: a WinForms ComboBox filled from the repository item's Items each time it opens.</summary>
    public class ComboBoxEdit : BaseEdit
    {
        protected readonly ComboBox Combo = new ComboBox { FlatStyle = FlatStyle.Flat };
        private bool escaped;

        public ComboBoxEdit()
        {
            Combo.DropDown += (s, e) => { FillItems(); OnDropDown(); };
            Combo.SelectedIndexChanged += (s, e) => { if (!Combo.DroppedDown) Choose(); };
            Combo.TextChanged += (s, e) => { if (Combo.DropDownStyle == ComboBoxStyle.DropDown && Combo.Focused && Combo.SelectedIndex < 0) SetFromUser(Combo.Text); };
            Combo.PreviewKeyDown += (s, e) => escaped = e.KeyCode == Keys.Escape && Combo.DroppedDown;
            Combo.DropDownClosed += (s, e) => { if (escaped) ShowValue(); else Choose(); escaped = false; Closed?.Invoke(this, new ClosedEventArgs()); }; // Escape drops the highlighted entry
            Combo.DrawMode = DrawMode.OwnerDrawFixed;
            Combo.DrawItem += (s, e) => OnDrawItem(e);
            Host(Combo);
            Height = Combo.PreferredHeight;
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public event CancelEventHandler QueryPopUp;
        public event ClosedEventHandler Closed;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        public event ListBoxDrawItemEventHandler DrawItem;

        protected virtual IList Items => Properties.Items;
        protected virtual object ValueOf(int index) => index >= 0 && index < Items.Count ? Items[index] : null;
        protected virtual int IndexOf(object value) { for (var i = 0; i < Items.Count; i++) if (Equals(Items[i], value) || Equals(Convert.ToString(Items[i]), value as string)) return i; return -1; }
        protected virtual string ItemText(int index) => Properties.GetDisplayText(Items[index]);

        /// <summary>Draws a list entry, letting the DrawItem handlers paint over it.</summary>
        protected virtual void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0) return;
            var args = new ListBoxDrawItemEventArgs(e, Combo.Items[e.Index]);
            DrawItem?.Invoke(this, args);
            if (args.Handled) return;
            using (var brush = new SolidBrush(args.Appearance.ForeColor.IsEmpty ? e.ForeColor : args.Appearance.ForeColor))
                e.Graphics.DrawString(Convert.ToString(Combo.Items[e.Index]), e.Font, brush, e.Bounds);
        }

        protected virtual void OnDropDown()
        {
            var e = new CancelEventArgs();
            QueryPopUp?.Invoke(this, e);
            if (e.Cancel) Combo.DroppedDown = false;
        }

        // the entry chosen in the list (mouse, or keyboard: Mono raises no SelectionChangeCommitted for it) becomes the value
        private void Choose()
        {
            var index = Combo.SelectedIndex;
            if (index < 0 || index >= Items.Count || index == SelectedIndex) return;
            SetFromUser(ValueOf(index));
            OnSelectedIndexChanged();
        }

        // Return takes the entry before a grid's Return closes the cell editor
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter) Choose();
            return base.ProcessDialogKey(keyData);
        }

        protected void OnSelectedIndexChanged()
        {
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public int SelectedIndex
        {
            get => IndexOf(EditValue);
            set { if (value != SelectedIndex) { EditValue = ValueOf(value); OnSelectedIndexChanged(); } }
        }

        public object SelectedItem { get => SelectedIndex >= 0 ? Items[SelectedIndex] : null; set => SelectedIndex = IndexOf(value); }

        /// <summary>The text becomes the value; a text that is no item leaves none selected.</summary>
        public override string Text { get => base.Text; set { var index = SelectedIndex; EditValue = value; if (SelectedIndex != index) OnSelectedIndexChanged(); } }

        protected void FillItems()
        {
            Combo.BeginUpdate();
            Combo.Items.Clear();
            for (var i = 0; i < Items.Count; i++) Combo.Items.Add(ItemText(i));
            Combo.SelectedIndex = Math.Min(SelectedIndex, Combo.Items.Count - 1);
            Combo.EndUpdate();
        }

        protected internal override void OnPropertiesChanged()
        {
            var p = (RepositoryItemButtonEdit)base.Properties;
            Combo.DropDownStyle = p.TextEditStyle == TextEditStyles.Standard && !p.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            Combo.Enabled = Enabled && !p.ReadOnly;
            if (p is RepositoryItemComboBox c && c.DropDownItemHeight > 0) Combo.ItemHeight = c.DropDownItemHeight;
            base.OnPropertiesChanged();
        }

        protected override void ShowValueCore()
        {
            FillItems();
            var index = SelectedIndex;
            if (index >= 0) Combo.SelectedIndex = index;
            else if (Combo.DropDownStyle == ComboBoxStyle.DropDown) Combo.Text = DisplayText;
            else
            {
                // a value that is not in the list: show it as the only entry
                Combo.Items.Add(DisplayText ?? "");
                Combo.SelectedIndex = Combo.Items.Count - 1;
            }
        }

        public override void ShowPopup() { FillItems(); Combo.DroppedDown = true; }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        protected override IList Items => Properties.Items;
        protected override object ValueOf(int index) => index >= 0 && index < Items.Count ? Properties.Items[index].Value : null;
        protected override int IndexOf(object value) => Properties.Items.FindIndex(i => Equals(i.Value, value) || (value != null && Equals(Convert.ToString(i.Value), Convert.ToString(value))));
        protected override string ItemText(int index) => Properties.Items[index].Description;
    }

    /// <summary>A drop-down list of the rows of DataSource: shows the DisplayMember, EditValue is the ValueMember.</summary>
    public class LookUpEditBase : ComboBoxEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)((BaseEdit)this).Properties;
        protected override IList Items => Properties.Rows;
        protected override object ValueOf(int index) => index >= 0 && index < Items.Count ? Properties.GetValue(Items[index], Properties.ValueMember) : null;
        protected override int IndexOf(object value) => Properties.IndexOfValue(value);
        protected override string ItemText(int index) => Convert.ToString(Properties.GetValue(Items[index], Properties.DisplayMember));

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index >= 0 && e.Index < Items.Count && Properties is RepositoryItemLookUpEdit lookUp) lookUp.RaiseCustomDrawRow(this, new LookUpCustomDrawEventArgs(e.Graphics, e.Bounds, e.Index));
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
    }

    public class GridLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
    }

    public class TreeListLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemTreeListLookUpEdit();
        public new RepositoryItemTreeListLookUpEdit Properties => (RepositoryItemTreeListLookUpEdit)base.Properties;
    }

    /// <summary>A list of check boxes in a drop-down; EditValue is the checked values joined by the separator (or their flags).</summary>
    public class CheckedComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
    }

    /// <summary>A text box whose drop-down shows the repository item's PopupControl.</summary>
    public class PopupContainerEdit : ButtonEdit
    {
        private Popup.PopupContainerForm dropDown;

        public PopupContainerEdit()
        {
            ButtonClick += (s, e) => ShowPopup();
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        public event CancelEventHandler QueryPopUp;
        public event QueryResultValueEventHandler QueryResultValue;
        public event CloseUpEventHandler CloseUp;

        protected internal override void OnPropertiesChanged()
        {
            if (Properties.Buttons.Count == 0) Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            base.OnPropertiesChanged();
        }

        public override void ShowPopup()
        {
            var popup = Properties.PopupControl;
            if (popup == null) return;
            var e = new CancelEventArgs();
            QueryPopUp?.Invoke(this, e);
            Properties.RaiseQueryPopUp(this, e);
            if (e.Cancel) return;
            if (Properties.PopupWidthMode == PopupWidthMode.UseEditorWidth) popup.Width = Width;
            dropDown = new Popup.PopupContainerForm(popup);
            dropDown.Closed += (s, a) => OnPopupClosed();
            popup.Visible = true;
            dropDown.Show(this, new Point(0, Height));
        }

        private void OnPopupClosed()
        {
            var e = new QueryResultValueEventArgs { Value = EditValue };
            QueryResultValue?.Invoke(this, e);
            Properties.RaiseQueryResultValue(this, e);
            var c = new CloseUpEventArgs(e.Value);
            CloseUp?.Invoke(this, c);
            if (c.AcceptValue) EditValue = c.Value;
            dropDown = null;
        }
    }

    /// <summary>The control shown in a PopupContainerEdit's drop-down.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerEdit OwnerEdit { get; set; }
    }

    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox box = new CheckBox { AutoSize = false };

        public CheckEdit()
        {
            box.CheckStateChanged += (s, e) =>
            {
                // a check of a radio group (RadioGroupIndex) stays checked when it is clicked again
                if (Properties.RadioGroupIndex >= 0 && Checked && box.CheckState == CheckState.Unchecked) { box.CheckState = CheckState.Checked; return; }
                SetFromUser(Properties.ValueOf(box.CheckState));
            };
            Host(box);
            base.EditValue = false;
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public bool Checked { get => CheckState == CheckState.Checked; set => EditValue = Properties.ValueOf(value ? CheckState.Checked : CheckState.Unchecked); }
        public CheckState CheckState { get => Properties.StateOf(EditValue); set => EditValue = Properties.ValueOf(value); }
        public override string Text { get => box.Text; set => box.Text = value; }

        protected override void OnEditValueChanged()
        {
            // checking one check of a radio group clears the others of its container
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (var other in Parent.Controls.OfType<CheckEdit>())
                    if (other != this && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex) other.Checked = false;
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }

        protected internal override void OnPropertiesChanged()
        {
            if (!string.IsNullOrEmpty(Properties.Caption)) box.Text = Properties.Caption;
            box.AutoCheck = !Properties.ReadOnly;
            box.ThreeState = Properties.AllowGrayed;
            box.CheckAlign = Properties.GlyphAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            base.OnPropertiesChanged();
        }

        protected override void ShowValueCore() => box.CheckState = CheckState;
    }

    /// <summary>Radio buttons for the repository item's Items; EditValue is the Value of the checked item.</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly TableLayoutPanel panel = new TableLayoutPanel();

        public RadioGroup()
        {
            Host(panel);
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => Properties.Items.FindIndex(i => Equals(i.Value, EditValue));
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected internal override void OnPropertiesChanged()
        {
            panel.SuspendLayout();
            panel.Controls.Clear();
            var items = Properties.Items;
            var columns = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, items.Count);
            panel.ColumnCount = columns;
            panel.RowCount = Math.Max(1, (items.Count + columns - 1) / columns);
            panel.ColumnStyles.Clear();
            panel.RowStyles.Clear();
            for (var i = 0; i < columns; i++) panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / columns));
            for (var i = 0; i < panel.RowCount; i++) panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / panel.RowCount));
            for (var i = 0; i < items.Count; i++)
            {
                var index = i;
                var radio = new RadioButton { Text = items[i].Description, Enabled = items[i].Enabled && !Properties.ReadOnly, Dock = DockStyle.Fill, AutoSize = false };
                radio.CheckedChanged += (s, e) => { if (radio.Checked) SetFromUser(Properties.Items[index].Value); };
                panel.Controls.Add(radio, i % columns, i / columns);
            }
            panel.ResumeLayout();
            base.OnPropertiesChanged();
        }

        protected override void ShowValueCore()
        {
            if (panel.Controls.Count != Properties.Items.Count) OnPropertiesChanged();
            var index = SelectedIndex;
            for (var i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == index;
        }
    }

    public class DateEdit : BaseEdit
    {
        private readonly DateTimePicker picker = new DateTimePicker();

        public DateEdit()
        {
            picker.ValueChanged += (s, e) => SetFromUser(picker.Value);
            Host(picker);
            Height = picker.PreferredHeight;
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }
        public event EventHandler DateTimeChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            DateTimeChanged?.Invoke(this, EventArgs.Empty);
        }

        protected internal override void OnPropertiesChanged()
        {
            var format = Properties.DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(format)) { picker.Format = DateTimePickerFormat.Custom; picker.CustomFormat = format; }
            base.OnPropertiesChanged();
        }

        protected override void ShowValueCore()
        {
            if (EditValue is DateTime d && d >= picker.MinDate && d <= picker.MaxDate) picker.Value = d;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Box.Multiline = true;
            Box.ScrollBars = ScrollBars.Vertical;
            Box.AcceptsReturn = true;
            Controls.Remove(Box); // Mono keeps the one-line height of a docked box made multi-line: dock it anew
            Controls.Add(Box);
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox picture = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };

        public PictureEdit()
        {
            Host(picture);
            // the context buttons: a right-click menu on the picture
            picture.MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Right || Properties.ContextButtons.Count == 0) return;
                var menu = new ContextMenuStrip();
                foreach (var button in Properties.ContextButtons)
                    menu.Items.Add(button.Caption ?? button.ImageOptionsCollection.ItemNormal.SvgImage?.Title ?? button.Name, null, (o, a) => ContextButtonClick?.Invoke(this, new ContextItemClickEventArgs(button)));
                menu.Show(picture, e.Location);
            };
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public Image Image { get => EditValue as Image; set => EditValue = value; }
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public event ContextItemClickEventHandler ContextButtonClick;

        protected internal override void OnPropertiesChanged()
        {
            picture.SizeMode = Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.Zoom;
            base.OnPropertiesChanged();
        }

        protected override void ShowValueCore() => picture.Image = EditValue as Image;
    }

    /// <summary>A colour box; a click opens the WinForms ColorDialog. EditValue is a Color.</summary>
    public class ColorPickEdit : BaseEdit
    {
        private readonly Button swatch = new Button { FlatStyle = FlatStyle.Flat };

        public ColorPickEdit()
        {
            swatch.Click += (s, e) =>
            {
                if (Properties.ReadOnly) return;
                using (var dialog = new ColorDialog { Color = Color, FullOpen = true })
                    if (dialog.ShowDialog(this) == DialogResult.OK) SetFromUser(dialog.Color);
            };
            Host(swatch);
            base.EditValue = Color.Empty;
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemColorPickEdit();
        public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;
        public Color Color { get => EditValue is Color c ? c : Color.Empty; set => EditValue = value; }

        protected override void ShowValueCore()
        {
            swatch.BackColor = Color.IsEmpty ? SystemColors.Control : Color.FromArgb(255, Color);
            swatch.Text = Color.IsEmpty ? "" : Color.IsNamedColor ? Color.Name : $"{Color.R},{Color.G},{Color.B}";
        }
    }

    public class TrackBarControl : BaseEdit
    {
        private readonly TrackBar bar = new TrackBar { AutoSize = false };

        public TrackBarControl()
        {
            bar.ValueChanged += (s, e) => SetFromUser(bar.Value);
            Host(bar);
            base.EditValue = 0;
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemTrackBar();
        public new RepositoryItemTrackBar Properties => (RepositoryItemTrackBar)base.Properties;
        public int Value { get => EditValue == null ? 0 : Convert.ToInt32(EditValue); set => EditValue = value; }
        public event EventHandler ValueChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected internal override void OnPropertiesChanged()
        {
            var p = Properties;
            bar.Minimum = Math.Min(p.Minimum, p.Maximum);
            bar.Maximum = Math.Max(p.Minimum, p.Maximum);
            bar.TickFrequency = Math.Max(1, p.TickFrequency);
            bar.SmallChange = Math.Max(1, p.SmallChange);
            bar.LargeChange = Math.Max(1, p.LargeChange);
            base.OnPropertiesChanged();
        }

        protected override void ShowValueCore()
        {
            OnPropertiesChangedBounds();
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Value));
        }

        private void OnPropertiesChangedBounds()
        {
            bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
        }
    }

    public class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar bar = new ProgressBar();

        public ProgressBarControl()
        {
            Host(bar);
            base.EditValue = 0;
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemProgressBar();
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        public int Position { get => EditValue == null ? 0 : Convert.ToInt32(EditValue); set => EditValue = value; }
        public void Increment(int value) => Position = Math.Min(Properties.Maximum, Position + value);

        protected override void ShowValueCore()
        {
            bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
        }
    }
}

namespace DevExpress.XtraDialogs
{
    /// <summary>A WinForms file dialog under the DevExpress names.</summary>
    public abstract class FileDialogBase : Component
    {
        protected FileDialogBase(FileDialog dialog) { Dialog = dialog; }
        protected FileDialog Dialog { get; }
        public FormStartPosition StartPosition { get; set; }
        public string FileName { get => Dialog.FileName; set => Dialog.FileName = value; }
        public string Filter { get => Dialog.Filter; set => Dialog.Filter = value; }
        public string InitialDirectory { get => Dialog.InitialDirectory; set => Dialog.InitialDirectory = value; }
        public string Title { get => Dialog.Title; set => Dialog.Title = value; }
        public DialogResult ShowDialog() => Dialog.ShowDialog();
        public DialogResult ShowDialog(IWin32Window owner) => Dialog.ShowDialog(owner);
        protected override void Dispose(bool disposing) { if (disposing) Dialog.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>The drop-down that shows a PopupContainerEdit's popup control.</summary>
    public class PopupContainerForm : ToolStripDropDown
    {
        public PopupContainerForm(Control content)
        {
            Padding = Padding.Empty;
            Items.Add(new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size });
        }
    }
}

namespace DevExpress.XtraEditors.Base
{
    /// <summary>The base of the checked list box.</summary>
    public class BaseCheckedListBoxControl : CheckedListBox { }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>What an editor container knows of its active in-place editor.</summary>
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(Repository.RepositoryItem item) { Item = item; }
        public Repository.RepositoryItem Item { get; }
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public enum ImageLocation { Default, BeforeText, AfterText, AboveText, BelowText }

    public interface IBaseButton
    {
        IButtonProperties Properties { get; }
    }

    public interface IButtonProperties
    {
        string Caption { get; set; }
        object Tag { get; set; }
        bool Checked { get; set; }
        bool Visible { get; set; }
        bool Enabled { get; set; }
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions : XtraEditors.ImageOptionsBase { }

    /// <summary>A button in a group control's header.</summary>
    public class GroupBoxButton : ButtonPanel.IBaseButton, ButtonPanel.IButtonProperties
    {
        public GroupBoxButton() { }
        public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, XtraBars.Docking2010.ButtonStyle style, string toolTip, int width, bool enabled, SuperToolTip superTip, bool check, bool visible, bool isLeft, object tag, int groupIndex)
        {
            Caption = caption; ImageOptions = imageOptions ?? new ButtonImageOptions(); Enabled = enabled; Visible = visible; Checked = check; Tag = tag;
        }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Checked { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public ButtonImageOptions ImageOptions { get; private set; } = new ButtonImageOptions();
        public ButtonPanel.IButtonProperties Properties => this;
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Simple, Regular, RegEx, Numeric, DateTime, DateTimeAdvancingCaret, Custom, DateOnly, TimeOnly }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool BeepOnError { get; set; }
        public char PlaceHolder { get; set; } = '_';
        public System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>Whether a text can be entered: a RegEx mask takes only a text that its whole pattern matches.</summary>
        internal bool Takes(object value) => MaskType != MaskType.RegEx || System.Text.RegularExpressions.Regex.IsMatch(Convert.ToString(value), "^(?:" + EditMask + ")$");
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1 }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows a splash or wait form on the UI thread and closes it again.</summary>
    public class SplashScreenManager : Component
    {
        private static Form form;
        public static SplashScreenManager Default { get; private set; }
        public static bool ActivateParentOnSplashFormClosing { get; set; }

        public SplashScreenManager() { }
        public SplashScreenManager(Form parent, Type splashType, bool useFadeIn, bool useFadeOut) { }

        public static void ShowForm(Type type) => ShowForm(null, type, false, false);
        public static void ShowForm(Form parent, Type type, bool useFadeIn, bool useFadeOut)
        {
            CloseForm();
            form = (Form)Activator.CreateInstance(type);
            form.StartPosition = parent == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
            form.ShowInTaskbar = false;
            form.Show(parent);
            form.Refresh();
            Default = new SplashScreenManager();
        }

        public static void CloseForm() => CloseForm(false);
        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            form?.Close();
            form = null;
            Default = null;
        }

        /// <summary>Hands a command to the shown form (a <see cref="SplashScreen"/> or <see cref="XtraWaitForm.WaitForm"/>).</summary>
        public void SendCommand(Enum cmd, object arg)
        {
            if (form is SplashScreen splash) splash.ProcessCommand(cmd, arg);
            else if (form is XtraWaitForm.WaitForm wait) wait.ProcessCommand(cmd, arg);
            form?.Refresh();
        }
    }

    public class SplashScreen : XtraEditors.XtraForm
    {
        public SplashScreen() { FormBorderStyle = FormBorderStyle.None; }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraEditors.XtraForm
    {
        public WaitForm() { FormBorderStyle = FormBorderStyle.None; }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    /// <summary>A caption, a description and a marquee bar.</summary>
    public class ProgressPanel : Control
    {
        private readonly Label caption = new Label { Dock = DockStyle.Top, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private readonly Label description = new Label { Dock = DockStyle.Top };
        private readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Bottom, Style = ProgressBarStyle.Marquee, Height = 8 };

        public ProgressPanel()
        {
            Controls.AddRange(new Control[] { bar, description, caption });
            Size = new Size(246, 66);
        }

        public string Caption { get => caption.Text; set => caption.Text = value; }
        public string Description { get => description.Text; set => description.Text = value; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get => caption.Visible; set => caption.Visible = value; }
        public bool ShowDescription { get => description.Visible; set => description.Visible = value; }
        public Utils.Animation.WaitingAnimatorType WaitAnimationType { get; set; }
        public ContentAlignment ContentAlignment { get; set; }
        public Size ImageSize { get; set; }
        public BorderStyles BorderStyle { get; set; }
    }
}
