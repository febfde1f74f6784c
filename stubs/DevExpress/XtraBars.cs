// Stand-in for DevExpress WinForms (not available from any registry): only the members ParaMon uses, with plain System.Windows.Forms behaviour.
// Bars, the ribbon, its status bar and pop-up menus are WinForms ToolStrips; each bar item makes a ToolStripItem per link and keeps it up to date.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class BarItemImageOptions : ImageOptionsBase
    {
        public int LargeImageIndex { get; set; } = -1;
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemCancelEventArgs : CancelEventArgs
    {
        public ItemCancelEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public delegate void ItemCancelEventHandler(object sender, ItemCancelEventArgs e);

    /// <summary>A command of a ribbon, bar, status bar or menu; shown by a ToolStripItem for each of its links.</summary>
    public class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions();
        }

        public string Caption { get => caption; set { caption = value; Update(); } }
        public bool Enabled { get => enabled; set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Update(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public string Description { get; set; }
        public BarItemImageOptions ImageOptions { get; }
        public int ImageIndex { get => ImageOptions.ImageIndex; set { ImageOptions.ImageIndex = value; Update(); } }
        public int LargeImageIndex { get => ImageOptions.LargeImageIndex; set { ImageOptions.LargeImageIndex = value; Update(); } }
        public Image Glyph { get => ImageOptions.Image; set { ImageOptions.Image = value; Update(); } }
        public Image LargeGlyph { get => ImageOptions.LargeImage; set { ImageOptions.LargeImage = value; Update(); } }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public AppearanceObject Appearance => ItemAppearance.Normal;
        public SuperToolTip SuperTip { get; set; }
        public bool VisibleInSearchMenu { get; set; } = true;
        public int Width { get; set; }
        public BarManager Manager { get; set; }
        public List<BarItemLink> Links { get; } = new List<BarItemLink>();
        public event ItemClickEventHandler ItemClick;

        /// <summary>The owner that raises ItemClick for every item (a BarManager or RibbonControl).</summary>
        internal IItemOwner Owner { get; set; }

        public void PerformClick() => OnClick(Links.FirstOrDefault());

        internal virtual void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke((object)Owner ?? this, e);
            Owner?.RaiseItemClick(e);
        }

        internal virtual BarItemLink CreateLink() => new BarItemLink(this);

        internal virtual ToolStripItem CreateView(BarItemLink link, bool large)
        {
            var button = new ToolStripButton();
            button.Click += (s, e) => OnClick(link);
            return button;
        }

        /// <summary>Makes the ToolStripItem for a link, kept up to date by <see cref="Update"/>.</summary>
        internal ToolStripItem View(BarItemLink link, bool large)
        {
            var view = CreateView(link, large);
            view.Tag = link;
            if (large) { view.TextImageRelation = TextImageRelation.ImageAboveText; view.ImageScaling = ToolStripItemImageScaling.None; }
            view.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            Views.Add(view);
            view.Disposed += (s, e) => Views.Remove(view);
            UpdateView(view);
            return view;
        }

        protected void Update() { foreach (var view in Views.ToList()) UpdateView(view); }

        internal virtual void UpdateView(ToolStripItem view)
        {
            var large = view.TextImageRelation == TextImageRelation.ImageAboveText;
            view.Text = Caption;
            view.ToolTipText = Hint ?? SuperTip?.Items.FirstOrDefault()?.Text;
            view.Enabled = Enabled;
            view.Visible = Visibility != BarItemVisibility.Never;
            view.Image = ImageFor(large);
            view.DisplayStyle = view.Image == null || PaintStyle == BarItemPaintStyle.CaptionGlyph || large || PaintStyle == BarItemPaintStyle.Standard ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
            if (ItemAppearance.Normal.Options.UseBackColor || !ItemAppearance.Normal.BackColor.IsEmpty) view.BackColor = ItemAppearance.Normal.BackColor;
            if (!ItemAppearance.Normal.ForeColor.IsEmpty) view.ForeColor = ItemAppearance.Normal.ForeColor;
        }

        private Image ImageFor(bool large)
        {
            var image = large ? ImageOptions.LargeImage ?? ImageOptions.Image : ImageOptions.Image;
            if (image != null) return image;
            var images = (large ? Owner?.LargeImages : null) ?? Owner?.Images;
            var index = large && ImageOptions.LargeImageIndex >= 0 ? ImageOptions.LargeImageIndex : ImageOptions.ImageIndex;
            return images is ImageCollection c && index >= 0 && index < c.Images.Count ? c.Images[index] : null;
        }
    }

    internal interface IItemOwner
    {
        void RaiseItemClick(ItemClickEventArgs e);
        object Images { get; }
        object LargeImages { get; }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string Caption => Item.Caption;
        public bool Visible { get; set; } = true;
    }

    public class BarButtonItemLink : BarItemLink { internal BarButtonItemLink(BarItem item) : base(item) { } }
    public class BarCheckItemLink : BarButtonItemLink { internal BarCheckItemLink(BarItem item) : base(item) { } }
    public class BarEditItemLink : BarItemLink { internal BarEditItemLink(BarItem item) : base(item) { } }
    public class BarStaticItemLink : BarItemLink { internal BarStaticItemLink(BarItem item) : base(item) { } }

    /// <summary>The links of a bar, page group, status bar or menu; adding one tells the owner to show it.</summary>
    public class BarItemLinkCollection : List<BarItemLink>
    {
        internal event Action Changed;

        public BarItemLink Add(BarItem item) => Add(item, false);

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = item.CreateLink();
            link.BeginGroup = beginGroup;
            item.Links.Add(link);
            base.Add(link);
            Changed?.Invoke();
            return link;
        }

        // key tips are not shown; the editor caption shows as the item's caption
        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip, string dropDownKeyTip, bool showEditorCaption) => Add(item, beginGroup);

        public BarItemLink Insert(int index, BarItem item)
        {
            var link = item.CreateLink();
            item.Links.Add(link);
            base.Insert(index, link);
            Changed?.Invoke();
            return link;
        }

        public new void Remove(BarItemLink link) { base.Remove(link); link.Item.Links.Remove(link); Changed?.Invoke(); }
        public new void Clear() { foreach (var link in this) link.Item.Links.Remove(link); base.Clear(); Changed?.Invoke(); }

        /// <summary>Fills a ToolStrip with a view of each link.</summary>
        internal void Fill(ToolStrip strip, bool large)
        {
            foreach (var link in this)
            {
                if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(link.Item.View(link, large));
            }
        }

        internal void Fill(ToolStripItemCollection items)
        {
            foreach (var link in this)
            {
                if (link.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                items.Add(link.Item.View(link, false));
            }
        }
    }

    /// <summary>A link as the designer writes it (item and "begin group").</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public new void AddRange(IEnumerable<LinkPersistInfo> infos) { foreach (var i in infos) { Add(i); links.Add(i.Item, i.BeginGroup); } }
    }

    public class BarButtonItem : BarItem
    {
        private bool down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public BarButtonStyle ButtonStyle { get; set; }
        public object DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public bool AllowDrawArrow { get; set; } = true;
        public bool AllowDrawArrowInMenu { get; set; } = true;
        public bool AllowRightClickInMenu { get; set; } = true;
        public Image GlyphDisabled { get; set; }
        public bool DropDownEnabled { get; set; } = true;
        public int GroupIndex { get; set; }
        public bool Down { get => down; set { down = value; Update(); } }
        public event EventHandler DownChanged;

        internal override BarItemLink CreateLink() => new BarButtonItemLink(this);

        internal override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)
            {
                Down = !Down;
                DownChanged?.Invoke(this, EventArgs.Empty);
            }
            base.OnClick(link);
        }

        internal override ToolStripItem CreateView(BarItemLink link, bool large)
        {
            if (!(DropDownControl is PopupMenu menu) || (ButtonStyle != BarButtonStyle.DropDown && !ActAsDropDown)) return base.CreateView(link, large);
            ToolStripDropDownItem view;
            if (ActAsDropDown) view = new ToolStripDropDownButton();
            else
            {
                var split = new ToolStripSplitButton();
                split.ButtonClick += (s, e) => OnClick(link);
                view = split;
            }
            view.DropDownOpening += (s, e) =>
            {
                view.DropDownItems.Clear();
                menu.ItemLinks.Fill(view.DropDownItems);
            };
            view.DropDownItems.Add(new ToolStripMenuItem());
            return view;
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripButton button) button.Checked = Down;
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;
        public BarCheckItem() { }
        public BarCheckItem(BarManager manager, bool isChecked) { Manager = manager; this.isChecked = isChecked; }
        public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; Update(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, Links.FirstOrDefault())); } }
        public int GroupIndex { get; set; }
        public event ItemClickEventHandler CheckedChanged;

        internal override BarItemLink CreateLink() => new BarCheckItemLink(this);

        internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            if (GroupIndex > 0 && Manager != null)
            {
                foreach (var other in Manager.Items.OfType<BarCheckItem>().Where(i => i != this && i.GroupIndex == GroupIndex)) other.Checked = false;
                Checked = true;
            }
            else Checked = !Checked;
            base.OnClick(link);
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripButton button) button.Checked = Checked;
            if (view is ToolStripMenuItem menuItem) menuItem.Checked = Checked;
        }
    }

    public class BarStaticItem : BarItem
    {
        public bool AutoSize { get; set; } = true;
        internal override BarItemLink CreateLink() => new BarStaticItemLink(this);
        internal override ToolStripItem CreateView(BarItemLink link, bool large)
        {
            var label = new ToolStripLabel();
            label.Click += (s, e) => OnClick(link);
            return label;
        }
    }

    public class BarHeaderItem : BarStaticItem
    {
        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            view.Font = new Font(view.Font, FontStyle.Bold);
        }
    }

    /// <summary>A bar item that hosts an editor made from its repository item; EditValue is the editor's value.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        private RepositoryItem edit;

        public RepositoryItem Edit { get => edit; set { edit = value; Update(); } }
        public int EditWidth { get; set; } = 100;
        public int EditHeight { get; set; }
        public bool AutoFillWidth { get; set; }
        public DefaultBoolean AutoFillWidthInMenu { get; set; }
        public event ItemCancelEventHandler ShowingEditor;
        public event EventHandler EditValueChanged;
        public event EventHandler ShownEditor;

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (var editor in Editors) editor.EditValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private IEnumerable<BaseEdit> Editors => Views.OfType<ToolStripControlHost>().Select(h => h.Control).OfType<Panel>().Select(p => p.Controls.OfType<BaseEdit>().FirstOrDefault()).Where(e => e != null);

        internal override BarItemLink CreateLink() => new BarEditItemLink(this);

        internal override ToolStripItem CreateView(BarItemLink link, bool large)
        {
            var editor = (edit ?? new RepositoryItemTextEdit()).CreateEditor();
            editor.Dock = DockStyle.Fill;
            editor.EditValue = editValue;
            editor.EditValueChanged += (s, e) => EditValue = editor.EditValue;
            var caption = new Label { AutoSize = true, Dock = DockStyle.Left, TextAlign = ContentAlignment.MiddleLeft };
            var panel = new Panel { Height = Math.Max(editor.Height, EditHeight), Width = EditWidth + 8, Margin = Padding.Empty };
            panel.Controls.Add(editor);
            panel.Controls.Add(caption);
            return new ToolStripControlHost(panel) { AutoSize = false, Size = panel.Size };
        }

        internal override void UpdateView(ToolStripItem view)
        {
            view.Enabled = Enabled;
            view.Visible = Visibility != BarItemVisibility.Never;
            if (view is ToolStripControlHost host && host.Control is Panel panel)
            {
                var caption = panel.Controls.OfType<Label>().First();
                caption.Text = Caption;
                caption.Visible = !string.IsNullOrEmpty(Caption);
                panel.MinimumSize = new Size(EditWidth + (caption.Visible ? TextRenderer.MeasureText(Caption, caption.Font).Width + 6 : 0) + 4, panel.Height);
                host.Size = panel.MinimumSize;
                var editor = panel.Controls.OfType<BaseEdit>().First();
                if (editor.Properties != edit && edit != null) editor.SetProperties(edit);
            }
        }
    }

    /// <summary>A list of strings shown as a drop-down of menu items.</summary>
    public class BarListItem : BarItem
    {
        public List<string> Strings { get; } = new List<string>();
        public bool ShowChecks { get; set; }
        public int DataIndex { get; set; } = -1;
        public event ListItemClickEventHandler ListItemClick;

        internal override ToolStripItem CreateView(BarItemLink link, bool large)
        {
            var view = new ToolStripDropDownButton();
            view.DropDownOpening += (s, e) =>
            {
                view.DropDownItems.Clear();
                for (var i = 0; i < Strings.Count; i++)
                {
                    var index = i;
                    var menuItem = new ToolStripMenuItem(Strings[i]) { Checked = ShowChecks && i == DataIndex };
                    menuItem.Click += (s2, e2) => { DataIndex = index; ListItemClick?.Invoke(this, new ListItemClickEventArgs(index)); };
                    view.DropDownItems.Add(menuItem);
                }
            };
            view.DropDownItems.Add(new ToolStripMenuItem());
            return view;
        }
    }

    public class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(int index) { Index = index; }
        public int Index { get; }
    }

    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);

    public class RibbonGalleryBarItem : BarItem
    {
        public Gallery Gallery { get; } = new Gallery();
    }

    public class Gallery
    {
        public object Images { get; set; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableCustomization { get; set; }
        public bool DrawBorder { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A toolbar of a BarManager: a ToolStrip docked on the manager's form.</summary>
    public class Bar
    {
        internal ToolStrip Strip;

        public Bar()
        {
            LinksPersistInfo = new LinksInfo(ItemLinks);
            ItemLinks.Changed += () => Manager?.Rebuild(this);
        }

        public Bar(BarManager manager, string name) : this() { Manager = manager; BarName = name; manager?.Bars.Add(this); }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public int BarItemHorzIndent { get; set; }
        public int BarItemVertIndent { get; set; }
        public int Offset { get; set; }
        public Control StandaloneBarDockControl { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public BarManager Manager { get; set; }
        public bool Visible { get => Strip?.Visible ?? true; set { if (Strip != null) Strip.Visible = value; } }
    }

    /// <summary>A zero-size placeholder the designer adds for each edge of a bar manager's form.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl() { Size = Size.Empty; Visible = false; }
        public BarManager Manager { get; set; }
    }

    public class StandaloneBarDockControl : BarDockControl
    {
        public StandaloneBarDockControl() { Visible = true; }
    }

    /// <summary>Owns the bars and items of a form; builds each bar as a ToolStrip on <see cref="Form"/> at EndInit.</summary>
    public class BarManager : Component, ISupportInitialize, IItemOwner
    {
        private bool initializing;

        public BarManager() { Bars = new BarsCollection(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public BarsCollection Bars { get; }
        public BarItemsCollection Items { get; } = new BarItemsCollection();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public Docking.DockManager DockManager { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public event ItemClickEventHandler ItemClick;

        void IItemOwner.RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);

        public void BeginInit() => initializing = true;

        public void EndInit()
        {
            initializing = false;
            foreach (var item in Items) { item.Owner = this; item.Manager = this; }
            foreach (var bar in Bars) Rebuild(bar);
        }

        /// <summary>(Re)builds a bar's ToolStrip and docks it on the form.</summary>
        internal void Rebuild(Bar bar)
        {
            if (initializing || Form == null) return;
            foreach (var link in bar.ItemLinks) { link.Item.Owner = this; link.Item.Manager = this; }
            if (bar.Strip == null)
            {
                bar.Strip = bar == StatusBar || bar.DockStyle == BarDockStyle.Bottom ? new StatusStrip { SizingGrip = false } : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                bar.Strip.Dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                bar.Strip.Padding = new Padding(bar.BarItemHorzIndent, bar.BarItemVertIndent / 2, bar.BarItemHorzIndent, bar.BarItemVertIndent / 2);
                if (bar.OptionsBar.MultiLine) bar.Strip.LayoutStyle = ToolStripLayoutStyle.Flow;
                var host = bar.StandaloneBarDockControl ?? Form;
                host.Controls.Add(bar.Strip);
            }
            foreach (ToolStripItem view in bar.Strip.Items.Cast<ToolStripItem>().ToList()) view.Dispose();
            bar.Strip.Items.Clear();
            bar.ItemLinks.Fill(bar.Strip, false);
            foreach (var item in bar.ItemLinks.Select(l => l.Item).OfType<BarEditItem>().Where(i => i.AutoFillWidth))
                foreach (var host in item.Views.OfType<ToolStripControlHost>()) { host.Control.MinimumSize = new Size(Math.Max(host.Width, Form.Width - 20), host.Height); host.Size = host.Control.MinimumSize; }
        }
    }

    public class BarsCollection : List<Bar>
    {
        private readonly BarManager manager;
        internal BarsCollection(BarManager manager) { this.manager = manager; }
        public new void Add(Bar bar) { bar.Manager = manager; base.Add(bar); }
        public new void AddRange(IEnumerable<Bar> bars) { foreach (var b in bars) Add(b); }
        public Bar this[string name] => Find(b => b.BarName == name);
    }

    public class BarItemsCollection : List<BarItem>
    {
    }

    /// <summary>A menu of item links, opened as a WinForms ContextMenuStrip.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip menu;

        public PopupMenu() { LinksPersistInfo = new LinksInfo(ItemLinks); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }

        public BarItemLinkCollection ItemLinks { get; }  = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public BarManager Manager { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }
        public string Name { get; set; }
        public bool Visible => menu != null && menu.Visible;
        public event CancelEventHandler BeforePopup;
        public event EventHandler CloseUp;

        public void ShowPopup(Point screenPoint)
        {
            var e = new CancelEventArgs();
            BeforePopup?.Invoke(this, e);
            if (e.Cancel) return;
            HidePopup();
            menu = new ContextMenuStrip();
            foreach (var link in ItemLinks) if (link.Item.Owner == null) link.Item.Owner = (IItemOwner)Ribbon ?? Manager;
            ItemLinks.Fill(menu.Items);
            menu.Closed += (s, a) => CloseUp?.Invoke(this, EventArgs.Empty);
            menu.Show(screenPoint);
        }

        public void ShowPopup(BarManager manager, Point screenPoint) => ShowPopup(screenPoint);
        public void HidePopup() { menu?.Close(); menu?.Dispose(); menu = null; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }
    public enum RibbonPageGroupItemsLayout { Default, OneRow, TwoRows, ThreeRows }
    public enum RibbonMdiMergeStyle { Default, Never, OnlyWhenMaximized, Always }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019, OfficeUniversal }

    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup() { }
        public RibbonPageGroup(string text) { Text = text; }
        public string Text { get; set; }
        public string Name { get; set; }
        public bool AllowTextClipping { get; set; } = true;
        private bool visible = true, enabled = true;
        public bool Visible { get => visible; set { visible = value; if (View != null) View.Visible = value; } }
        public bool Enabled { get => enabled; set { enabled = value; if (View != null) View.Enabled = value; } }
        internal Control View { get; set; }
        public RibbonPageGroupItemsLayout ItemsLayout { get; set; }
        public object Tag { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonPage Page { get; internal set; }
        public ImageOptionsBase ImageOptions { get; } = new ImageOptionsBase();
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        private readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public new void Add(RibbonPageGroup group) { group.Page = page; base.Add(group); }
        public new void AddRange(IEnumerable<RibbonPageGroup> groups) { foreach (var g in groups) Add(g); }
    }

    public class RibbonPage : Component
    {
        private bool visible = true;
        private string text;
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { Text = text; }
        public string Text { get => text; set { text = value; Ribbon?.Rebuild(); } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get => visible; set { if (visible == value) return; visible = value; Ribbon?.Rebuild(); } }
        public RibbonPageGroupCollection Groups { get; }
        public RibbonPageCategory Category { get; internal set; }
        public ImageOptionsBase ImageOptions { get; } = new ImageOptionsBase();
        internal RibbonControl Ribbon { get; set; }
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
        internal event Action<RibbonPage> Added;
        public new void Add(RibbonPage page) { base.Add(page); Added?.Invoke(page); }
        public new void AddRange(IEnumerable<RibbonPage> pages) { foreach (var p in pages) Add(p); }
        public RibbonPage this[string text] => Find(p => p.Text == text);
    }

    public class RibbonPageCategory : Component
    {
        private bool visible = true;
        public RibbonPageCategory() { Pages.Added += p => p.Category = this; }
        public string Text { get; set; }
        public string Name { get; set; }
        public Color Color { get; set; }
        public bool AutoStretchPageHeaders { get; set; }
        public bool Visible { get => visible; set { visible = value; Ribbon?.Rebuild(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        internal RibbonControl Ribbon { get; set; }
    }

    public class RibbonPageCategoryCollection : List<RibbonPageCategory>
    {
        public new void AddRange(IEnumerable<RibbonPageCategory> categories) => base.AddRange(categories);
    }

    public class RibbonToolbar
    {
        public bool ShowCustomizeItem { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    /// <summary>
    /// The ribbon: a tab per visible page (its own pages and those of its categories); each tab holds a ToolStrip per
    /// page group with large buttons for the group's item links. A click on a button raises the item's ItemClick.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize, IItemOwner
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private bool initializing;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 120;
            Controls.Add(tabs);
            tabs.SelectedIndexChanged += (s, e) => SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            Items.Add(ExpandCollapseItem);
        }

        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem { Visibility = BarItemVisibility.Never };
        public BarItemsCollection Items { get; } = new BarItemsCollection();
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RibbonPageCategoryCollection PageCategories { get; } = new RibbonPageCategoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonToolbar Toolbar { get; } = new RibbonToolbar();
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public BarItem SearchEditItem { get; } = new BarStaticItem { Visibility = BarItemVisibility.Never };
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public bool AutoSizeItems { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public event ItemClickEventHandler ItemClick;
        public event EventHandler SelectedPageChanged;

        void IItemOwner.RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);

        public RibbonPage SelectedPage
        {
            get => tabs.SelectedTab?.Tag as RibbonPage;
            set { foreach (TabPage tab in tabs.TabPages) if (tab.Tag == value) tabs.SelectedTab = tab; }
        }

        private IEnumerable<RibbonPage> AllPages => Pages.Concat(PageCategories.SelectMany(c => c.Pages));

        public void BeginInit() => initializing = true;

        public void EndInit()
        {
            initializing = false;
            Rebuild();
        }

        /// <summary>Builds the tabs again from the visible pages.</summary>
        internal void Rebuild()
        {
            if (initializing) return;
            foreach (var item in Items) item.Owner = this;
            foreach (var category in PageCategories) category.Ribbon = this;
            var selected = SelectedPage;
            tabs.SuspendLayout();
            foreach (TabPage tab in tabs.TabPages) DisposeViews(tab);
            tabs.TabPages.Clear();
            foreach (var page in AllPages)
            {
                page.Ribbon = this;
                if (!page.Visible || (page.Category != null && !page.Category.Visible)) continue;
                var tab = new TabPage(page.Text ?? page.Name) { Tag = page };
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (var group in page.Groups) flow.Controls.Add(group.View = CreateGroup(group));
                tab.Controls.Add(flow);
                tabs.TabPages.Add(tab);
            }
            tabs.ResumeLayout();
            if (selected != null) SelectedPage = selected;
        }

        private Control CreateGroup(RibbonPageGroup group)
        {
            var panel = new Panel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Margin = new Padding(2, 0, 2, 0), Padding = new Padding(0, 0, 0, 0) };
            var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, AutoSize = true, CanOverflow = false, RenderMode = ToolStripRenderMode.System };
            foreach (var link in group.ItemLinks) link.Item.Owner = this;
            group.ItemLinks.Fill(strip, true);
            foreach (ToolStripItem view in strip.Items) view.Overflow = ToolStripItemOverflow.Never; // Mono's overflow drop-down keeps placing an item that a narrower layout left out (Log-in becomes Log-out)
            panel.Enabled = group.Enabled;
            panel.Visible = group.Visible;
            var caption = new Label { Text = group.Text, Dock = DockStyle.Bottom, TextAlign = ContentAlignment.MiddleCenter, Height = 16, ForeColor = SystemColors.GrayText };
            panel.Controls.Add(strip);
            panel.Controls.Add(caption);
            void Fit() => panel.MinimumSize = new Size(Math.Max(strip.PreferredSize.Width, TextRenderer.MeasureText(group.Text ?? "", caption.Font).Width + 8), 0);
            Fit();
            var width = 0;
            strip.LayoutCompleted += (s, e) => // a longer caption or a shown item widens the group; Mono places the items right only when laid out again
            {
                Fit();
                if (strip.IsHandleCreated && width != (width = strip.PreferredSize.Width)) strip.BeginInvoke((MethodInvoker)strip.PerformLayout);
            };
            return panel;
        }

        private static void DisposeViews(Control control)
        {
            foreach (var strip in control.Controls.OfType<Control>().SelectMany(Descendants).OfType<ToolStrip>().ToList())
                foreach (var view in strip.Items.Cast<ToolStripItem>().ToList()) view.Dispose();
        }

        private static IEnumerable<Control> Descendants(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Descendants));
    }

    /// <summary>The status bar of a ribbon form: a StatusStrip with a view of each item link.</summary>
    public class RibbonStatusBar : Control
    {
        private readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 26;
            Controls.Add(strip);
            ItemLinks.Changed += Rebuild;
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }

        private void Rebuild()
        {
            foreach (var view in strip.Items.Cast<ToolStripItem>().ToList()) view.Dispose();
            strip.Items.Clear();
            foreach (var link in ItemLinks) link.Item.Owner = (IItemOwner)Ribbon ?? link.Item.Owner;
            ItemLinks.Fill(strip, false);
        }

        protected override void OnCreateControl()
        {
            Rebuild();
            base.OnCreateControl();
        }
    }

    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageBase : XtraEditors.PanelControl
    {
        internal void MakeHandle() { if (!IsHandleCreated) CreateHandle(); }
        public string Caption { get; set; }
        public ImageOptionsBase ImageOptions { get; } = new ImageOptionsBase();
    }

    public class NavigationPage : NavigationPageBase
    {
        public NavigationPage() { Dock = DockStyle.Fill; }
        public CustomHeaderButtonCollection CustomHeaderButtons { get; } = new CustomHeaderButtonCollection();
    }

    public class CustomHeaderButtonCollection : List<object> { }

    public class TransitionAnimationProperties
    {
        public int FrameCount { get; set; }
        public int FrameInterval { get; set; }
    }

    /// <summary>Shows one of its pages at a time.</summary>
    public class NavigationFrame : Control, ISupportInitialize
    {
        private NavigationPageBase selectedPage;

        public NavigationFrame() { Pages = new NavigationPageCollection(this); SetStyle(ControlStyles.Selectable, false); } // the focus goes into its page

        public NavigationPageCollection Pages { get; }
        public TransitionAnimationProperties TransitionAnimationProperties { get; } = new TransitionAnimationProperties();
        public event EventHandler SelectedPageChanged;

        public NavigationPageBase SelectedPage
        {
            get => selectedPage;
            set
            {
                if (selectedPage == value) return;
                selectedPage = value;
                var focused = ContainsFocus;
                foreach (var page in Pages) page.Visible = page == value;
                value?.BringToFront();
                if (focused) value?.SelectNextControl(null, true, true, true, false); // the focus goes into the page shown (.NET moves it off a control it hides)
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int SelectedPageIndex { get => Pages.IndexOf(selectedPage); set => SelectedPage = value >= 0 && value < Pages.Count ? Pages[value] : null; }

        internal void OnPageAdded(NavigationPageBase page)
        {
            page.Dock = DockStyle.Fill;
            if (page.Parent != this) Controls.Add(page);
            page.Visible = page == selectedPage;
        }

        public void BeginInit() { }
        public void EndInit() { if (selectedPage == null && Pages.Count > 0) SelectedPage = Pages[0]; }

        // Mono answers InvokeRequired false for a control without a handle (.NET asks its parent): hidden pages get theirs with the frame.
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            foreach (var page in Pages) page.MakeHandle();
        }
    }

    public class NavigationPageCollection : List<NavigationPageBase>
    {
        private readonly NavigationFrame frame;
        internal NavigationPageCollection(NavigationFrame frame) { this.frame = frame; }
        public new void Add(NavigationPageBase page) { base.Add(page); frame.OnPageAdded(page); }
        public new void AddRange(IEnumerable<NavigationPageBase> pages) { foreach (var p in pages) Add(p); }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormShowingEffect { FadeIn, MoveHorizontal, MoveVertical, SlideHorizontal, SlideVertical }
    public enum AlertFormDisplaySpeed { Fast, Moderate, Slow }

    /// <summary>Shows a small borderless form with a caption and text at the corner of the screen for AutoFormDelay ms.</summary>
    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public int AutoFormDelay { get; set; } = 7000;
        public AlertFormShowingEffect FormShowingEffect { get; set; }
        public AlertFormDisplaySpeed FormDisplaySpeed { get; set; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public PopupMenu PopupMenu { get; set; }
        public int FormMaxCount { get; set; }
        public bool AutoHeight { get; set; }

        public void Show(Form owner, string caption, string text) => Show(owner, caption, text, null);

        public void Show(Form owner, string caption, string text, Image image)
        {
            var form = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, Text = caption, Size = new Size(300, 110), StartPosition = FormStartPosition.Manual };
            form.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, Padding = new Padding(8), Image = image, ImageAlign = ContentAlignment.MiddleLeft });
            var area = Screen.FromControl(owner ?? form).WorkingArea;
            form.Location = new Point(area.Right - form.Width - 8, area.Bottom - form.Height - 8);
            var timer = new Timer { Interval = Math.Max(1, AutoFormDelay) };
            timer.Tick += (s, e) => { timer.Dispose(); form.Close(); };
            form.FormClosed += (s, e) => timer.Dispose();
            form.Show(owner);
            timer.Start();
        }
    }
}
