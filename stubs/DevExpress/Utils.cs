// Stand-in for DevExpress WinForms (not available from any registry): only the members ParaMon uses, with plain System.Windows.Forms behaviour.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum ContextItemVisibility { Auto, Visible, Hidden }
    public enum FlyoutPanelButtonPanelLocation { Default, Top, Bottom }

    /// <summary>How a text is aligned, wrapped and trimmed.</summary>
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }

        public ContentAlignment ToContentAlignment()
        {
            var h = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            var v = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (v * 4 + h));
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Colours, font and text options of an element; the control that shows it applies them (and again on Changed).</summary>
    public class AppearanceObject
    {
        private Color backColor, foreColor, borderColor;
        private Font font;
        private int fontSizeDelta;
        private FontStyle fontStyleDelta;
        internal event Action Changed;

        public Color BackColor { get => backColor; set { backColor = value; Changed?.Invoke(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Changed?.Invoke(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; Changed?.Invoke(); } }
        public Font Font { get => font; set { font = value; Changed?.Invoke(); } }
        public int FontSizeDelta { get => fontSizeDelta; set { fontSizeDelta = value; Changed?.Invoke(); } }
        public FontStyle FontStyleDelta { get => fontStyleDelta; set { fontStyleDelta = value; Changed?.Invoke(); } }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Font GetFont(Font baseFont)
        {
            var f = font ?? baseFont;
            if (f == null || (fontSizeDelta == 0 && fontStyleDelta == FontStyle.Regular)) return f;
            return new Font(f.FontFamily, Math.Max(1, f.Size + fontSizeDelta), f.Style | fontStyleDelta);
        }

        public void DrawBackground(Drawing.GraphicsCache cache, Rectangle bounds)
        {
            using (var brush = new SolidBrush(backColor.IsEmpty ? SystemColors.Window : backColor)) cache.Graphics.FillRectangle(brush, bounds);
        }

        /// <summary>Applies the set colours and font to a control.</summary>
        public void ApplyTo(Control control)
        {
            if (!backColor.IsEmpty && (backColor.A == 255 || control is Label)) control.BackColor = backColor;
            if (!foreColor.IsEmpty) control.ForeColor = foreColor;
            if (font != null || fontSizeDelta != 0 || fontStyleDelta != FontStyle.Regular) control.Font = GetFont(control.Parent?.Font ?? control.Font);
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>How a value is shown as text.</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
        public IFormatProvider Format { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None) return Convert.ToString(value);
            try
            {
                if (FormatType == FormatType.Numeric && !(value is IFormattable)) value = Convert.ToDecimal(value);
                if (FormatType == FormatType.DateTime && !(value is DateTime)) value = Convert.ToDateTime(value);
                return FormatString.Contains("{") ? string.Format(Format, FormatString, value) : string.Format(Format, "{0:" + FormatString + "}", value);
            }
            catch (FormatException) { return Convert.ToString(value); }
            catch (InvalidCastException) { return Convert.ToString(value); }
        }
    }

    /// <summary>The images of an <see cref="ImageCollection"/>, each with an optional key; a key named past the end
    /// (the designer names the images of its stream, which the stand-in leaves out) stands for a blank image.</summary>
    public class ImageCollectionImages : List<Image>
    {
        private readonly Dictionary<int, string> keys = new Dictionary<int, string>();
        public void SetKeyName(int index, string name) { while (Count <= index) Add(new Bitmap(16, 16)); keys[index] = name; }
        public Image this[string key] { get { foreach (var k in keys) if (k.Value == key && k.Key < Count) return this[k.Key]; return null; } }
    }

    /// <summary>The designer's serialized image list; the stand-in holds no images (blank images).</summary>
    public class ImageCollectionStreamer { }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public ImageCollectionStreamer ImageStream { get; set; }
        public Size ImageSize { get; set; } = new Size(16, 16);
        public void InsertGalleryImage(string name, string galleryName, Image image, int index)
        {
            while (Images.Count < index) Images.Add(Blank());
            Images.Insert(Math.Min(index, Images.Count), image ?? Blank());
            Images.SetKeyName(index, name);
        }
        private Image Blank() => new Bitmap(Math.Max(1, ImageSize.Width), Math.Max(1, ImageSize.Height));
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Named vector images; the stand-in keeps an empty SvgImage per name.</summary>
    public class SvgImageCollection : Component, ISupportInitialize
    {
        private readonly List<Svg.SvgImage> images = new List<Svg.SvgImage>();
        public SvgImageCollection() { }
        public SvgImageCollection(IContainer container) { container?.Add(this); }
        public Svg.SvgImage this[int index] => images[index];
        public int Count => images.Count;
        public Size ImageSize { get; set; }
        public void Add(string name, string uri) => images.Add(new Svg.SvgImage());
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class ToolTipItem { public string Text { get; set; } }

    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; }
        public string Text { get; set; }
        public string Title { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point point) { SelectedControl = control; ControlMousePosition = point; }
        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Tool tips of controls, shown by a WinForms ToolTip; controls that ask for them raise GetActiveObjectInfo.</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip toolTip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();
        public int AutoPopDelay { get => toolTip.AutoPopDelay; set => toolTip.AutoPopDelay = value; }
        public int InitialDelay { get => toolTip.InitialDelay; set => toolTip.InitialDelay = value; }
        public bool KeepWhileHovered { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public void SetToolTip(Control control, string text) { if (control != null) toolTip.SetToolTip(control, text); }
        public void SetTitle(Control control, string title) { toolTip.ToolTipTitle = title; }
        public void SetAllowHtmlText(Control control, DefaultBoolean allow) { }
        public void SetToolTipIconType(Control control, ToolTipIconType type) { }

        /// <summary>Asks the GetActiveObjectInfo handlers for the tip at a point of a control and shows it on the hovered part.</summary>
        internal void ShowFor(Control control, Control hovered, Point point)
        {
            var e = new ToolTipControllerGetActiveObjectInfoEventArgs(control, point);
            GetActiveObjectInfo?.Invoke(this, e);
            var text = e.Info?.Text;
            if (text != toolTip.GetToolTip(hovered)) { toolTip.ToolTipTitle = e.Info?.Title; toolTip.SetToolTip(hovered, text); }
        }

        protected override void Dispose(bool disposing) { if (disposing) toolTip.Dispose(); base.Dispose(disposing); }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) { }
        public bool Handled { get; set; }
    }

    public class ContextItemImageOptions
    {
        public Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class ContextItemImageOptionsCollection
    {
        public ContextItemImageOptions ItemNormal { get; } = new ContextItemImageOptions();
    }

    public class ContextButton
    {
        public Guid Id { get; set; }
        public ContextItemImageOptionsCollection ImageOptionsCollection { get; } = new ContextItemImageOptionsCollection();
        public string Name { get; set; }
        public string Caption { get; set; }
        public ContextItemVisibility Visibility { get; set; }
        public Image Glyph { get; set; }
    }

    public class ContextItemClickEventArgs : EventArgs
    {
        public ContextItemClickEventArgs(ContextButton item) { Item = item; }
        public ContextButton Item { get; }
    }

    public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);

    /// <summary>A button of a flyout panel's button bar.</summary>
    public class PeekFormButton : XtraEditors.ButtonPanel.IBaseButton, XtraEditors.ButtonPanel.IButtonProperties
    {
        public PeekFormButton(string caption, Image image, bool check, bool visible, string toolTip) { Caption = caption; }
        public PeekFormButton(string caption, string groupName, XtraEditors.ButtonPanel.ImageLocation imageLocation, XtraBars.Docking2010.ButtonStyle style, string toolTip, bool useCaption, int width, bool enabled, SuperToolTip superTip, bool check, bool isLeft, bool visible, object image, object tag, int groupIndex, bool useImage)
        {
            Caption = caption; Tag = tag; Visible = visible;
        }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool Checked { get; set; }
        public XtraEditors.ButtonPanel.IButtonProperties Properties => this;
    }

    public class FlyoutPanelButtonClickEventArgs : EventArgs
    {
        public FlyoutPanelButtonClickEventArgs(PeekFormButton button) { Button = button; }
        public PeekFormButton Button { get; }
    }

    public delegate void FlyoutPanelButtonClickEventHandler(object sender, FlyoutPanelButtonClickEventArgs e);

    public class FlyoutPanelButtonOptions
    {
        public List<XtraEditors.ButtonPanel.IBaseButton> Buttons { get; } = new List<XtraEditors.ButtonPanel.IBaseButton>();
        public FlyoutButtonAppearances AppearanceButton { get; } = new FlyoutButtonAppearances();
        public FlyoutPanelButtonPanelLocation ButtonPanelLocation { get; set; }
        public ContentAlignment ButtonPanelContentAlignment { get; set; }
        public int ButtonPanelHeight { get; set; }
        public bool ShowButtonPanel { get; set; }
    }

    public class FlyoutButtonAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class FlyoutPanelOptions
    {
        public Win.PopupToolWindowAnchor AnchorType { get; set; }
        public bool CloseOnOuterClick { get; set; }
    }

    /// <summary>A panel that drops out over its owner: a hidden panel shown by ShowPopup, with a bar of buttons.</summary>
    public class FlyoutPanel : XtraEditors.PanelControl
    {
        private readonly FlowLayoutPanel buttonBar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30, Visible = false };

        public FlyoutPanel()
        {
            Visible = false;
            Controls.Add(buttonBar);
        }

        public Control OwnerControl { get; set; }
        public FlyoutPanelOptions Options { get; } = new FlyoutPanelOptions();
        public FlyoutPanelButtonOptions OptionsButtonPanel { get; } = new FlyoutPanelButtonOptions();
        public bool IsPopupOpen => Visible;
        public event FlyoutPanelButtonClickEventHandler ButtonClick;

        public void ShowPopup()
        {
            buttonBar.Controls.Clear();
            foreach (var b in OptionsButtonPanel.Buttons.OfType<PeekFormButton>())
            {
                var button = new Button { Text = b.Properties.Caption, AutoSize = true, Visible = b.Properties.Visible, Enabled = b.Properties.Enabled };
                button.Click += (s, e) => ButtonClick?.Invoke(this, new FlyoutPanelButtonClickEventArgs(b));
                buttonBar.Controls.Add(button);
            }
            buttonBar.Visible = OptionsButtonPanel.ShowButtonPanel && OptionsButtonPanel.Buttons.Count > 0;
            Visible = true;
            BringToFront();
        }

        public void HidePopup() => Visible = false;
    }

    public class FlyoutPanelControl : XtraEditors.PanelControl
    {
        public FlyoutPanel FlyoutPanel { get; set; }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>The Graphics that a custom draw event paints on.</summary>
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
    }
}

namespace DevExpress.Utils.Extensions
{
    /// <summary>Imported by ParaMon files: CollectionExtensions holds the predicate IndexOf and Remove that XmlManager and ParamManager call.</summary>
    public static class ControlExtensions { }
    public static class CollectionExtensions
    {
        public static int IndexOf<T>(this System.Collections.Generic.IEnumerable<T> items, System.Func<T, bool> match) { var i = 0; foreach (var x in items) { if (match(x)) return i; i++; } return -1; }
        public static void Remove<T>(this System.Collections.Generic.List<T> items, System.Func<T, bool> match) => items.RemoveAll(x => match(x));
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>A vector image from the designer's resources; the stand-in draws nothing. A .resx entry of it holds only
    /// the image's title, shown where an item has no text but its image.</summary>
    [System.ComponentModel.TypeConverter(typeof(SvgImageConverter))]
    public class SvgImage { public string Title { get; set; } }

    public class SvgImageConverter : System.ComponentModel.TypeConverter
    {
        public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Type sourceType) => sourceType == typeof(string);
        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value) => new SvgImage { Title = (string)value };
    }
}

namespace DevExpress.Utils.Win
{
    public enum PopupToolWindowAnchor { Manual, Top, Left, Right, Bottom, Center, TopLeft, TopRight }
}

namespace DevExpress.Utils.Controls
{
    public enum SnapMode { None, OwnerEdges, OwnerControl, All }
}

namespace DevExpress.Utils.Animation
{
    public enum WaitingAnimatorType { Default, Ring, Bar, Line }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>An item of a context menu that a view opens; it becomes a ToolStripMenuItem.</summary>
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) { Caption = caption; Click += click; }
        public string Caption { get; set; }
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public Image Image { get; set; }
        public event EventHandler Click;
        public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class DXPopupMenu
    {
        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();

        /// <summary>Shows the items as a WinForms context menu.</summary>
        public void Show(Control control, Point point)
        {
            var menu = new ContextMenuStrip();
            foreach (var item in Items)
            {
                if (!item.Visible) continue;
                if (item.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                var menuItem = new ToolStripMenuItem(item.Caption, item.Image) { Enabled = item.Enabled, Tag = item };
                var current = item;
                menuItem.Click += (s, e) => current.PerformClick();
                menu.Items.Add(menuItem);
            }
            menu.Show(control, point);
        }
    }
}

namespace DevExpress.Images
{
    /// <summary>DevExpress's image gallery; the stand-in hands out blank images of the size in the name.</summary>
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();
        public Image GetImage(string name)
        {
            var size = name != null && name.Contains("32x32") ? 32 : 16;
            return new Bitmap(size, size);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public string SkinName { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
    }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>A filter condition (the stand-in does not filter).</summary>
    public abstract class CriteriaOperator
    {
        public static CriteriaOperator Parse(string criteria) => null;
    }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}
