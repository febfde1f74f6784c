using System;
using System.Data;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Management;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Resources;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraCharts;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Alerter;

using ParaMon;

namespace ParaMon
{
    public partial class ParaMon : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParaMon));
            DevExpress.XtraEditors.GroupControl gcSelectDevice = new DevExpress.XtraEditors.GroupControl();
            this.btConnectControl = new DevExpress.XtraEditors.SimpleButton();
            this.igConnectionLarge = new DevExpress.Utils.ImageCollection(this.components);
            this.cbDeviceList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rbcMenu = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.igConnection = new DevExpress.Utils.ImageCollection(this.components);
            this.rbbtLogin = new DevExpress.XtraBars.BarButtonItem();
            this.rbbtLanguage = new DevExpress.XtraBars.BarButtonItem();
            this.rbbtDriverControl = new DevExpress.XtraBars.BarButtonItem();
            this.btLogin = new DevExpress.XtraBars.BarButtonItem();
            this.btDriverSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btMacAddr = new DevExpress.XtraBars.BarButtonItem();
            this.btConFirmDown = new DevExpress.XtraBars.BarButtonItem();
            this.btHelp = new DevExpress.XtraBars.BarButtonItem();
            this.btInformation = new DevExpress.XtraBars.BarButtonItem();
            this.btExit = new DevExpress.XtraBars.BarButtonItem();
            this.btFullWindow = new DevExpress.XtraBars.BarButtonItem();
            this.btLanguage = new DevExpress.XtraBars.BarButtonItem();
            this.popLanguageMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barLangEnglish = new DevExpress.XtraBars.BarButtonItem();
            this.barLangFrench = new DevExpress.XtraBars.BarButtonItem();
            this.barLangDeutsch = new DevExpress.XtraBars.BarButtonItem();
            this.barLangKorea = new DevExpress.XtraBars.BarButtonItem();
            this.btFasteningSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btIOSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btScrewCountSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btAdvancedSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btControllerSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btNetworkSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btMultiSequenceSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btBackup = new DevExpress.XtraBars.BarButtonItem();
            this.btRestore = new DevExpress.XtraBars.BarButtonItem();
            this.btRealTime = new DevExpress.XtraBars.BarButtonItem();
            this.btGraphMonitoring = new DevExpress.XtraBars.BarButtonItem();
            this.btDriverMonitoring = new DevExpress.XtraBars.BarButtonItem();
            this.btErrorHistory = new DevExpress.XtraBars.BarButtonItem();
            this.barConnectionItem = new DevExpress.XtraBars.BarButtonItem();
            this.btSerialConnect = new DevExpress.XtraBars.BarButtonItem();
            this.btEthernetConnect = new DevExpress.XtraBars.BarButtonItem();
            this.barLogHistory = new DevExpress.XtraBars.BarListItem();
            this.igConnectionState = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.btProcessCapability = new DevExpress.XtraBars.BarButtonItem();
            this.barLogClear = new DevExpress.XtraBars.BarButtonItem();
            this.btModelSetting = new DevExpress.XtraBars.BarButtonItem();
            this.btADSyncMor = new DevExpress.XtraBars.BarButtonItem();
            this.btAutoCustom = new DevExpress.XtraBars.BarButtonItem();
            this.btSettingOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btSettingSave = new DevExpress.XtraBars.BarButtonItem();
            this.rbpSystem = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbpgSetup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbpSettings = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbpgConSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbpgBackup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbpMonitoring = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbpgMonitoring = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barStatus = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            DevExpress.XtraEditors.SeparatorControl scNavSeparate = new DevExpress.XtraEditors.SeparatorControl();
            DevExpress.XtraEditors.GroupControl gcEquipInformation = new DevExpress.XtraEditors.GroupControl();
            this.tbEquipVersion = new DevExpress.XtraEditors.TextEdit();
            this.tbEquipModel = new DevExpress.XtraEditors.TextEdit();
            DevExpress.XtraEditors.LabelControl labelControl1 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl lbEquipModel = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.GroupControl gcDriverInformation = new DevExpress.XtraEditors.GroupControl();
            this.tbDriverSerial = new DevExpress.XtraEditors.TextEdit();
            this.tbDriverModel = new DevExpress.XtraEditors.TextEdit();
            DevExpress.XtraEditors.LabelControl lbDriverSerial = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl lbDriverModel = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.GroupControl gcSystemInformation = new DevExpress.XtraEditors.GroupControl();
            this.tbReleaseDate = new DevExpress.XtraEditors.TextEdit();
            DevExpress.XtraEditors.LabelControl lbReleaseDate = new DevExpress.XtraEditors.LabelControl();
            this.tbSystemVersion = new DevExpress.XtraEditors.TextEdit();
            DevExpress.XtraEditors.LabelControl lbSystemVersion = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.SeparatorControl scNavInfoSeparate = new DevExpress.XtraEditors.SeparatorControl();
            DevExpress.XtraEditors.PictureEdit pbSeltelioImg = new DevExpress.XtraEditors.PictureEdit();
            DevExpress.XtraEditors.PictureEdit pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            DevExpress.XtraEditors.PanelControl pnConnectionSettings = new DevExpress.XtraEditors.PanelControl();
            this.gcUsbSettings = new DevExpress.XtraEditors.GroupControl();
            this.spinUsbID = new DevExpress.XtraEditors.SpinEdit();
            DevExpress.XtraEditors.LabelControl labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btRefreashUsbList = new DevExpress.XtraEditors.SimpleButton();
            this.cbUsbDeviceList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcEthSettings = new DevExpress.XtraEditors.GroupControl();
            this.spinEthPort = new DevExpress.XtraEditors.SpinEdit();
            this.tbIpAddress = new DevExpress.XtraEditors.TextEdit();
            DevExpress.XtraEditors.LabelControl lbEhtPort = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl lbEthIP = new DevExpress.XtraEditors.LabelControl();
            this.gcSerialSettings = new DevExpress.XtraEditors.GroupControl();
            DevExpress.XtraEditors.LabelControl lbBaudRate = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl lbSerialID = new DevExpress.XtraEditors.LabelControl();
            this.btRefreash = new DevExpress.XtraEditors.SimpleButton();
            this.spinSerialID = new DevExpress.XtraEditors.SpinEdit();
            this.cbBaudRate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbPortName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.popStatusBarConnectedMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.defaultSkin = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.tbNavBar = new DevExpress.XtraTab.XtraTabControl();
            this.tabConnection = new DevExpress.XtraTab.XtraTabPage();
            this.tabInformation = new DevExpress.XtraTab.XtraTabPage();
            this.panelContainer = new DevExpress.XtraEditors.PanelControl();
            this.alertMessage = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(gcSelectDevice)).BeginInit();
            gcSelectDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.igConnectionLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDeviceList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbcMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.igConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popLanguageMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(scNavSeparate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcEquipInformation)).BeginInit();
            gcEquipInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbEquipVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEquipModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(scNavInfoSeparate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcDriverInformation)).BeginInit();
            gcDriverInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDriverSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDriverModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcSystemInformation)).BeginInit();
            gcSystemInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbReleaseDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSystemVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbSeltelioImg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnConnectionSettings)).BeginInit();
            pnConnectionSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsbSettings)).BeginInit();
            this.gcUsbSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinUsbID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsbDeviceList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEthSettings)).BeginInit();
            this.gcEthSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEthPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIpAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSerialSettings)).BeginInit();
            this.gcSerialSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinSerialID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBaudRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popStatusBarConnectedMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNavBar)).BeginInit();
            this.tbNavBar.SuspendLayout();
            this.tabConnection.SuspendLayout();
            this.tabInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelContainer)).BeginInit();
            this.SuspendLayout();
            // gcSelectDevice
            gcSelectDevice.Controls.Add(this.btConnectControl);
            gcSelectDevice.Controls.Add(this.cbDeviceList);
            resources.ApplyResources(gcSelectDevice, "gcSelectDevice");
            gcSelectDevice.Name = "gcSelectDevice";
            // btConnectControl
            this.btConnectControl.ImageIndex = 0;
            this.btConnectControl.ImageList = this.igConnectionLarge;
            resources.ApplyResources(this.btConnectControl, "btConnectControl");
            this.btConnectControl.Name = "btConnectControl";
            this.btConnectControl.Click += new System.EventHandler(this.btConnectControl_Click);
            // igConnectionLarge
            resources.ApplyResources(this.igConnectionLarge, "igConnectionLarge");
            this.igConnectionLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("igConnectionLarge.ImageStream")));
            this.igConnectionLarge.Images.SetKeyName(0, "342941 - in log login.png");
            this.igConnectionLarge.Images.SetKeyName(1, "342940 - log logout out.png");
            this.igConnectionLarge.InsertGalleryImage("open_32x32.png", "grayscaleimages/actions/open_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("grayscaleimages/actions/open_32x32.png"), 2);
            this.igConnectionLarge.Images.SetKeyName(2, "open_32x32.png");
            this.igConnectionLarge.InsertGalleryImage("open_32x32.png", "office2013/actions/open_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/open_32x32.png"), 3);
            this.igConnectionLarge.Images.SetKeyName(3, "open_32x32.png");
            // cbDeviceList
            resources.ApplyResources(this.cbDeviceList, "cbDeviceList");
            this.cbDeviceList.MenuManager = this.rbcMenu;
            this.cbDeviceList.Name = "cbDeviceList";
            this.cbDeviceList.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbDeviceList.Properties.Appearance.Font")));
            this.cbDeviceList.Properties.Appearance.Options.UseFont = true;
            this.cbDeviceList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbDeviceList.Properties.Buttons"))))});
            this.cbDeviceList.Properties.Items.AddRange(new object[] {
            resources.GetString("cbDeviceList.Properties.Items"),
            resources.GetString("cbDeviceList.Properties.Items1"),
            resources.GetString("cbDeviceList.Properties.Items2"),
            resources.GetString("cbDeviceList.Properties.Items3")});
            this.cbDeviceList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbDeviceList.SelectedIndexChanged += new System.EventHandler(this.cbDeviceList_SelectedIndexChanged);
            this.cbDeviceList.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.cbDeviceList_DrawItem);
            this.cbDeviceList.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.cbDeviceList_Closed);
            // rbcMenu
            this.rbcMenu.ExpandCollapseItem.Id = 0;
            this.rbcMenu.Images = this.igConnection;
            this.rbcMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbcMenu.ExpandCollapseItem,
            this.rbbtLogin,
            this.rbbtLanguage,
            this.rbbtDriverControl,
            this.btLogin,
            this.btDriverSettings,
            this.btMacAddr,
            this.btConFirmDown,
            this.btHelp,
            this.btInformation,
            this.btExit,
            this.btFullWindow,
            this.btLanguage,
            this.btFasteningSettings,
            this.btIOSettings,
            this.btScrewCountSettings,
            this.btAdvancedSettings,
            this.btControllerSettings,
            this.btNetworkSettings,
            this.btMultiSequenceSettings,
            this.btBackup,
            this.btRestore,
            this.btRealTime,
            this.btGraphMonitoring,
            this.btDriverMonitoring,
            this.btErrorHistory,
            this.barConnectionItem,
            this.btSerialConnect,
            this.btEthernetConnect,
            this.barLogHistory,
            this.igConnectionState,
            this.barLangEnglish,
            this.barLangFrench,
            this.barLangKorea,
            this.btProcessCapability,
            this.barLogClear,
            this.btModelSetting,
            this.btADSyncMor,
            this.btAutoCustom,
            this.btSettingOpen,
            this.btSettingSave,
            this.barLangDeutsch});
            resources.ApplyResources(this.rbcMenu, "rbcMenu");
            this.rbcMenu.MaxItemId = 45;
            this.rbcMenu.Name = "rbcMenu";
            this.rbcMenu.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbpSystem,
            this.rbpSettings,
            this.rbpMonitoring});
            this.rbcMenu.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.rbcMenu.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbcMenu.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbcMenu.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.rbcMenu.ShowToolbarCustomizeItem = false;
            this.rbcMenu.StatusBar = this.barStatus;
            this.rbcMenu.Toolbar.ShowCustomizeItem = false;
            this.rbcMenu.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // igConnection
            this.igConnection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("igConnection.ImageStream")));
            this.igConnection.InsertGalleryImage("apply_16x16.png", "images/actions/apply_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_16x16.png"), 0);
            this.igConnection.Images.SetKeyName(0, "apply_16x16.png");
            this.igConnection.InsertGalleryImage("cancel_16x16.png", "images/actions/cancel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_16x16.png"), 1);
            this.igConnection.Images.SetKeyName(1, "cancel_16x16.png");
            this.igConnection.InsertGalleryImage("warning_16x16.png", "images/status/warning_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/status/warning_16x16.png"), 2);
            this.igConnection.Images.SetKeyName(2, "warning_16x16.png");
            // rbbtLogin
            resources.ApplyResources(this.rbbtLogin, "rbbtLogin");
            this.rbbtLogin.Glyph = ((System.Drawing.Image)(resources.GetObject("rbbtLogin.Glyph")));
            this.rbbtLogin.Id = 6;
            this.rbbtLogin.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("rbbtLogin.LargeGlyph")));
            this.rbbtLogin.Name = "rbbtLogin";
            // rbbtLanguage
            resources.ApplyResources(this.rbbtLanguage, "rbbtLanguage");
            this.rbbtLanguage.Id = 7;
            this.rbbtLanguage.Name = "rbbtLanguage";
            // rbbtDriverControl
            resources.ApplyResources(this.rbbtDriverControl, "rbbtDriverControl");
            this.rbbtDriverControl.Id = 8;
            this.rbbtDriverControl.Name = "rbbtDriverControl";
            // btLogin
            resources.ApplyResources(this.btLogin, "btLogin");
            this.btLogin.Glyph = ((System.Drawing.Image)(resources.GetObject("btLogin.Glyph")));
            this.btLogin.Id = 12;
            this.btLogin.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btLogin.LargeGlyph")));
            this.btLogin.Name = "btLogin";
            this.btLogin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btLogin_ItemClick);
            // btDriverSettings
            resources.ApplyResources(this.btDriverSettings, "btDriverSettings");
            this.btDriverSettings.Glyph = ((System.Drawing.Image)(resources.GetObject("btDriverSettings.Glyph")));
            this.btDriverSettings.Id = 13;
            this.btDriverSettings.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btDriverSettings.LargeGlyph")));
            this.btDriverSettings.Name = "btDriverSettings";
            this.btDriverSettings.Tag = "Driver Setting";
            this.btDriverSettings.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btDriverSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Page_Changed);
            // btMacAddr
            resources.ApplyResources(this.btMacAddr, "btMacAddr");
            this.btMacAddr.Glyph = ((System.Drawing.Image)(resources.GetObject("btMacAddr.Glyph")));
            this.btMacAddr.Id = 14;
            this.btMacAddr.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btMacAddr.LargeGlyph")));
            this.btMacAddr.Name = "btMacAddr";
            this.btMacAddr.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btMacAddr.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btMacAddr_ItemClick);
            // btConFirmDown
            resources.ApplyResources(this.btConFirmDown, "btConFirmDown");
            this.btConFirmDown.Glyph = ((System.Drawing.Image)(resources.GetObject("btConFirmDown.Glyph")));
            this.btConFirmDown.Id = 15;
            this.btConFirmDown.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btConFirmDown.LargeGlyph")));
            this.btConFirmDown.Name = "btConFirmDown";
            this.btConFirmDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btConFirmDown_ItemClick);
            // btHelp
            resources.ApplyResources(this.btHelp, "btHelp");
            this.btHelp.Glyph = ((System.Drawing.Image)(resources.GetObject("btHelp.Glyph")));
            this.btHelp.Id = 17;
            this.btHelp.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btHelp.LargeGlyph")));
            this.btHelp.Name = "btHelp";
            this.btHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btHelp_ItemClick);
            // btInformation
            resources.ApplyResources(this.btInformation, "btInformation");
            this.btInformation.Glyph = ((System.Drawing.Image)(resources.GetObject("btInformation.Glyph")));
            this.btInformation.Id = 18;
            this.btInformation.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btInformation.LargeGlyph")));
            this.btInformation.Name = "btInformation";
            // btExit
            resources.ApplyResources(this.btExit, "btExit");
            this.btExit.Glyph = ((System.Drawing.Image)(resources.GetObject("btExit.Glyph")));
            this.btExit.Id = 19;
            this.btExit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btExit.LargeGlyph")));
            this.btExit.Name = "btExit";
            this.btExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btExit_ItemClick);
            // btFullWindow
            resources.ApplyResources(this.btFullWindow, "btFullWindow");
            this.btFullWindow.Glyph = ((System.Drawing.Image)(resources.GetObject("btFullWindow.Glyph")));
            this.btFullWindow.GlyphDisabled = ((System.Drawing.Image)(resources.GetObject("btFullWindow.GlyphDisabled")));
            this.btFullWindow.Id = 20;
            this.btFullWindow.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btFullWindow.LargeGlyph")));
            this.btFullWindow.Name = "btFullWindow";
            this.btFullWindow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btFullWindow_ItemClick);
            // btLanguage
            this.btLanguage.ActAsDropDown = true;
            this.btLanguage.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.btLanguage, "btLanguage");
            this.btLanguage.DropDownControl = this.popLanguageMenu;
            this.btLanguage.Glyph = ((System.Drawing.Image)(resources.GetObject("btLanguage.Glyph")));
            this.btLanguage.Id = 25;
            this.btLanguage.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btLanguage.LargeGlyph")));
            this.btLanguage.Name = "btLanguage";
            // popLanguageMenu
            this.popLanguageMenu.ItemLinks.Add(this.barLangEnglish);
            this.popLanguageMenu.ItemLinks.Add(this.barLangFrench);
            this.popLanguageMenu.ItemLinks.Add(this.barLangDeutsch);
            this.popLanguageMenu.ItemLinks.Add(this.barLangKorea);
            this.popLanguageMenu.Name = "popLanguageMenu";
            this.popLanguageMenu.Ribbon = this.rbcMenu;
            // barLangEnglish
            resources.ApplyResources(this.barLangEnglish, "barLangEnglish");
            this.barLangEnglish.Glyph = ((System.Drawing.Image)(resources.GetObject("barLangEnglish.Glyph")));
            this.barLangEnglish.Id = 25;
            this.barLangEnglish.Name = "barLangEnglish";
            this.barLangEnglish.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btLangChange_ItemClick);
            // barLangFrench
            resources.ApplyResources(this.barLangFrench, "barLangFrench");
            this.barLangFrench.Glyph = ((System.Drawing.Image)(resources.GetObject("barLangFrench.Glyph")));
            this.barLangFrench.Id = 26;
            this.barLangFrench.Name = "barLangFrench";
            this.barLangFrench.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btLangChange_ItemClick);
            // barLangDeutsch
            resources.ApplyResources(this.barLangDeutsch, "barLangDeutsch");
            this.barLangDeutsch.Glyph = ((System.Drawing.Image)(resources.GetObject("barLangDeutsch.Glyph")));
            this.barLangDeutsch.Id = 1;
            this.barLangDeutsch.Name = "barLangDeutsch";
            this.barLangDeutsch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btLangChange_ItemClick);
            // barLangKorea
            resources.ApplyResources(this.barLangKorea, "barLangKorea");
            this.barLangKorea.Glyph = ((System.Drawing.Image)(resources.GetObject("barLangKorea.Glyph")));
            this.barLangKorea.Id = 27;
            this.barLangKorea.Name = "barLangKorea";
            this.barLangKorea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btLangChange_ItemClick);
            // btFasteningSettings
            resources.ApplyResources(this.btFasteningSettings, "btFasteningSettings");
            this.btFasteningSettings.Glyph = ((System.Drawing.Image)(resources.GetObject("btFasteningSettings.Glyph")));
            this.btFasteningSettings.Id = 26;
            this.btFasteningSettings.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btFasteningSettings.LargeGlyph")));
            this.btFasteningSettings.Name = "btFasteningSettings";
            this.btFasteningSettings.Tag = "Fastening Settings";
            this.btFasteningSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Page_Changed);
            // btIOSettings
            resources.ApplyResources(this.btIOSettings, "btIOSettings");
            this.btIOSettings.Glyph = ((System.Drawing.Image)(resources.GetObject("btIOSettings.Glyph")));
            this.btIOSettings.Id = 27;
            this.btIOSettings.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btIOSettings.LargeGlyph")));
            this.btIOSettings.Name = "btIOSettings";
            this.btIOSettings.Tag = "I/O Settings";
            this.btIOSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Page_Changed);
            // btScrewCountSettings
            resources.ApplyResources(this.btScrewCountSettings, "btScrewCountSettings");
            this.btScrewCountSettings.Glyph = ((System.Drawing.Image)(resources.GetObject("btScrewCountSettings.Glyph")));
            this.btScrewCountSettings.Id = 28;
            this.btScrewCountSettings.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btScrewCountSettings.LargeGlyph")));
            this.btScrewCountSettings.Name = "btScrewCountSettings";
            this.btScrewCountSettings.Tag = "Screw Count Settings";
            this.btScrewCountSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Page_Changed);
            // btAdvancedSettings
            resources.ApplyResources(this.btAdvancedSettings, "btAdvancedSettings");
            this.btAdvancedSettings.Glyph = ((System.Drawing.Image)(resources.GetObject("btAdvancedSettings.Glyph")));
            this.btAdvancedSettings.Id = 29;
            this.btAdvancedSettings.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btAdvancedSettings.LargeGlyph")));
            this.btAdvancedSettings.Name = "btAdvancedSettings";
            this.btAdvancedSettings.Tag = "Advanced Function Settings";
            this.btAdvancedSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Page_Changed);
            // btControllerSettings
            resources.ApplyResources(this.btControllerSettings, "btControllerSettings");
            this.btControllerSettings.Glyph = ((System.Drawing.Image)(resources.GetObject("btControllerSettings.Glyph")));
            this.btControllerSettings.Id = 30;
            this.btControllerSettings.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btControllerSettings.LargeGlyph")));
            this.btControllerSettings.Name = "btControllerSettings";
            this.btControllerSettings.Tag = "Controller Settings";
            this.btControllerSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Page_Changed);
            // btNetworkSettings
            resources.ApplyResources(this.btNetworkSettings, "btNetworkSettings");
            this.btNetworkSettings.Glyph = ((System.Drawing.Image)(resources.GetObject("btNetworkSettings.Glyph")));
            this.btNetworkSettings.Id = 32;
            this.btNetworkSettings.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btNetworkSettings.LargeGlyph")));
            this.btNetworkSettings.Name = "btNetworkSettings";
            this.btNetworkSettings.Tag = "Network Settings";
            this.btNetworkSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Page_Changed);
            // btMultiSequenceSettings
            resources.ApplyResources(this.btMultiSequenceSettings, "btMultiSequenceSettings");
            this.btMultiSequenceSettings.Glyph = ((System.Drawing.Image)(resources.GetObject("btMultiSequenceSettings.Glyph")));
            this.btMultiSequenceSettings.Id = 33;
            this.btMultiSequenceSettings.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btMultiSequenceSettings.LargeGlyph")));
            this.btMultiSequenceSettings.Name = "btMultiSequenceSettings";
            this.btMultiSequenceSettings.Tag = "Multi Sequence Settings";
            this.btMultiSequenceSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Page_Changed);
            // btBackup
            resources.ApplyResources(this.btBackup, "btBackup");
            this.btBackup.Glyph = ((System.Drawing.Image)(resources.GetObject("btBackup.Glyph")));
            this.btBackup.Id = 34;
            this.btBackup.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btBackup.LargeGlyph")));
            this.btBackup.Name = "btBackup";
            this.btBackup.Tag = "Backup";
            this.btBackup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btBackupAndRestore_ItemClick);
            // btRestore
            resources.ApplyResources(this.btRestore, "btRestore");
            this.btRestore.Glyph = ((System.Drawing.Image)(resources.GetObject("btRestore.Glyph")));
            this.btRestore.Id = 35;
            this.btRestore.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btRestore.LargeGlyph")));
            this.btRestore.Name = "btRestore";
            this.btRestore.Tag = "Restore";
            this.btRestore.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btBackupAndRestore_ItemClick);
            // btRealTime
            resources.ApplyResources(this.btRealTime, "btRealTime");
            this.btRealTime.Glyph = ((System.Drawing.Image)(resources.GetObject("btRealTime.Glyph")));
            this.btRealTime.Id = 36;
            this.btRealTime.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btRealTime.LargeGlyph")));
            this.btRealTime.Name = "btRealTime";
            this.btRealTime.Tag = "Real-Time Monitoring";
            this.btRealTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Page_Changed);
            // btGraphMonitoring
            resources.ApplyResources(this.btGraphMonitoring, "btGraphMonitoring");
            this.btGraphMonitoring.Glyph = ((System.Drawing.Image)(resources.GetObject("btGraphMonitoring.Glyph")));
            this.btGraphMonitoring.Id = 37;
            this.btGraphMonitoring.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btGraphMonitoring.LargeGlyph")));
            this.btGraphMonitoring.Name = "btGraphMonitoring";
            this.btGraphMonitoring.Tag = "Graph Monitoring";
            this.btGraphMonitoring.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Page_Changed);
            // btDriverMonitoring
            resources.ApplyResources(this.btDriverMonitoring, "btDriverMonitoring");
            this.btDriverMonitoring.Glyph = ((System.Drawing.Image)(resources.GetObject("btDriverMonitoring.Glyph")));
            this.btDriverMonitoring.Id = 38;
            this.btDriverMonitoring.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btDriverMonitoring.LargeGlyph")));
            this.btDriverMonitoring.Name = "btDriverMonitoring";
            this.btDriverMonitoring.Tag = "Driver Control";
            this.btDriverMonitoring.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Page_Changed);
            // btErrorHistory
            resources.ApplyResources(this.btErrorHistory, "btErrorHistory");
            this.btErrorHistory.Glyph = ((System.Drawing.Image)(resources.GetObject("btErrorHistory.Glyph")));
            this.btErrorHistory.Id = 39;
            this.btErrorHistory.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btErrorHistory.LargeGlyph")));
            this.btErrorHistory.Name = "btErrorHistory";
            this.btErrorHistory.Tag = "Error History";
            this.btErrorHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Page_Changed);
            // barConnectionItem
            this.barConnectionItem.ActAsDropDown = true;
            this.barConnectionItem.AllowDrawArrow = false;
            this.barConnectionItem.AllowDrawArrowInMenu = false;
            this.barConnectionItem.AllowRightClickInMenu = false;
            resources.ApplyResources(this.barConnectionItem, "barConnectionItem");
            this.barConnectionItem.DropDownEnabled = false;
            this.barConnectionItem.Id = 41;
            this.barConnectionItem.ImageIndex = 2;
            this.barConnectionItem.Name = "barConnectionItem";
            this.barConnectionItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btSimpleConnectControl_Click);
            // btSerialConnect
            resources.ApplyResources(this.btSerialConnect, "btSerialConnect");
            this.btSerialConnect.Id = 42;
            this.btSerialConnect.Name = "btSerialConnect";
            // btEthernetConnect
            resources.ApplyResources(this.btEthernetConnect, "btEthernetConnect");
            this.btEthernetConnect.Id = 43;
            this.btEthernetConnect.Name = "btEthernetConnect";
            // barLogHistory
            resources.ApplyResources(this.barLogHistory, "barLogHistory");
            this.barLogHistory.Glyph = ((System.Drawing.Image)(resources.GetObject("barLogHistory.Glyph")));
            this.barLogHistory.Id = 45;
            this.barLogHistory.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLogHistory.LargeGlyph")));
            this.barLogHistory.Name = "barLogHistory";
            // igConnectionState
            resources.ApplyResources(this.igConnectionState, "igConnectionState");
            // igConnectionState.Gallery
            this.igConnectionState.Gallery.Images = this.igConnectionLarge;
            this.igConnectionState.Id = 1;
            this.igConnectionState.Name = "igConnectionState";
            // btProcessCapability
            resources.ApplyResources(this.btProcessCapability, "btProcessCapability");
            this.btProcessCapability.Glyph = ((System.Drawing.Image)(resources.GetObject("btProcessCapability.Glyph")));
            this.btProcessCapability.Id = 29;
            this.btProcessCapability.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btProcessCapability.LargeGlyph")));
            this.btProcessCapability.Name = "btProcessCapability";
            this.btProcessCapability.Tag = "Process Capability Analysis";
            this.btProcessCapability.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Page_Changed);
            // barLogClear
            this.barLogClear.Glyph = ((System.Drawing.Image)(resources.GetObject("barLogClear.Glyph")));
            this.barLogClear.Id = 31;
            this.barLogClear.Name = "barLogClear";
            this.barLogClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btLogClear_Click);
            // btModelSetting
            resources.ApplyResources(this.btModelSetting, "btModelSetting");
            this.btModelSetting.Glyph = ((System.Drawing.Image)(resources.GetObject("btModelSetting.Glyph")));
            this.btModelSetting.Id = 32;
            this.btModelSetting.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btModelSetting.LargeGlyph")));
            this.btModelSetting.Name = "btModelSetting";
            this.btModelSetting.Tag = "Model Settings";
            this.btModelSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Page_Changed);
            // btADSyncMor
            resources.ApplyResources(this.btADSyncMor, "btADSyncMor");
            this.btADSyncMor.Glyph = ((System.Drawing.Image)(resources.GetObject("btADSyncMor.Glyph")));
            this.btADSyncMor.Id = 33;
            this.btADSyncMor.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btADSyncMor.LargeGlyph")));
            this.btADSyncMor.Name = "btADSyncMor";
            this.btADSyncMor.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btADSyncMor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btADSyncMor_ItemClick);
            // btAutoCustom
            resources.ApplyResources(this.btAutoCustom, "btAutoCustom");
            this.btAutoCustom.Glyph = ((System.Drawing.Image)(resources.GetObject("btAutoCustom.Glyph")));
            this.btAutoCustom.Id = 34;
            this.btAutoCustom.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btAutoCustom.LargeGlyph")));
            this.btAutoCustom.Name = "btAutoCustom";
            this.btAutoCustom.Tag = "Auto Custom";
            this.btAutoCustom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Page_Changed);
            // btSettingOpen
            resources.ApplyResources(this.btSettingOpen, "btSettingOpen");
            this.btSettingOpen.Glyph = ((System.Drawing.Image)(resources.GetObject("btSettingOpen.Glyph")));
            this.btSettingOpen.Id = 35;
            this.btSettingOpen.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btSettingOpen.LargeGlyph")));
            this.btSettingOpen.Name = "btSettingOpen";
            this.btSettingOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btSettingOpen_ItemClick);
            // btSettingSave
            resources.ApplyResources(this.btSettingSave, "btSettingSave");
            this.btSettingSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btSettingSave.Glyph")));
            this.btSettingSave.Id = 36;
            this.btSettingSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btSettingSave.LargeGlyph")));
            this.btSettingSave.Name = "btSettingSave";
            this.btSettingSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btSettingSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btSettingSave_ItemClick);
            // rbpSystem
            this.rbpSystem.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup1,
            this.rbpgSetup});
            this.rbpSystem.Name = "rbpSystem";
            resources.ApplyResources(this.rbpSystem, "rbpSystem");
            // ribbonPageGroup2
            this.ribbonPageGroup2.ItemLinks.Add(this.btLogin);
            this.ribbonPageGroup2.ItemLinks.Add(this.btDriverSettings);
            this.ribbonPageGroup2.ItemLinks.Add(this.btMacAddr);
            this.ribbonPageGroup2.ItemLinks.Add(this.btConFirmDown);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            resources.ApplyResources(this.ribbonPageGroup2, "ribbonPageGroup2");
            // ribbonPageGroup1
            this.ribbonPageGroup1.ItemLinks.Add(this.btFullWindow);
            this.ribbonPageGroup1.ItemLinks.Add(this.btLanguage);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // rbpgSetup
            this.rbpgSetup.ItemLinks.Add(this.btHelp);
            this.rbpgSetup.ItemLinks.Add(this.btInformation);
            this.rbpgSetup.ItemLinks.Add(this.btExit);
            this.rbpgSetup.Name = "rbpgSetup";
            resources.ApplyResources(this.rbpgSetup, "rbpgSetup");
            // rbpSettings
            this.rbpSettings.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbpgConSettings,
            this.rbpgBackup});
            this.rbpSettings.Name = "rbpSettings";
            resources.ApplyResources(this.rbpSettings, "rbpSettings");
            // rbpgConSettings
            this.rbpgConSettings.ItemLinks.Add(this.btFasteningSettings);
            this.rbpgConSettings.ItemLinks.Add(this.btIOSettings);
            this.rbpgConSettings.ItemLinks.Add(this.btScrewCountSettings);
            this.rbpgConSettings.ItemLinks.Add(this.btAdvancedSettings);
            this.rbpgConSettings.ItemLinks.Add(this.btControllerSettings);
            this.rbpgConSettings.ItemLinks.Add(this.btMultiSequenceSettings);
            this.rbpgConSettings.ItemLinks.Add(this.btModelSetting);
            this.rbpgConSettings.ItemLinks.Add(this.btNetworkSettings);
            this.rbpgConSettings.Name = "rbpgConSettings";
            resources.ApplyResources(this.rbpgConSettings, "rbpgConSettings");
            // rbpgBackup
            this.rbpgBackup.ItemLinks.Add(this.btBackup);
            this.rbpgBackup.ItemLinks.Add(this.btRestore);
            this.rbpgBackup.ItemLinks.Add(this.btSettingSave);
            this.rbpgBackup.ItemLinks.Add(this.btSettingOpen);
            this.rbpgBackup.Name = "rbpgBackup";
            resources.ApplyResources(this.rbpgBackup, "rbpgBackup");
            // rbpMonitoring
            this.rbpMonitoring.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbpgMonitoring});
            this.rbpMonitoring.Name = "rbpMonitoring";
            resources.ApplyResources(this.rbpMonitoring, "rbpMonitoring");
            // rbpgMonitoring
            this.rbpgMonitoring.ItemLinks.Add(this.btRealTime);
            this.rbpgMonitoring.ItemLinks.Add(this.btGraphMonitoring);
            this.rbpgMonitoring.ItemLinks.Add(this.btDriverMonitoring);
            this.rbpgMonitoring.ItemLinks.Add(this.btProcessCapability);
            this.rbpgMonitoring.ItemLinks.Add(this.btAutoCustom);
            this.rbpgMonitoring.ItemLinks.Add(this.btErrorHistory);
            this.rbpgMonitoring.ItemLinks.Add(this.btADSyncMor);
            this.rbpgMonitoring.Name = "rbpgMonitoring";
            resources.ApplyResources(this.rbpgMonitoring, "rbpgMonitoring");
            // barStatus
            this.barStatus.ItemLinks.Add(this.barConnectionItem);
            this.barStatus.ItemLinks.Add(this.barLogHistory);
            this.barStatus.ItemLinks.Add(this.barLogClear);
            resources.ApplyResources(this.barStatus, "barStatus");
            this.barStatus.Name = "barStatus";
            this.barStatus.Ribbon = this.rbcMenu;
            // scNavSeparate
            resources.ApplyResources(scNavSeparate, "scNavSeparate");
            scNavSeparate.Name = "scNavSeparate";
            // gcEquipInformation
            gcEquipInformation.Controls.Add(this.tbEquipVersion);
            gcEquipInformation.Controls.Add(this.tbEquipModel);
            gcEquipInformation.Controls.Add(labelControl1);
            gcEquipInformation.Controls.Add(lbEquipModel);
            resources.ApplyResources(gcEquipInformation, "gcEquipInformation");
            gcEquipInformation.Name = "gcEquipInformation";
            // tbEquipVersion
            resources.ApplyResources(this.tbEquipVersion, "tbEquipVersion");
            this.tbEquipVersion.Name = "tbEquipVersion";
            this.tbEquipVersion.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("tbEquipVersion.Properties.AppearanceDisabled.BackColor")));
            this.tbEquipVersion.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.tbEquipVersion.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("tbEquipVersion.Properties.AppearanceReadOnly.BackColor")));
            this.tbEquipVersion.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbEquipVersion.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.tbEquipVersion.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbEquipVersion.Properties.ReadOnly = true;
            // tbEquipModel
            resources.ApplyResources(this.tbEquipModel, "tbEquipModel");
            this.tbEquipModel.Name = "tbEquipModel";
            this.tbEquipModel.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("tbEquipModel.Properties.AppearanceDisabled.BackColor")));
            this.tbEquipModel.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.tbEquipModel.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("tbEquipModel.Properties.AppearanceReadOnly.BackColor")));
            this.tbEquipModel.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbEquipModel.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.tbEquipModel.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbEquipModel.Properties.ReadOnly = true;
            // labelControl1
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // lbEquipModel
            resources.ApplyResources(lbEquipModel, "lbEquipModel");
            lbEquipModel.Name = "lbEquipModel";
            // scNavInfoSeparate
            resources.ApplyResources(scNavInfoSeparate, "scNavInfoSeparate");
            scNavInfoSeparate.Name = "scNavInfoSeparate";
            // gcDriverInformation
            gcDriverInformation.Controls.Add(this.tbDriverSerial);
            gcDriverInformation.Controls.Add(this.tbDriverModel);
            gcDriverInformation.Controls.Add(lbDriverSerial);
            gcDriverInformation.Controls.Add(lbDriverModel);
            resources.ApplyResources(gcDriverInformation, "gcDriverInformation");
            gcDriverInformation.Name = "gcDriverInformation";
            // tbDriverSerial
            resources.ApplyResources(this.tbDriverSerial, "tbDriverSerial");
            this.tbDriverSerial.Name = "tbDriverSerial";
            this.tbDriverSerial.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("tbDriverSerial.Properties.AppearanceDisabled.BackColor")));
            this.tbDriverSerial.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.tbDriverSerial.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("tbDriverSerial.Properties.AppearanceReadOnly.BackColor")));
            this.tbDriverSerial.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbDriverSerial.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.tbDriverSerial.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbDriverSerial.Properties.ReadOnly = true;
            // tbDriverModel
            resources.ApplyResources(this.tbDriverModel, "tbDriverModel");
            this.tbDriverModel.Name = "tbDriverModel";
            this.tbDriverModel.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("tbDriverModel.Properties.AppearanceDisabled.BackColor")));
            this.tbDriverModel.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.tbDriverModel.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("tbDriverModel.Properties.AppearanceReadOnly.BackColor")));
            this.tbDriverModel.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbDriverModel.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.tbDriverModel.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbDriverModel.Properties.ReadOnly = true;
            // lbDriverSerial
            resources.ApplyResources(lbDriverSerial, "lbDriverSerial");
            lbDriverSerial.Name = "lbDriverSerial";
            // lbDriverModel
            resources.ApplyResources(lbDriverModel, "lbDriverModel");
            lbDriverModel.Name = "lbDriverModel";
            // gcSystemInformation
            gcSystemInformation.Controls.Add(this.tbReleaseDate);
            gcSystemInformation.Controls.Add(lbReleaseDate);
            gcSystemInformation.Controls.Add(this.tbSystemVersion);
            gcSystemInformation.Controls.Add(lbSystemVersion);
            resources.ApplyResources(gcSystemInformation, "gcSystemInformation");
            gcSystemInformation.Name = "gcSystemInformation";
            // tbReleaseDate
            resources.ApplyResources(this.tbReleaseDate, "tbReleaseDate");
            this.tbReleaseDate.Name = "tbReleaseDate";
            this.tbReleaseDate.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("tbReleaseDate.Properties.AppearanceDisabled.BackColor")));
            this.tbReleaseDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.tbReleaseDate.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("tbReleaseDate.Properties.AppearanceReadOnly.BackColor")));
            this.tbReleaseDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbReleaseDate.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.tbReleaseDate.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbReleaseDate.Properties.ReadOnly = true;
            // lbReleaseDate
            resources.ApplyResources(lbReleaseDate, "lbReleaseDate");
            lbReleaseDate.Cursor = System.Windows.Forms.Cursors.Default;
            lbReleaseDate.Name = "lbReleaseDate";
            // tbSystemVersion
            resources.ApplyResources(this.tbSystemVersion, "tbSystemVersion");
            this.tbSystemVersion.Name = "tbSystemVersion";
            this.tbSystemVersion.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("tbSystemVersion.Properties.AppearanceReadOnly.BackColor")));
            this.tbSystemVersion.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbSystemVersion.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.tbSystemVersion.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbSystemVersion.Properties.ReadOnly = true;
            // lbSystemVersion
            resources.ApplyResources(lbSystemVersion, "lbSystemVersion");
            lbSystemVersion.Name = "lbSystemVersion";
            // pbSeltelioImg
            resources.ApplyResources(pbSeltelioImg, "pbSeltelioImg");
            pbSeltelioImg.Cursor = System.Windows.Forms.Cursors.Default;
            pbSeltelioImg.MenuManager = this.rbcMenu;
            pbSeltelioImg.Name = "pbSeltelioImg";
            pbSeltelioImg.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pbSeltelioImg.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pbSeltelioImg.Properties.ZoomAccelerationFactor = 1D;
            // pictureEdit1
            resources.ApplyResources(pictureEdit1, "pictureEdit1");
            pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            pictureEdit1.MenuManager = this.rbcMenu;
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pictureEdit1.Properties.ZoomAccelerationFactor = 1D;
            // pnConnectionSettings
            resources.ApplyResources(pnConnectionSettings, "pnConnectionSettings");            
            pnConnectionSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnConnectionSettings.Controls.Add(this.gcUsbSettings);
            pnConnectionSettings.Controls.Add(this.gcEthSettings);
            pnConnectionSettings.Controls.Add(this.gcSerialSettings);
            pnConnectionSettings.Name = "pnConnectionSettings";
            // gcUsbSettings
            this.gcUsbSettings.Controls.Add(labelControl2);
            this.gcUsbSettings.Controls.Add(this.spinUsbID);
            this.gcUsbSettings.Controls.Add(this.btRefreashUsbList);
            this.gcUsbSettings.Controls.Add(this.cbUsbDeviceList);
            resources.ApplyResources(this.gcUsbSettings, "gcUsbSettings");
            this.gcUsbSettings.Name = "gcUsbSettings";
            // spinUsbID
            resources.ApplyResources(this.spinUsbID, "spinUsbID");
            this.spinUsbID.Name = "spinUsbID";
            this.spinUsbID.Properties.AccessibleDescription = resources.GetString("spinUsbID.Properties.AccessibleDescription");
            this.spinUsbID.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinUsbID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinUsbID.Properties.Buttons"))))});
            this.spinUsbID.Properties.MaxLength = 2;
            this.spinUsbID.Properties.MaxValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.spinUsbID.Properties.NullText = resources.GetString("spinUsbID.Properties.NullText");
            // labelControl2
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // btRefreashUsbList
            this.btRefreashUsbList.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btRefreashUsbList.Appearance.Font")));
            this.btRefreashUsbList.Appearance.Options.UseFont = true;
            this.btRefreashUsbList.AutoWidthInLayoutControl = true;
            this.btRefreashUsbList.Image = ((System.Drawing.Image)(resources.GetObject("btRefreashUsbList.Image")));
            this.btRefreashUsbList.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.btRefreashUsbList, "btRefreashUsbList");
            this.btRefreashUsbList.Name = "btRefreashUsbList";
            this.btRefreashUsbList.Click += new System.EventHandler(this.btRefreash_Click);
            // cbUsbDeviceList
            resources.ApplyResources(this.cbUsbDeviceList, "cbUsbDeviceList");
            this.cbUsbDeviceList.Name = "cbUsbDeviceList";
            this.cbUsbDeviceList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbUsbDeviceList.Properties.Buttons"))))});
            this.cbUsbDeviceList.Properties.Sorted = true;
            this.cbUsbDeviceList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // gcEthSettings
            this.gcEthSettings.Controls.Add(this.spinEthPort);
            this.gcEthSettings.Controls.Add(this.tbIpAddress);
            this.gcEthSettings.Controls.Add(lbEhtPort);
            this.gcEthSettings.Controls.Add(lbEthIP);
            resources.ApplyResources(this.gcEthSettings, "gcEthSettings");
            this.gcEthSettings.Name = "gcEthSettings";
            // spinEthPort
            resources.ApplyResources(this.spinEthPort, "spinEthPort");
            this.spinEthPort.Name = "spinEthPort";
            this.spinEthPort.Properties.AccessibleDescription = resources.GetString("spinEthPort.Properties.AccessibleDescription");
            this.spinEthPort.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinEthPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEthPort.Properties.Buttons"))))});
            this.spinEthPort.Properties.IsFloatValue = false;
            this.spinEthPort.Properties.Mask.EditMask = resources.GetString("spinEthPort.Properties.Mask.EditMask");
            this.spinEthPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinEthPort.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEthPort.Properties.NullText = resources.GetString("spinEthPort.Properties.NullText");
            // tbIpAddress
            resources.ApplyResources(this.tbIpAddress, "tbIpAddress");
            this.tbIpAddress.Name = "tbIpAddress";
            this.tbIpAddress.Properties.Mask.EditMask = resources.GetString("tbIpAddress.Properties.Mask.EditMask");
            this.tbIpAddress.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("tbIpAddress.Properties.Mask.MaskType")));
            // lbEhtPort
            resources.ApplyResources(lbEhtPort, "lbEhtPort");
            lbEhtPort.Name = "lbEhtPort";
            // lbEthIP
            resources.ApplyResources(lbEthIP, "lbEthIP");
            lbEthIP.Name = "lbEthIP";
            // gcSerialSettings
            this.gcSerialSettings.Controls.Add(lbBaudRate);
            this.gcSerialSettings.Controls.Add(lbSerialID);
            this.gcSerialSettings.Controls.Add(this.btRefreash);
            this.gcSerialSettings.Controls.Add(this.spinSerialID);
            this.gcSerialSettings.Controls.Add(this.cbBaudRate);
            this.gcSerialSettings.Controls.Add(this.cbPortName);
            resources.ApplyResources(this.gcSerialSettings, "gcSerialSettings");
            this.gcSerialSettings.Name = "gcSerialSettings";
            // lbBaudRate
            resources.ApplyResources(lbBaudRate, "lbBaudRate");
            lbBaudRate.Name = "lbBaudRate";
            // lbSerialID
            resources.ApplyResources(lbSerialID, "lbSerialID");
            lbSerialID.Name = "lbSerialID";
            // btRefreash
            this.btRefreash.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btRefreash.Appearance.Font")));
            this.btRefreash.Appearance.Options.UseFont = true;
            this.btRefreash.AutoWidthInLayoutControl = true;
            this.btRefreash.Image = ((System.Drawing.Image)(resources.GetObject("btRefreash.Image")));
            this.btRefreash.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.btRefreash, "btRefreash");
            this.btRefreash.Name = "btRefreash";
            this.btRefreash.Click += new System.EventHandler(this.btRefreash_Click);
            // spinSerialID
            resources.ApplyResources(this.spinSerialID, "spinSerialID");
            this.spinSerialID.Name = "spinSerialID";
            this.spinSerialID.Properties.AccessibleDescription = resources.GetString("spinSerialID.Properties.AccessibleDescription");
            this.spinSerialID.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinSerialID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinSerialID.Properties.Buttons"))))});
            this.spinSerialID.Properties.MaxLength = 2;
            this.spinSerialID.Properties.MaxValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.spinSerialID.Properties.NullText = resources.GetString("spinSerialID.Properties.NullText");
            // cbBaudRate
            resources.ApplyResources(this.cbBaudRate, "cbBaudRate");
            this.cbBaudRate.Name = "cbBaudRate";
            this.cbBaudRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbBaudRate.Properties.Buttons"))))});
            this.cbBaudRate.Properties.Items.AddRange(new object[] {
            resources.GetString("cbBaudRate.Properties.Items"),
            resources.GetString("cbBaudRate.Properties.Items1"),
            resources.GetString("cbBaudRate.Properties.Items2"),
            resources.GetString("cbBaudRate.Properties.Items3"),
            resources.GetString("cbBaudRate.Properties.Items4"),
            resources.GetString("cbBaudRate.Properties.Items5")});
            this.cbBaudRate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // cbPortName
            resources.ApplyResources(this.cbPortName, "cbPortName");
            this.cbPortName.Name = "cbPortName";
            this.cbPortName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbPortName.Properties.Buttons"))))});
            this.cbPortName.Properties.Sorted = true;
            this.cbPortName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // popStatusBarConnectedMenu
            this.popStatusBarConnectedMenu.ItemLinks.Add(this.btSerialConnect);
            this.popStatusBarConnectedMenu.ItemLinks.Add(this.btEthernetConnect);
            this.popStatusBarConnectedMenu.Name = "popStatusBarConnectedMenu";
            this.popStatusBarConnectedMenu.Ribbon = this.rbcMenu;
            // defaultSkin
            this.defaultSkin.LookAndFeel.SkinName = "Office 2016 Colorful";
            // tbNavBar
            this.tbNavBar.AppearancePage.HeaderActive.Font = ((System.Drawing.Font)(resources.GetObject("tbNavBar.AppearancePage.HeaderActive.Font")));
            this.tbNavBar.AppearancePage.HeaderActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("tbNavBar.AppearancePage.HeaderActive.ForeColor")));
            this.tbNavBar.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tbNavBar.AppearancePage.HeaderActive.Options.UseForeColor = true;
            resources.ApplyResources(this.tbNavBar, "tbNavBar");
            this.tbNavBar.Name = "tbNavBar";
            this.tbNavBar.SelectedTabPage = this.tabConnection;
            this.tbNavBar.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabConnection,
            this.tabInformation});
            // tabConnection
            this.tabConnection.Controls.Add(pnConnectionSettings);
            this.tabConnection.Controls.Add(pictureEdit1);
            this.tabConnection.Controls.Add(scNavSeparate);
            this.tabConnection.Controls.Add(gcSelectDevice);
            this.tabConnection.Image = ((System.Drawing.Image)(resources.GetObject("tabConnection.Image")));
            this.tabConnection.Name = "tabConnection";
            resources.ApplyResources(this.tabConnection, "tabConnection");
            // tabInformation
            this.tabInformation.Controls.Add(pbSeltelioImg);
            this.tabInformation.Controls.Add(gcSystemInformation);
            this.tabInformation.Controls.Add(gcDriverInformation);
            this.tabInformation.Controls.Add(scNavInfoSeparate);
            this.tabInformation.Controls.Add(gcEquipInformation);
            this.tabInformation.Image = ((System.Drawing.Image)(resources.GetObject("tabInformation.Image")));
            this.tabInformation.Name = "tabInformation";
            resources.ApplyResources(this.tabInformation, "tabInformation");
            // panelContainer
            resources.ApplyResources(this.panelContainer, "panelContainer");
            this.panelContainer.Name = "panelContainer";
            // alertMessage
            this.alertMessage.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("alertMessage.AppearanceCaption.Font")));
            this.alertMessage.AppearanceCaption.Options.UseFont = true;
            this.alertMessage.AppearanceText.Font = ((System.Drawing.Font)(resources.GetObject("alertMessage.AppearanceText.Font")));
            this.alertMessage.AppearanceText.Options.UseFont = true;
            this.alertMessage.AutoFormDelay = MIN_BASE_NO;
            this.alertMessage.AutoHeight = true;
            this.alertMessage.FormDisplaySpeed = DevExpress.XtraBars.Alerter.AlertFormDisplaySpeed.Slow;
            this.alertMessage.FormMaxCount = 3;
            this.alertMessage.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideVertical;
            this.alertMessage.PopupMenu = this.popStatusBarConnectedMenu;
            // ParaMon
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelContainer);
            this.Controls.Add(this.tbNavBar);
            this.Controls.Add(this.barStatus);
            this.Controls.Add(this.rbcMenu);
            this.Name = "ParaMon";
            this.Ribbon = this.rbcMenu;
            this.StatusBar = this.barStatus;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_Closing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(gcSelectDevice)).EndInit();
            gcSelectDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.igConnectionLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDeviceList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbcMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.igConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popLanguageMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(scNavSeparate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcEquipInformation)).EndInit();
            gcEquipInformation.ResumeLayout(false);
            gcEquipInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbEquipVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEquipModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(scNavInfoSeparate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcDriverInformation)).EndInit();
            gcDriverInformation.ResumeLayout(false);
            gcDriverInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDriverSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDriverModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcSystemInformation)).EndInit();
            gcSystemInformation.ResumeLayout(false);
            gcSystemInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbReleaseDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSystemVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pbSeltelioImg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pnConnectionSettings)).EndInit();
            pnConnectionSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUsbSettings)).EndInit();
            this.gcUsbSettings.ResumeLayout(false);
            this.gcUsbSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinUsbID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsbDeviceList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEthSettings)).EndInit();
            this.gcEthSettings.ResumeLayout(false);
            this.gcEthSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEthPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIpAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSerialSettings)).EndInit();
            this.gcSerialSettings.ResumeLayout(false);
            this.gcSerialSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinSerialID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBaudRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popStatusBarConnectedMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNavBar)).EndInit();
            this.tbNavBar.ResumeLayout(false);
            this.tabConnection.ResumeLayout(false);
            this.tabConnection.PerformLayout();
            this.tabInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelContainer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
