// Stand-in for DevExpress WinForms (not available from any registry): only the members ParaMon uses, with plain System.Windows.Forms behaviour.
// LayoutControl places each item's control (and its caption) where the designer put the item; TablePanel is a TableLayoutPanel.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private string text;
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Owner?.PerformLayout(); } }
        internal LayoutControl Owner { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Utils.Padding Spacing { get; set; }
        public Utils.Padding Padding { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public bool AllowHotTrack { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public object Tag { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem { public EmptySpaceItem() { TextVisible = false; } }
    public class SimpleSeparator : BaseLayoutItem { public SimpleSeparator() { TextVisible = false; } }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
    }

    public class LayoutGroupItemCollection : List<BaseLayoutItem>
    {
    }

    public class OptionsPrint
    {
        public AppearanceObject AppearanceGroupCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>Puts each item's control where the designer laid the item out, after the item's caption.</summary>
    public class LayoutControl : Control, ISupportInitialize, XtraEditors.IStyleController
    {
        private readonly Dictionary<LayoutControlItem, Label> captions = new Dictionary<LayoutControlItem, Label>();

        public LayoutControl() { Root = new LayoutControlGroup { Name = "Root" }; SetStyle(ControlStyles.Selectable, false); } // Tab goes to its items' controls
        public LayoutControlGroup Root { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsPrint OptionsPrint { get; } = new OptionsPrint();
        public void BeginInit() { }
        public void EndInit() => PerformLayout();
        public void BeginUpdate() => SuspendLayout();
        public void EndUpdate() => ResumeLayout(true);

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Root == null) return;
            foreach (var (item, at) in Placed(Root, Point.Empty).Where(p => p.item.Control != null))
            {
                var bounds = new Rectangle(at, item.Size);
                item.Owner = this;
                if (item.TextVisible && !string.IsNullOrEmpty(item.Text))
                {
                    if (!captions.TryGetValue(item, out var label)) { captions[item] = label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft }; Controls.Add(label); }
                    var width = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, Font).Width;
                    label.Text = item.Text;
                    if (item.TextLocation == Locations.Top)
                    {
                        var height = Math.Max(item.TextSize.Height, Font.Height) + 4;
                        label.Bounds = new Rectangle(bounds.X + 2, bounds.Y + 2, Math.Max(1, bounds.Width - 4), height);
                        bounds = new Rectangle(bounds.X, bounds.Y + height + 2, bounds.Width, Math.Max(1, bounds.Height - height - 2));
                    }
                    else
                    {
                        label.Bounds = new Rectangle(bounds.X + 2, bounds.Y + 2, width, Math.Max(1, bounds.Height - 4));
                        bounds = new Rectangle(bounds.X + width + 6, bounds.Y, Math.Max(1, bounds.Width - width - 6), bounds.Height);
                    }
                }
                if (item.Control.Parent != this) Controls.Add(item.Control);
                item.Control.Bounds = Rectangle.Inflate(bounds, -2, -2);
            }
        }

        // Items lie where the designer put them inside their group; a group with borders keeps room for its frame and caption.
        private static IEnumerable<(LayoutControlItem item, Point at)> Placed(LayoutControlGroup group, Point at) => group.Items.SelectMany(i =>
            i is LayoutControlGroup g ? Placed(g, new Point(at.X + g.Location.X + (g.GroupBordersVisible ? 12 : 0), at.Y + g.Location.Y + (g.GroupBordersVisible ? 31 : 0)))
            : i is LayoutControlItem c ? new[] { (c, new Point(at.X + c.Location.X, at.Y + c.Location.Y)) } : Enumerable.Empty<(LayoutControlItem, Point)>());
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle { Absolute, Relative, AutoSize }

    public class TablePanelColumn
    {
        public TablePanelColumn(TablePanelEntityStyle style, float width) { Style = style; Width = width; }
        public TablePanelEntityStyle Style { get; }
        public float Width { get; }
    }

    public class TablePanelRow
    {
        public TablePanelRow(TablePanelEntityStyle style, float height) { Style = style; Height = height; }
        public TablePanelEntityStyle Style { get; }
        public float Height { get; }
    }

    /// <summary>A TableLayoutPanel whose columns and rows are given as TablePanelColumn/TablePanelRow.</summary>
    public class TablePanel : TableLayoutPanel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public TablePanel()
        {
            Columns = new TablePanelEntities<TablePanelColumn>(c => { ColumnCount = ColumnStyles.Count + 1; ColumnStyles.Add(new ColumnStyle(Size(c.Style), c.Width)); });
            Rows = new TablePanelEntities<TablePanelRow>(r => { RowCount = RowStyles.Count + 1; RowStyles.Add(new RowStyle(Size(r.Style), r.Height)); });
        }

        public new TablePanelEntities<TablePanelColumn> Columns { get; }
        public new TablePanelEntities<TablePanelRow> Rows { get; }
        private static SizeType Size(TablePanelEntityStyle style) => style == TablePanelEntityStyle.Absolute ? SizeType.Absolute : style == TablePanelEntityStyle.AutoSize ? SizeType.AutoSize : SizeType.Percent;
    }

    public class TablePanelEntities<T> : List<T>
    {
        private readonly Action<T> added;
        internal TablePanelEntities(Action<T> added) { this.added = added; }
        public new void Add(T item) { base.Add(item); added(item); }
        public new void AddRange(IEnumerable<T> items) { foreach (var i in items) Add(i); }
    }
}
