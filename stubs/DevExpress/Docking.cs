// Stand-in for DevExpress WinForms (not available from any registry): only the members ParaMon uses, with plain System.Windows.Forms behaviour.
// Dock panels are panels docked on their form with a splitter; the tabbed document view is a TabControl.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    /// <summary>The client area of a dock panel.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }

    public class DockPanelOptions
    {
    }

    /// <summary>A panel docked on an edge of the manager's form, with a caption bar whose × hides it.</summary>
    public class DockPanel : Panel
    {
        private readonly Label caption = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText, Padding = new Padding(4, 0, 0, 0) };
        private readonly Button close = new Button { Text = "×", Dock = DockStyle.Right, Width = 22, FlatStyle = FlatStyle.Flat };
        private DockingStyle dock = DockingStyle.Left;
        private DockVisibility visibility;

        public DockPanel()
        {
            caption.Controls.Add(close);
            close.Click += (s, e) => Close();
            Controls.Add(caption);
        }

        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                base.Dock = value == DockingStyle.Left ? DockStyle.Left : value == DockingStyle.Right ? DockStyle.Right : value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
                Manager?.Arrange(this);
            }
        }

        public Guid ID { get; set; }
        public Size OriginalSize { get => Size; set => Size = value; }
        public bool FloatVertical { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public ImageOptionsBase ImageOptions { get; } = new ImageOptionsBase();
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public ControlContainer ControlContainer => Controls.OfType<ControlContainer>().FirstOrDefault();
        public DockManager DockManager => Manager;
        internal DockManager Manager { get; set; }
        internal Splitter Splitter { get; set; }
        public event DockPanelCancelEventHandler ClosingPanel;
        public event DockPanelEventHandler ClosedPanel;
        public event EventHandler VisibilityChanged;

        public override string Text { get => caption.Text; set { caption.Text = value; base.Text = value; } }

        public DockVisibility Visibility
        {
            get => visibility;
            set
            {
                visibility = value;
                Visible = value != DockVisibility.Hidden;
                if (Splitter != null) Splitter.Visible = value != DockVisibility.Hidden;
                VisibilityChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public new void Show() => Visibility = DockVisibility.Visible;
        public new void Hide() => Visibility = DockVisibility.Hidden;

        public void Close()
        {
            var e = new DockPanelCancelEventArgs(this);
            ClosingPanel?.Invoke(this, e);
            Manager?.RaiseClosing(e);
            if (e.Cancel) return;
            Hide();
            ClosedPanel?.Invoke(this, new DockPanelEventArgs(this));
            Manager?.RaiseClosed(this);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            caption.SendToBack();
        }
    }

    public class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }

    public class DockPanelCancelEventArgs : CancelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }

    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);
    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);

    public class DockPanelCollection : List<DockPanel>
    {
        public DockPanel this[string name] => Find(p => p.Name == name);
    }

    public class DockingSerializationOptions
    {
        public bool RestoreDockPanelsText { get; set; } = true;
    }

    /// <summary>Docks its root panels on <see cref="Form"/> (each with a splitter) and saves or restores their layout as XML.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }

        public ContainerControl Form { get; set; }
        public object MenuManager { get; set; }
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public List<string> TopZIndexControls { get; } = new List<string>();
        public DockingSerializationOptions SerializationOptions { get; } = new DockingSerializationOptions();
        public event DockPanelCancelEventHandler ClosingPanel;
        public event DockPanelEventHandler ClosedPanel;

        internal void RaiseClosing(DockPanelCancelEventArgs e) => ClosingPanel?.Invoke(this, e);
        internal void RaiseClosed(DockPanel panel) => ClosedPanel?.Invoke(this, new DockPanelEventArgs(panel));

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (var panel in RootPanels) Arrange(panel);
        }

        /// <summary>Puts a splitter on the inner side of a panel on the form.</summary>
        internal void Arrange(DockPanel panel)
        {
            panel.Manager = this;
            var host = panel.Parent;
            if (host == null) return;
            if (panel.Splitter == null)
            {
                panel.Splitter = new Splitter { MinSize = 30 };
                host.Controls.Add(panel.Splitter);
            }
            panel.Splitter.Dock = panel.Dock == DockingStyle.Right ? DockStyle.Right : panel.Dock == DockingStyle.Top ? DockStyle.Top : panel.Dock == DockingStyle.Bottom ? DockStyle.Bottom : DockStyle.Left;
            panel.Splitter.Visible = panel.Visibility != DockVisibility.Hidden && panel.Dock != DockingStyle.Fill && panel.Dock != DockingStyle.Float;
            host.Controls.SetChildIndex(panel.Splitter, host.Controls.GetChildIndex(panel));
        }

        public void SaveToXml(string path)
        {
            var root = new XElement("layout", RootPanels.Select(p => new XElement("panel",
                new XAttribute("id", p.ID), new XAttribute("dock", p.Dock), new XAttribute("visibility", p.Visibility),
                new XAttribute("width", p.Width), new XAttribute("height", p.Height), new XAttribute("text", p.Text ?? ""))));
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            root.Save(path);
        }

        public void RestoreFromXml(string path)
        {
            XElement root;
            try { root = XElement.Load(path); }
            catch (System.Xml.XmlException) { return; }
            foreach (var e in root.Elements("panel"))
            {
                var panel = RootPanels.Find(p => p.ID.ToString() == (string)e.Attribute("id"));
                if (panel == null) continue;
                if (Enum.TryParse((string)e.Attribute("dock"), out DockingStyle dock)) panel.Dock = dock;
                panel.Size = new Size((int?)e.Attribute("width") ?? panel.Width, (int?)e.Attribute("height") ?? panel.Height);
                if (Enum.TryParse((string)e.Attribute("visibility"), out DockVisibility visibility)) panel.Visibility = visibility;
                if (SerializationOptions.RestoreDockPanelsText) panel.Text = (string)e.Attribute("text");
            }
        }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }
    public enum RibbonAndBarsMergeStyle { Default, Never, Always, WhenNotFloating }

    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(XtraEditors.ButtonPanel.IBaseButton button) { Button = button; }
        public XtraEditors.ButtonPanel.IBaseButton Button { get; }
    }

    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);

    /// <summary>Shows the documents of its view in <see cref="ContainerControl"/>.</summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        private Views.BaseView view;
        private ContainerControl container;

        public DocumentManager() { }
        public DocumentManager(IContainer container) { container?.Add(this); }

        public ContainerControl ContainerControl { get => container; set { container = value; view?.Attach(this); } }
        public object MenuManager { get; set; }
        public RibbonAndBarsMergeStyle RibbonAndBarsMergeStyle { get; set; }
        public List<Views.BaseView> ViewCollection { get; } = new List<Views.BaseView>();
        public Views.BaseView View { get => view; set { view = value; view?.Attach(this); } }

        public Views.BaseDocument GetDocument(Control control) => view?.Documents.FirstOrDefault(d => d.Control == control);
        public void BeginInit() { }
        public void EndInit() => view?.Attach(this);
    }

}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; }
    }

    public class DocumentCancelEventArgs : CancelEventArgs
    {
        public DocumentCancelEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; }
    }

    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);
    public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);

    public class BaseDocument
    {
        internal BaseDocument(Control control) { Control = control; Caption = control.Text; }
        public Control Control { get; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public Form Form => Control as Form;
        internal TabPage Tab { get; set; }
    }

    public class BaseViewController
    {
        private readonly BaseView view;
        internal BaseViewController(BaseView view) { this.view = view; }
        public bool Close(BaseDocument document) => view.Close(document);
        public void CloseAll() { foreach (var d in view.Documents.ToList()) view.Close(d); }
        public void Activate(BaseDocument document) => view.ActivateDocument(document.Control);
    }

    /// <summary>A view of documents; the tabbed view shows each as a tab.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        protected BaseView() { Controller = new BaseViewController(this); }
        public List<BaseDocument> Documents { get; } = new List<BaseDocument>();
        public BaseViewController Controller { get; }
        public DocumentManager Manager { get; private set; }
        public BaseDocument ActiveDocument { get; protected set; }
        public DefaultBoolean EnableFreeLayoutMode { get; set; }
        public event DocumentEventHandler DocumentActivated;
        public event DocumentEventHandler DocumentAdded;
        public event DocumentCancelEventHandler DocumentClosing;
        public event DocumentEventHandler DocumentClosed;

        internal virtual void Attach(DocumentManager manager) => Manager = manager;

        public abstract BaseDocument AddDocument(Control control);
        public BaseDocument AddDocument(Control control, string caption) { var d = AddDocument(control); if (caption != null) d.Caption = caption; return d; }
        public abstract void ActivateDocument(Control control);
        internal abstract bool Close(BaseDocument document);

        protected void OnAdded(BaseDocument document) => DocumentAdded?.Invoke(this, new DocumentEventArgs(document));
        protected void OnActivated(BaseDocument document) { ActiveDocument = document; DocumentActivated?.Invoke(this, new DocumentEventArgs(document)); }
        protected bool OnClosing(BaseDocument document) { var e = new DocumentCancelEventArgs(document); DocumentClosing?.Invoke(this, e); return !e.Cancel; }
        protected void OnClosed(BaseDocument document) => DocumentClosed?.Invoke(this, new DocumentEventArgs(document));

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class Document : BaseDocument { internal Document(Control control) : base(control) { } }

    /// <summary>
    /// Each document is a tab of a TabControl filling the manager's container. Selecting a tab raises DocumentActivated;
    /// closing one (middle click or Controller.Close) raises DocumentClosing, which may cancel, then DocumentClosed.
    /// </summary>
    public class TabbedView : BaseView
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill, Visible = false };

        public TabbedView() { Init(); }
        public TabbedView(IContainer container) { container?.Add(this); Init(); }

        private void Init()
        {
            tabs.SelectedIndexChanged += (s, e) => { if (tabs.SelectedTab?.Tag is BaseDocument d && d != ActiveDocument) OnActivated(d); };
            tabs.MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Middle) return;
                for (var i = 0; i < tabs.TabCount; i++) if (tabs.GetTabRect(i).Contains(e.Location)) Close((BaseDocument)tabs.TabPages[i].Tag);
            };
        }

        internal override void Attach(DocumentManager manager)
        {
            base.Attach(manager);
            var host = manager.ContainerControl;
            if (host == null || tabs.Parent == host) return;
            host.Controls.Add(tabs);
            host.Controls.SetChildIndex(tabs, 0);
        }

        public override BaseDocument AddDocument(Control control)
        {
            var document = new Document(control);
            var tab = new TabPage(string.IsNullOrEmpty(control.Text) ? control.Name : control.Text) { Tag = document };
            control.Dock = DockStyle.Fill;
            tab.Controls.Add(control);
            document.Tab = tab;
            Documents.Add(document);
            tabs.TabPages.Add(tab);
            tabs.Visible = true;
            OnAdded(document);
            if (tabs.TabCount == 1) OnActivated(document);
            return document;
        }

        public override void ActivateDocument(Control control)
        {
            var document = Documents.FirstOrDefault(d => d.Control == control);
            if (document == null) return;
            if (tabs.SelectedTab != document.Tab) tabs.SelectedTab = document.Tab;
            else if (ActiveDocument != document) OnActivated(document);
            FocusInto(document);
        }

        /// <summary>DevExpress moves the focus into the document it activates.</summary>
        private static void FocusInto(BaseDocument document) => document?.Control.SelectNextControl(null, true, true, true, false);

        internal override bool Close(BaseDocument document)
        {
            if (!OnClosing(document)) return false;
            var focused = document.Control.ContainsFocus;
            if (focused) tabs.Focus(); // off the control it disposes: Mono would leave the form without a focus
            document.Tab.Controls.Remove(document.Control);
            tabs.TabPages.Remove(document.Tab);
            document.Tab.Dispose();
            Documents.Remove(document);
            if (ActiveDocument == document) ActiveDocument = null;
            tabs.Visible = tabs.TabCount > 0;
            OnClosed(document);
            document.Control.Dispose();
            if (tabs.SelectedTab?.Tag is BaseDocument next && next != ActiveDocument) OnActivated(next);
            if (focused) FocusInto(ActiveDocument);
            return true;
        }
    }
}
