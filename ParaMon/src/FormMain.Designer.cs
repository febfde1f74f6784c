using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;

namespace ParaMon
{
    partial class FormMain
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            imgCollection = new ImageCollection(components);
            bbModelType = new DevExpress.XtraBars.BarEditItem();
            repModelType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            bbModelInfo = new DevExpress.XtraBars.BarHeaderItem();
            bbConnect = new DevExpress.XtraBars.BarButtonItem();
            bbToolSelect = new DevExpress.XtraBars.BarButtonItem();
            bbFastening = new DevExpress.XtraBars.BarButtonItem();
            bbInOut = new DevExpress.XtraBars.BarButtonItem();
            bbScrewCount = new DevExpress.XtraBars.BarButtonItem();
            bbAdvanced = new DevExpress.XtraBars.BarButtonItem();
            bbAdvancedPlus = new DevExpress.XtraBars.BarButtonItem();
            bbController = new DevExpress.XtraBars.BarButtonItem();
            bbMultiSeq = new DevExpress.XtraBars.BarButtonItem();
            bbModels = new DevExpress.XtraBars.BarButtonItem();
            bbNetwork = new DevExpress.XtraBars.BarButtonItem();
            bbToolModel = new DevExpress.XtraBars.BarStaticItem();
            bbToolSerial = new DevExpress.XtraBars.BarStaticItem();
            bbToolVersion = new DevExpress.XtraBars.BarStaticItem();
            bbToolUsed = new DevExpress.XtraBars.BarStaticItem();
            bbStatus = new DevExpress.XtraBars.BarStaticItem();
            bbDrvSet = new DevExpress.XtraBars.BarButtonItem();
            bbDriverCal = new DevExpress.XtraBars.BarButtonItem();
            bbMonitor = new DevExpress.XtraBars.BarStaticItem();
            bbRealTime = new DevExpress.XtraBars.BarButtonItem();
            bbRealTimePlus = new DevExpress.XtraBars.BarButtonItem();
            bbGraph = new DevExpress.XtraBars.BarButtonItem();
            bbGraphAd = new DevExpress.XtraBars.BarButtonItem();
            bbGraphBmt = new DevExpress.XtraBars.BarButtonItem();
            bbGraphMdt = new DevExpress.XtraBars.BarButtonItem();
            bbError = new DevExpress.XtraBars.BarButtonItem();
            bbRemote = new DevExpress.XtraBars.BarButtonItem();
            bbAutoCustom = new DevExpress.XtraBars.BarButtonItem();
            bbBarcode = new DevExpress.XtraBars.BarButtonItem();
            bbMorBackup = new DevExpress.XtraBars.BarButtonItem();
            bbMorBackupPlus = new DevExpress.XtraBars.BarButtonItem();
            bbProOperation = new DevExpress.XtraBars.BarButtonItem();
            bbProInput = new DevExpress.XtraBars.BarButtonItem();
            bbProLog = new DevExpress.XtraBars.BarButtonItem();
            bbProBarcode = new DevExpress.XtraBars.BarButtonItem();
            bbProNetwork = new DevExpress.XtraBars.BarButtonItem();
            bbProShare = new DevExpress.XtraBars.BarButtonItem();
            bbProSound = new DevExpress.XtraBars.BarButtonItem();
            bbJobManager = new DevExpress.XtraBars.BarButtonItem();
            bbToolManager = new DevExpress.XtraBars.BarButtonItem();
            bbProOutput = new DevExpress.XtraBars.BarButtonItem();
            bbLogManager = new DevExpress.XtraBars.BarButtonItem();
            bbProXml = new DevExpress.XtraBars.BarButtonItem();
            bbProXBackup = new DevExpress.XtraBars.BarButtonItem();
            bbProXRestore = new DevExpress.XtraBars.BarButtonItem();
            bbVersion = new DevExpress.XtraBars.BarStaticItem();
            bbExplorer = new DevExpress.XtraBars.BarButtonItem();
            bbParameter = new DevExpress.XtraBars.BarButtonItem();
            bbHistory = new DevExpress.XtraBars.BarButtonItem();
            bbLanguage = new DevExpress.XtraBars.BarButtonItem();
            popLanugage = new DevExpress.XtraBars.PopupMenu(components);
            bbEnglish = new DevExpress.XtraBars.BarButtonItem();
            bbFrench = new DevExpress.XtraBars.BarButtonItem();
            bbSpanish = new DevExpress.XtraBars.BarButtonItem();
            bbGerman = new DevExpress.XtraBars.BarButtonItem();
            bbCzech = new DevExpress.XtraBars.BarButtonItem();
            bbFirmware = new DevExpress.XtraBars.BarButtonItem();
            popFirmware = new DevExpress.XtraBars.PopupMenu(components);
            bbFirmAD = new DevExpress.XtraBars.BarButtonItem();
            bbFirmBM = new DevExpress.XtraBars.BarButtonItem();
            bbFirmBMT = new DevExpress.XtraBars.BarButtonItem();
            bbFirmBPT = new DevExpress.XtraBars.BarButtonItem();
            bbFirmMD = new DevExpress.XtraBars.BarButtonItem();
            bbFirmMDT = new DevExpress.XtraBars.BarButtonItem();
            bbFirmMDTP = new DevExpress.XtraBars.BarButtonItem();
            bbADSync = new DevExpress.XtraBars.BarButtonItem();
            bbHelp = new DevExpress.XtraBars.BarButtonItem();
            bbDbBackup = new DevExpress.XtraBars.BarButtonItem();
            bbDbRestore = new DevExpress.XtraBars.BarButtonItem();
            bbXmlUpdate = new DevExpress.XtraBars.BarButtonItem();
            bbModelVersion = new DevExpress.XtraBars.BarEditItem();
            repModelVersion = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            bbUpdate = new DevExpress.XtraBars.BarButtonItem();
            bbSoftwareUpdate = new DevExpress.XtraBars.BarButtonItem();
            bbLogin = new DevExpress.XtraBars.BarButtonItem();
            bbUser = new DevExpress.XtraBars.BarButtonItem();
            bbFirmwareUpdate = new DevExpress.XtraBars.BarButtonItem();
            bbLog = new DevExpress.XtraBars.BarButtonItem();
            bbProXTime = new DevExpress.XtraBars.BarButtonItem();
            bbProXFirm = new DevExpress.XtraBars.BarButtonItem();
            rbpcTools = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            rbpParameter = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rbpgParameters = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbpgDriver = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbpMonitor = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rbpgMonitor = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbpgUtils = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbpgData = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbpcDevice = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            rbpSetting = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rbpgSetting = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbpgSystem = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbpManager = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rbpgManagers = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbpSystem = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rbpgConnection = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbpgUserInterface = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbpgViewer = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbpgManufacturer = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbpgHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            dockManager = new DevExpress.XtraBars.Docking.DockManager(components);
            barParam = new DevExpress.XtraBars.BarManager(components);
            barParamTools = new DevExpress.XtraBars.Bar();
            bbParamBackup = new DevExpress.XtraBars.BarButtonItem();
            bbParamRestore = new DevExpress.XtraBars.BarButtonItem();
            bbParamSave = new DevExpress.XtraBars.BarButtonItem();
            bbParamOpen = new DevExpress.XtraBars.BarButtonItem();
            bbParamDelete = new DevExpress.XtraBars.BarButtonItem();
            bbParamImport = new DevExpress.XtraBars.BarButtonItem();
            bbParamExport = new DevExpress.XtraBars.BarButtonItem();
            bbParamCompare = new DevExpress.XtraBars.BarButtonItem();
            bar3 = new DevExpress.XtraBars.Bar();
            bbParamStatus = new DevExpress.XtraBars.BarEditItem();
            repParamStatus = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            dockPanelParam = new DevExpress.XtraBars.Docking.ControlContainer();
            gcParams = new DevExpress.XtraGrid.GridControl();
            gvParams = new DevExpress.XtraGrid.Views.Grid.GridView();
            colParamDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colParamTime = new DevExpress.XtraGrid.Columns.GridColumn();
            colParamVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            colParamXml = new DevExpress.XtraGrid.Columns.GridColumn();
            dockExplorer = new DevExpress.XtraBars.Docking.DockPanel();
            dockPanelExplorer = new DevExpress.XtraBars.Docking.ControlContainer();
            treeExplorer = new DevExpress.XtraTreeList.TreeList();
            colExplorerProgress = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            repExplorerProgress = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            colExplorerState = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            repExplorerState = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            colExplorerName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barExplorer = new DevExpress.XtraBars.BarManager(components);
            barExplorerTools = new DevExpress.XtraBars.Bar();
            bbCreateGroup = new DevExpress.XtraBars.BarButtonItem();
            bbDeleteGroup = new DevExpress.XtraBars.BarButtonItem();
            bbEditGroup = new DevExpress.XtraBars.BarButtonItem();
            bbCreateTool = new DevExpress.XtraBars.BarButtonItem();
            bbDeleteTool = new DevExpress.XtraBars.BarButtonItem();
            bbEditTool = new DevExpress.XtraBars.BarButtonItem();
            bbExplorerSearch = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            dockParam = new DevExpress.XtraBars.Docking.DockPanel();
            dockHistory = new DevExpress.XtraBars.Docking.DockPanel();
            dockPanelHistory = new DevExpress.XtraBars.Docking.ControlContainer();
            gcHistory = new DevExpress.XtraGrid.GridControl();
            gvHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            colHistoryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colHistoryTime = new DevExpress.XtraGrid.Columns.GridColumn();
            colHistoryAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            colHistoryPage = new DevExpress.XtraGrid.Columns.GridColumn();
            colHistoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            repHistoryName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            colHistoryBefor = new DevExpress.XtraGrid.Columns.GridColumn();
            colHistoryAfter = new DevExpress.XtraGrid.Columns.GridColumn();
            colHistoryUser = new DevExpress.XtraGrid.Columns.GridColumn();
            barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            barHistory = new DevExpress.XtraBars.BarManager(components);
            barHistoryTools = new DevExpress.XtraBars.Bar();
            bbHistorySave = new DevExpress.XtraBars.BarButtonItem();
            bbHistoryClear = new DevExpress.XtraBars.BarButtonItem();
            barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            docManager = new DevExpress.XtraBars.Docking2010.DocumentManager(components);
            tabbedView = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(components);
            toolTimer = new System.Windows.Forms.Timer(components);
            workTimer = new System.Windows.Forms.Timer(components);
            updateTimer = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgCollection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repModelType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popLanugage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popFirmware).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repModelVersion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dockManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barParam).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repParamStatus).BeginInit();
            dockPanelParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcParams).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvParams).BeginInit();
            dockExplorer.SuspendLayout();
            dockPanelExplorer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)treeExplorer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repExplorerProgress).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repExplorerState).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barExplorer).BeginInit();
            dockParam.SuspendLayout();
            dockHistory.SuspendLayout();
            dockPanelHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcHistory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvHistory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repHistoryName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barHistory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)docManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabbedView).BeginInit();
            SuspendLayout();
            // 
            // ribbon
            // 
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Images = imgCollection;
            ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbon.ExpandCollapseItem, bbModelType, bbModelInfo, bbConnect, bbToolSelect, bbFastening, bbInOut, bbScrewCount, bbAdvanced, bbAdvancedPlus, bbController, bbMultiSeq, bbModels, bbNetwork, bbToolModel, bbToolSerial, bbToolVersion, bbToolUsed, bbStatus, bbDrvSet, bbDriverCal, bbMonitor, bbRealTime, bbRealTimePlus, bbGraph, bbGraphAd, bbGraphBmt, bbGraphMdt, bbError, bbRemote, bbAutoCustom, bbBarcode, bbMorBackup, bbMorBackupPlus, bbProOperation, bbProInput, bbProLog, bbProBarcode, bbProNetwork, bbProShare, bbProSound, bbJobManager, bbToolManager, bbProOutput, bbLogManager, bbProXml, bbProXBackup, bbProXRestore, bbVersion, bbExplorer, bbParameter, bbHistory, bbLanguage, bbFirmware, bbADSync, bbFirmAD, bbFirmBM, bbFirmBMT, bbFirmBPT, bbFirmMD, bbFirmMDT, bbFirmMDTP, bbHelp, bbDbBackup, bbDbRestore, bbXmlUpdate, bbEnglish, bbFrench, bbSpanish, bbGerman, bbCzech, bbModelVersion, bbUpdate, bbSoftwareUpdate, bbLogin, bbUser, bbFirmwareUpdate, bbLog, bbProXTime, bbProXFirm });
            resources.ApplyResources(ribbon, "ribbon");
            ribbon.MaxItemId = 94;
            ribbon.Name = "ribbon";
            ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] { rbpcTools, rbpcDevice });
            ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { rbpSystem });
            ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repModelType, repModelVersion });
            ribbon.ShowApplicationButton = DefaultBoolean.False;
            ribbon.ShowDisplayOptionsMenuButton = DefaultBoolean.False;
            ribbon.ShowToolbarCustomizeItem = false;
            ribbon.StatusBar = ribbonStatusBar;
            ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // imgCollection
            // 
            imgCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgCollection.ImageStream")));
            imgCollection.Images.SetKeyName(0, "cancel_16x16.png");
            imgCollection.Images.SetKeyName(1, "apply_16x16.png");
            // 
            // bbModelType
            // 
            resources.ApplyResources(bbModelType, "bbModelType");
            bbModelType.Edit = repModelType;
            bbModelType.Id = 1;
            bbModelType.Name = "bbModelType";
            bbModelType.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            bbModelType.EditValueChanged += bbModelType_EditValueChanged;
            // 
            // repModelType
            // 
            repModelType.Appearance.Options.UseTextOptions = true;
            repModelType.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            repModelType.AppearanceDropDownHeader.Options.UseTextOptions = true;
            repModelType.AppearanceDropDownHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(repModelType, "repModelType");
            repModelType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repModelType.Buttons")))) });
            repModelType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(((string)(resources.GetObject("repModelType.Columns"))), ((string)(resources.GetObject("repModelType.Columns1"))), ((int)(resources.GetObject("repModelType.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repModelType.Columns3"))), ((string)(resources.GetObject("repModelType.Columns4"))), ((bool)(resources.GetObject("repModelType.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repModelType.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repModelType.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repModelType.Columns8")))), new DevExpress.XtraEditors.Controls.LookUpColumnInfo(((string)(resources.GetObject("repModelType.Columns9"))), ((string)(resources.GetObject("repModelType.Columns10"))), ((int)(resources.GetObject("repModelType.Columns11"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repModelType.Columns12"))), ((string)(resources.GetObject("repModelType.Columns13"))), ((bool)(resources.GetObject("repModelType.Columns14"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repModelType.Columns15"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repModelType.Columns16"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repModelType.Columns17")))) });
            repModelType.DisplayMember = "Desc";
            repModelType.DropDownItemHeight = 30;
            repModelType.Name = "repModelType";
            repModelType.ValueMember = "Value";
            // 
            // bbModelInfo
            // 
            resources.ApplyResources(bbModelInfo, "bbModelInfo");
            bbModelInfo.Id = 4;
            bbModelInfo.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbModelInfo.ImageOptions.Image"));
            bbModelInfo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbModelInfo.ImageOptions.LargeImage")));
            bbModelInfo.Name = "bbModelInfo";
            // 
            // bbConnect
            // 
            resources.ApplyResources(bbConnect, "bbConnect");
            bbConnect.Id = 6;
            bbConnect.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbConnect.ImageOptions.Image"));
            bbConnect.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbConnect.ImageOptions.LargeImage")));
            bbConnect.Name = "bbConnect";
            bbConnect.ItemClick += bbConnect_ItemClick;
            // 
            // bbToolSelect
            // 
            resources.ApplyResources(bbToolSelect, "bbToolSelect");
            bbToolSelect.Id = 7;
            bbToolSelect.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbToolSelect.ImageOptions.Image"));
            bbToolSelect.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbToolSelect.ImageOptions.LargeImage")));
            bbToolSelect.Name = "bbToolSelect";
            bbToolSelect.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            bbToolSelect.ItemClick += bbToolSelect_ItemClick;
            // 
            // bbFastening
            // 
            resources.ApplyResources(bbFastening, "bbFastening");
            bbFastening.Id = 8;
            bbFastening.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbFastening.ImageOptions.Image"));
            bbFastening.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbFastening.ImageOptions.LargeImage")));
            bbFastening.Name = "bbFastening";
            bbFastening.Tag = "Fastening";
            // 
            // bbInOut
            // 
            resources.ApplyResources(bbInOut, "bbInOut");
            bbInOut.Id = 9;
            bbInOut.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbInOut.ImageOptions.Image"));
            bbInOut.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbInOut.ImageOptions.LargeImage")));
            bbInOut.Name = "bbInOut";
            bbInOut.Tag = "InOut";
            // 
            // bbScrewCount
            // 
            resources.ApplyResources(bbScrewCount, "bbScrewCount");
            bbScrewCount.Id = 10;
            bbScrewCount.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbScrewCount.ImageOptions.Image"));
            bbScrewCount.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbScrewCount.ImageOptions.LargeImage")));
            bbScrewCount.Name = "bbScrewCount";
            bbScrewCount.Tag = "ScrewCount";
            // 
            // bbAdvanced
            // 
            resources.ApplyResources(bbAdvanced, "bbAdvanced");
            bbAdvanced.Id = 11;
            bbAdvanced.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbAdvanced.ImageOptions.Image"));
            bbAdvanced.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbAdvanced.ImageOptions.LargeImage")));
            bbAdvanced.Name = "bbAdvanced";
            bbAdvanced.Tag = "Advanced";
            // 
            // bbAdvancedPlus
            // 
            resources.ApplyResources(bbAdvancedPlus, "bbAdvancedPlus");
            bbAdvancedPlus.Id = 12;
            bbAdvancedPlus.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbAdvancedPlus.ImageOptions.Image"));
            bbAdvancedPlus.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbAdvancedPlus.ImageOptions.LargeImage")));
            bbAdvancedPlus.Name = "bbAdvancedPlus";
            bbAdvancedPlus.Tag = "AdvancedPlus";
            // 
            // bbController
            // 
            resources.ApplyResources(bbController, "bbController");
            bbController.Id = 13;
            bbController.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbController.ImageOptions.Image"));
            bbController.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbController.ImageOptions.LargeImage")));
            bbController.Name = "bbController";
            bbController.Tag = "Controller";
            // 
            // bbMultiSeq
            // 
            resources.ApplyResources(bbMultiSeq, "bbMultiSeq");
            bbMultiSeq.Id = 14;
            bbMultiSeq.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbMultiSeq.ImageOptions.Image"));
            bbMultiSeq.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbMultiSeq.ImageOptions.LargeImage")));
            bbMultiSeq.Name = "bbMultiSeq";
            bbMultiSeq.Tag = "MultiSeq";
            // 
            // bbModels
            // 
            resources.ApplyResources(bbModels, "bbModels");
            bbModels.Id = 15;
            bbModels.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbModels.ImageOptions.Image"));
            bbModels.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbModels.ImageOptions.LargeImage")));
            bbModels.Name = "bbModels";
            bbModels.Tag = "Model";
            // 
            // bbNetwork
            // 
            resources.ApplyResources(bbNetwork, "bbNetwork");
            bbNetwork.Id = 16;
            bbNetwork.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbNetwork.ImageOptions.Image"));
            bbNetwork.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbNetwork.ImageOptions.LargeImage")));
            bbNetwork.Name = "bbNetwork";
            bbNetwork.Tag = "Network";
            // 
            // bbToolModel
            // 
            resources.ApplyResources(bbToolModel, "bbToolModel");
            bbToolModel.Id = 18;
            bbToolModel.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbToolModel.ImageOptions.ImageIndex")));
            bbToolModel.Name = "bbToolModel";
            bbToolModel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // bbToolSerial
            // 
            resources.ApplyResources(bbToolSerial, "bbToolSerial");
            bbToolSerial.Id = 19;
            bbToolSerial.Name = "bbToolSerial";
            // 
            // bbToolVersion
            // 
            resources.ApplyResources(bbToolVersion, "bbToolVersion");
            bbToolVersion.Id = 20;
            bbToolVersion.Name = "bbToolVersion";
            // 
            // bbToolUsed
            // 
            resources.ApplyResources(bbToolUsed, "bbToolUsed");
            bbToolUsed.Id = 21;
            bbToolUsed.Name = "bbToolUsed";
            bbToolUsed.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bbStatus
            // 
            bbStatus.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            bbStatus.Id = 22;
            bbStatus.Name = "bbStatus";
            // 
            // bbDrvSet
            // 
            resources.ApplyResources(bbDrvSet, "bbDrvSet");
            bbDrvSet.Id = 23;
            bbDrvSet.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbDrvSet.ImageOptions.Image"));
            bbDrvSet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbDrvSet.ImageOptions.LargeImage")));
            bbDrvSet.Name = "bbDrvSet";
            bbDrvSet.Tag = "DriverSet";
            // 
            // bbDriverCal
            // 
            resources.ApplyResources(bbDriverCal, "bbDriverCal");
            bbDriverCal.Id = 24;
            bbDriverCal.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbDriverCal.ImageOptions.Image"));
            bbDriverCal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbDriverCal.ImageOptions.LargeImage")));
            bbDriverCal.Name = "bbDriverCal";
            bbDriverCal.Tag = "DriverCal";
            // 
            // bbMonitor
            // 
            bbMonitor.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(bbMonitor, "bbMonitor");
            bbMonitor.Id = 25;
            bbMonitor.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbMonitor.ImageOptions.Image"));
            bbMonitor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbMonitor.ImageOptions.LargeImage")));
            bbMonitor.ItemAppearance.Normal.BackColor = System.Drawing.Color.DarkOrange;
            bbMonitor.ItemAppearance.Normal.Options.UseBackColor = true;
            bbMonitor.Name = "bbMonitor";
            bbMonitor.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            bbMonitor.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bbRealTime
            // 
            resources.ApplyResources(bbRealTime, "bbRealTime");
            bbRealTime.Id = 26;
            bbRealTime.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbRealTime.ImageOptions.Image"));
            bbRealTime.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbRealTime.ImageOptions.LargeImage")));
            bbRealTime.Name = "bbRealTime";
            bbRealTime.Tag = "RealTime";
            // 
            // bbRealTimePlus
            // 
            resources.ApplyResources(bbRealTimePlus, "bbRealTimePlus");
            bbRealTimePlus.Id = 27;
            bbRealTimePlus.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbRealTimePlus.ImageOptions.Image"));
            bbRealTimePlus.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbRealTimePlus.ImageOptions.LargeImage")));
            bbRealTimePlus.Name = "bbRealTimePlus";
            bbRealTimePlus.Tag = "RealTimePlus";
            // 
            // bbGraph
            // 
            resources.ApplyResources(bbGraph, "bbGraph");
            bbGraph.Id = 28;
            bbGraph.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbGraph.ImageOptions.Image"));
            bbGraph.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbGraph.ImageOptions.LargeImage")));
            bbGraph.Name = "bbGraph";
            bbGraph.Tag = "Graph";
            // 
            // bbGraphAd
            // 
            resources.ApplyResources(bbGraphAd, "bbGraphAd");
            bbGraphAd.Id = 29;
            bbGraphAd.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbGraphAd.ImageOptions.Image"));
            bbGraphAd.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbGraphAd.ImageOptions.LargeImage")));
            bbGraphAd.Name = "bbGraphAd";
            bbGraphAd.Tag = "GraphAd";
            // 
            // bbGraphBmt
            // 
            resources.ApplyResources(bbGraphBmt, "bbGraphBmt");
            bbGraphBmt.Id = 30;
            bbGraphBmt.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbGraphBmt.ImageOptions.Image"));
            bbGraphBmt.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbGraphBmt.ImageOptions.LargeImage")));
            bbGraphBmt.Name = "bbGraphBmt";
            bbGraphBmt.Tag = "GraphBmt";
            // 
            // bbGraphMdt
            // 
            resources.ApplyResources(bbGraphMdt, "bbGraphMdt");
            bbGraphMdt.Id = 31;
            bbGraphMdt.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbGraphMdt.ImageOptions.Image"));
            bbGraphMdt.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbGraphMdt.ImageOptions.LargeImage")));
            bbGraphMdt.Name = "bbGraphMdt";
            bbGraphMdt.Tag = "GraphMdt";
            // 
            // bbError
            // 
            resources.ApplyResources(bbError, "bbError");
            bbError.Id = 32;
            bbError.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbError.ImageOptions.Image"));
            bbError.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbError.ImageOptions.LargeImage")));
            bbError.Name = "bbError";
            bbError.Tag = "Error";
            // 
            // bbRemote
            // 
            resources.ApplyResources(bbRemote, "bbRemote");
            bbRemote.Id = 33;
            bbRemote.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbRemote.ImageOptions.Image"));
            bbRemote.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbRemote.ImageOptions.LargeImage")));
            bbRemote.Name = "bbRemote";
            bbRemote.Tag = "Remote";
            // 
            // bbAutoCustom
            // 
            resources.ApplyResources(bbAutoCustom, "bbAutoCustom");
            bbAutoCustom.Id = 34;
            bbAutoCustom.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbAutoCustom.ImageOptions.Image"));
            bbAutoCustom.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbAutoCustom.ImageOptions.LargeImage")));
            bbAutoCustom.Name = "bbAutoCustom";
            bbAutoCustom.Tag = "AutoCustom";
            // 
            // bbBarcode
            // 
            resources.ApplyResources(bbBarcode, "bbBarcode");
            bbBarcode.Id = 35;
            bbBarcode.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbBarcode.ImageOptions.Image"));
            bbBarcode.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbBarcode.ImageOptions.LargeImage")));
            bbBarcode.Name = "bbBarcode";
            bbBarcode.Tag = "Barcode";
            // 
            // bbMorBackup
            // 
            resources.ApplyResources(bbMorBackup, "bbMorBackup");
            bbMorBackup.Id = 36;
            bbMorBackup.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbMorBackup.ImageOptions.Image"));
            bbMorBackup.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbMorBackup.ImageOptions.LargeImage")));
            bbMorBackup.Name = "bbMorBackup";
            bbMorBackup.Tag = "MorBackup";
            // 
            // bbMorBackupPlus
            // 
            resources.ApplyResources(bbMorBackupPlus, "bbMorBackupPlus");
            bbMorBackupPlus.Id = 37;
            bbMorBackupPlus.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbMorBackupPlus.ImageOptions.Image"));
            bbMorBackupPlus.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbMorBackupPlus.ImageOptions.LargeImage")));
            bbMorBackupPlus.Name = "bbMorBackupPlus";
            bbMorBackupPlus.Tag = "MorBackupPlus";
            // 
            // bbProOperation
            // 
            resources.ApplyResources(bbProOperation, "bbProOperation");
            bbProOperation.Id = 38;
            bbProOperation.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbProOperation.ImageOptions.Image"));
            bbProOperation.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbProOperation.ImageOptions.LargeImage")));
            bbProOperation.Name = "bbProOperation";
            bbProOperation.Tag = "SetManager";
            // 
            // bbProInput
            // 
            resources.ApplyResources(bbProInput, "bbProInput");
            bbProInput.Id = 39;
            bbProInput.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbProInput.ImageOptions.Image"));
            bbProInput.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbProInput.ImageOptions.LargeImage")));
            bbProInput.Name = "bbProInput";
            bbProInput.Tag = "SetManager";
            // 
            // bbProLog
            // 
            resources.ApplyResources(bbProLog, "bbProLog");
            bbProLog.Id = 40;
            bbProLog.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbProLog.ImageOptions.Image"));
            bbProLog.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbProLog.ImageOptions.LargeImage")));
            bbProLog.Name = "bbProLog";
            bbProLog.Tag = "SetManager";
            // 
            // bbProBarcode
            // 
            resources.ApplyResources(bbProBarcode, "bbProBarcode");
            bbProBarcode.Id = 41;
            bbProBarcode.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbProBarcode.ImageOptions.Image"));
            bbProBarcode.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbProBarcode.ImageOptions.LargeImage")));
            bbProBarcode.Name = "bbProBarcode";
            bbProBarcode.Tag = "SetManager";
            // 
            // bbProNetwork
            // 
            resources.ApplyResources(bbProNetwork, "bbProNetwork");
            bbProNetwork.Id = 42;
            bbProNetwork.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbProNetwork.ImageOptions.Image"));
            bbProNetwork.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbProNetwork.ImageOptions.LargeImage")));
            bbProNetwork.Name = "bbProNetwork";
            bbProNetwork.Tag = "SetManager";
            // 
            // bbProShare
            // 
            resources.ApplyResources(bbProShare, "bbProShare");
            bbProShare.Id = 43;
            bbProShare.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbProShare.ImageOptions.Image"));
            bbProShare.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbProShare.ImageOptions.LargeImage")));
            bbProShare.Name = "bbProShare";
            bbProShare.Tag = "SetManager";
            // 
            // bbProSound
            // 
            resources.ApplyResources(bbProSound, "bbProSound");
            bbProSound.Id = 45;
            bbProSound.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbProSound.ImageOptions.Image"));
            bbProSound.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbProSound.ImageOptions.LargeImage")));
            bbProSound.Name = "bbProSound";
            bbProSound.Tag = "SetManager";
            // 
            // bbJobManager
            // 
            resources.ApplyResources(bbJobManager, "bbJobManager");
            bbJobManager.Id = 47;
            bbJobManager.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbJobManager.ImageOptions.Image"));
            bbJobManager.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbJobManager.ImageOptions.LargeImage")));
            bbJobManager.Name = "bbJobManager";
            bbJobManager.Tag = "JobManager";
            // 
            // bbToolManager
            // 
            resources.ApplyResources(bbToolManager, "bbToolManager");
            bbToolManager.Id = 50;
            bbToolManager.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbToolManager.ImageOptions.Image"));
            bbToolManager.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbToolManager.ImageOptions.LargeImage")));
            bbToolManager.Name = "bbToolManager";
            bbToolManager.Tag = "ToolManager";
            // 
            // bbProOutput
            // 
            resources.ApplyResources(bbProOutput, "bbProOutput");
            bbProOutput.Id = 51;
            bbProOutput.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbProOutput.ImageOptions.Image"));
            bbProOutput.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbProOutput.ImageOptions.LargeImage")));
            bbProOutput.Name = "bbProOutput";
            bbProOutput.Tag = "SetManager";
            // 
            // bbLogManager
            // 
            resources.ApplyResources(bbLogManager, "bbLogManager");
            bbLogManager.Id = 52;
            bbLogManager.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbLogManager.ImageOptions.Image"));
            bbLogManager.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbLogManager.ImageOptions.LargeImage")));
            bbLogManager.Name = "bbLogManager";
            bbLogManager.Tag = "LogManager";
            // 
            // bbProXml
            // 
            resources.ApplyResources(bbProXml, "bbProXml");
            bbProXml.Id = 53;
            bbProXml.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbProXml.ImageOptions.Image"));
            bbProXml.Name = "bbProXml";
            bbProXml.Tag = "XmlManager";
            // 
            // bbProXBackup
            // 
            resources.ApplyResources(bbProXBackup, "bbProXBackup");
            bbProXBackup.Id = 54;
            bbProXBackup.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbProXBackup.ImageOptions.Image"));
            bbProXBackup.Name = "bbProXBackup";
            bbProXBackup.ItemClick += bbParaMonProX_ItemClick;
            // 
            // bbProXRestore
            // 
            resources.ApplyResources(bbProXRestore, "bbProXRestore");
            bbProXRestore.Id = 55;
            bbProXRestore.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbProXRestore.ImageOptions.Image"));
            bbProXRestore.Name = "bbProXRestore";
            bbProXRestore.ItemClick += bbParaMonProX_ItemClick;
            // 
            // bbVersion
            // 
            bbVersion.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(bbVersion, "bbVersion");
            bbVersion.Id = 56;
            bbVersion.Name = "bbVersion";
            // 
            // bbExplorer
            // 
            resources.ApplyResources(bbExplorer, "bbExplorer");
            bbExplorer.Id = 57;
            bbExplorer.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbExplorer.ImageOptions.Image"));
            bbExplorer.Name = "bbExplorer";
            bbExplorer.ItemClick += bbViewPanel_ItemClick;
            // 
            // bbParameter
            // 
            resources.ApplyResources(bbParameter, "bbParameter");
            bbParameter.Id = 58;
            bbParameter.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbParameter.ImageOptions.Image"));
            bbParameter.Name = "bbParameter";
            bbParameter.ItemClick += bbViewPanel_ItemClick;
            // 
            // bbHistory
            // 
            resources.ApplyResources(bbHistory, "bbHistory");
            bbHistory.Id = 59;
            bbHistory.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbHistory.ImageOptions.Image"));
            bbHistory.Name = "bbHistory";
            bbHistory.ItemClick += bbViewPanel_ItemClick;
            // 
            // bbLanguage
            // 
            bbLanguage.ActAsDropDown = true;
            bbLanguage.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(bbLanguage, "bbLanguage");
            bbLanguage.DropDownControl = popLanugage;
            bbLanguage.Id = 61;
            bbLanguage.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbLanguage.ImageOptions.Image"));
            bbLanguage.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbLanguage.ImageOptions.LargeImage")));
            bbLanguage.Name = "bbLanguage";
            // 
            // popLanugage
            // 
            popLanugage.ItemLinks.Add(bbEnglish);
            popLanugage.ItemLinks.Add(bbFrench);
            popLanugage.ItemLinks.Add(bbSpanish);
            popLanugage.ItemLinks.Add(bbGerman);
            popLanugage.ItemLinks.Add(bbCzech);
            popLanugage.Name = "popLanugage";
            popLanugage.Ribbon = ribbon;
            // 
            // bbEnglish
            // 
            resources.ApplyResources(bbEnglish, "bbEnglish");
            bbEnglish.Id = 75;
            bbEnglish.Name = "bbEnglish";
            bbEnglish.ItemClick += bbOptions_ItemClick;
            // 
            // bbFrench
            // 
            resources.ApplyResources(bbFrench, "bbFrench");
            bbFrench.Id = 76;
            bbFrench.Name = "bbFrench";
            bbFrench.ItemClick += bbOptions_ItemClick;
            // 
            // bbSpanish
            // 
            resources.ApplyResources(bbSpanish, "bbSpanish");
            bbSpanish.Id = 77;
            bbSpanish.Name = "bbSpanish";
            bbSpanish.ItemClick += bbOptions_ItemClick;
            // 
            // bbGerman
            // 
            resources.ApplyResources(bbGerman, "bbGerman");
            bbGerman.Id = 78;
            bbGerman.Name = "bbGerman";
            bbGerman.ItemClick += bbOptions_ItemClick;
            // 
            // bbCzech
            // 
            resources.ApplyResources(bbCzech, "bbCzech");
            bbCzech.Id = 79;
            bbCzech.Name = "bbCzech";
            bbCzech.ItemClick += bbOptions_ItemClick;
            // 
            // bbFirmware
            // 
            bbFirmware.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(bbFirmware, "bbFirmware");
            bbFirmware.DropDownControl = popFirmware;
            bbFirmware.Id = 62;
            bbFirmware.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbFirmware.ImageOptions.Image"));
            bbFirmware.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbFirmware.ImageOptions.LargeImage")));
            bbFirmware.Name = "bbFirmware";
            bbFirmware.ItemClick += bbUpdate_ItemClick;
            // 
            // popFirmware
            // 
            popFirmware.ItemLinks.Add(bbFirmAD);
            popFirmware.ItemLinks.Add(bbFirmBM);
            popFirmware.ItemLinks.Add(bbFirmBMT);
            popFirmware.ItemLinks.Add(bbFirmBPT);
            popFirmware.ItemLinks.Add(bbFirmMD);
            popFirmware.ItemLinks.Add(bbFirmMDT);
            popFirmware.ItemLinks.Add(bbFirmMDTP);
            popFirmware.Name = "popFirmware";
            popFirmware.Ribbon = ribbon;
            // 
            // bbFirmAD
            // 
            resources.ApplyResources(bbFirmAD, "bbFirmAD");
            bbFirmAD.Id = 64;
            bbFirmAD.Name = "bbFirmAD";
            bbFirmAD.ItemClick += bbExtension_ItemClick;
            // 
            // bbFirmBM
            // 
            resources.ApplyResources(bbFirmBM, "bbFirmBM");
            bbFirmBM.Id = 65;
            bbFirmBM.Name = "bbFirmBM";
            bbFirmBM.ItemClick += bbExtension_ItemClick;
            // 
            // bbFirmBMT
            // 
            resources.ApplyResources(bbFirmBMT, "bbFirmBMT");
            bbFirmBMT.Id = 66;
            bbFirmBMT.Name = "bbFirmBMT";
            bbFirmBMT.ItemClick += bbExtension_ItemClick;
            // 
            // bbFirmBPT
            // 
            resources.ApplyResources(bbFirmBPT, "bbFirmBPT");
            bbFirmBPT.Id = 67;
            bbFirmBPT.Name = "bbFirmBPT";
            bbFirmBPT.ItemClick += bbExtension_ItemClick;
            // 
            // bbFirmMD
            // 
            resources.ApplyResources(bbFirmMD, "bbFirmMD");
            bbFirmMD.Id = 68;
            bbFirmMD.Name = "bbFirmMD";
            bbFirmMD.ItemClick += bbExtension_ItemClick;
            // 
            // bbFirmMDT
            // 
            resources.ApplyResources(bbFirmMDT, "bbFirmMDT");
            bbFirmMDT.Id = 69;
            bbFirmMDT.Name = "bbFirmMDT";
            bbFirmMDT.ItemClick += bbExtension_ItemClick;
            // 
            // bbFirmMDTP
            // 
            resources.ApplyResources(bbFirmMDTP, "bbFirmMDTP");
            bbFirmMDTP.Id = 70;
            bbFirmMDTP.Name = "bbFirmMDTP";
            bbFirmMDTP.ItemClick += bbExtension_ItemClick;
            // 
            // bbADSync
            // 
            resources.ApplyResources(bbADSync, "bbADSync");
            bbADSync.Id = 63;
            bbADSync.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbADSync.ImageOptions.Image"));
            bbADSync.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbADSync.ImageOptions.LargeImage")));
            bbADSync.Name = "bbADSync";
            bbADSync.ItemClick += bbExtension_ItemClick;
            // 
            // bbHelp
            // 
            resources.ApplyResources(bbHelp, "bbHelp");
            bbHelp.Id = 71;
            bbHelp.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbHelp.ImageOptions.Image"));
            bbHelp.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbHelp.ImageOptions.LargeImage")));
            bbHelp.Name = "bbHelp";
            bbHelp.ItemClick += bbHelp_ItemClick;
            // 
            // bbDbBackup
            // 
            resources.ApplyResources(bbDbBackup, "bbDbBackup");
            bbDbBackup.Id = 72;
            bbDbBackup.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbDbBackup.ImageOptions.Image"));
            bbDbBackup.Name = "bbDbBackup";
            bbDbBackup.ItemClick += bbDatabase_ItemClick;
            // 
            // bbDbRestore
            // 
            resources.ApplyResources(bbDbRestore, "bbDbRestore");
            bbDbRestore.Id = 73;
            bbDbRestore.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbDbRestore.ImageOptions.Image"));
            bbDbRestore.Name = "bbDbRestore";
            bbDbRestore.ItemClick += bbDatabase_ItemClick;
            // 
            // bbXmlUpdate
            // 
            resources.ApplyResources(bbXmlUpdate, "bbXmlUpdate");
            bbXmlUpdate.Id = 74;
            bbXmlUpdate.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbXmlUpdate.ImageOptions.Image"));
            bbXmlUpdate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbXmlUpdate.ImageOptions.LargeImage")));
            bbXmlUpdate.Name = "bbXmlUpdate";
            bbXmlUpdate.ItemClick += bbExtension_ItemClick;
            // 
            // bbModelVersion
            // 
            resources.ApplyResources(bbModelVersion, "bbModelVersion");
            bbModelVersion.Edit = repModelVersion;
            bbModelVersion.EditHeight = 25;
            bbModelVersion.Id = 81;
            bbModelVersion.Name = "bbModelVersion";
            bbModelVersion.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            bbModelVersion.EditValueChanged += bbModelVersion_EditValueChanged;
            // 
            // repModelVersion
            // 
            repModelVersion.Appearance.Options.UseTextOptions = true;
            repModelVersion.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            repModelVersion.AppearanceDropDownHeader.Options.UseTextOptions = true;
            repModelVersion.AppearanceDropDownHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(repModelVersion, "repModelVersion");
            repModelVersion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repModelVersion.Buttons")))) });
            repModelVersion.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(((string)(resources.GetObject("repModelVersion.Columns"))), ((string)(resources.GetObject("repModelVersion.Columns1"))), ((int)(resources.GetObject("repModelVersion.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repModelVersion.Columns3"))), ((string)(resources.GetObject("repModelVersion.Columns4"))), ((bool)(resources.GetObject("repModelVersion.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repModelVersion.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repModelVersion.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repModelVersion.Columns8")))), new DevExpress.XtraEditors.Controls.LookUpColumnInfo(((string)(resources.GetObject("repModelVersion.Columns9"))), ((string)(resources.GetObject("repModelVersion.Columns10"))), ((int)(resources.GetObject("repModelVersion.Columns11"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repModelVersion.Columns12"))), ((string)(resources.GetObject("repModelVersion.Columns13"))), ((bool)(resources.GetObject("repModelVersion.Columns14"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repModelVersion.Columns15"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repModelVersion.Columns16"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repModelVersion.Columns17")))) });
            repModelVersion.DropDownItemHeight = 30;
            repModelVersion.KeyMember = "Version";
            repModelVersion.Name = "repModelVersion";
            repModelVersion.ValueMember = "Version";
            repModelVersion.CustomDisplayText += repModelVersion_CustomDisplayText;
            // 
            // bbUpdate
            // 
            resources.ApplyResources(bbUpdate, "bbUpdate");
            bbUpdate.Id = 85;
            bbUpdate.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbUpdate.ImageOptions.Image"));
            bbUpdate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbUpdate.ImageOptions.LargeImage")));
            bbUpdate.Name = "bbUpdate";
            bbUpdate.ItemClick += bbUpdate_ItemClick;
            // 
            // bbSoftwareUpdate
            // 
            bbSoftwareUpdate.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            bbSoftwareUpdate.Id = 87;
            bbSoftwareUpdate.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbSoftwareUpdate.ImageOptions.Image"));
            bbSoftwareUpdate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbSoftwareUpdate.ImageOptions.LargeImage")));
            bbSoftwareUpdate.Name = "bbSoftwareUpdate";
            resources.ApplyResources(bbSoftwareUpdate, "bbSoftwareUpdate");
            bbSoftwareUpdate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            bbSoftwareUpdate.VisibleInSearchMenu = false;
            bbSoftwareUpdate.ItemClick += bbUpdate_ItemClick;
            // 
            // bbLogin
            // 
            resources.ApplyResources(bbLogin, "bbLogin");
            bbLogin.Id = 88;
            bbLogin.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbLogin.ImageOptions.Image"));
            bbLogin.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbLogin.ImageOptions.LargeImage")));
            bbLogin.Name = "bbLogin";
            bbLogin.ItemClick += bbOptions_ItemClick;
            // 
            // bbUser
            // 
            resources.ApplyResources(bbUser, "bbUser");
            bbUser.Enabled = false;
            bbUser.Id = 89;
            bbUser.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbUser.ImageOptions.Image"));
            bbUser.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbUser.ImageOptions.LargeImage")));
            bbUser.Name = "bbUser";
            bbUser.ItemClick += bbOptions_ItemClick;
            // 
            // bbFirmwareUpdate
            // 
            bbFirmwareUpdate.Id = 90;
            bbFirmwareUpdate.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbFirmwareUpdate.ImageOptions.Image"));
            bbFirmwareUpdate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbFirmwareUpdate.ImageOptions.LargeImage")));
            bbFirmwareUpdate.Name = "bbFirmwareUpdate";
            resources.ApplyResources(bbFirmwareUpdate, "bbFirmwareUpdate");
            bbFirmwareUpdate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            bbFirmwareUpdate.VisibleInSearchMenu = false;
            bbFirmwareUpdate.ItemClick += bbUpdate_ItemClick;
            // 
            // bbLog
            // 
            bbLog.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            bbLog.Id = 91;
            bbLog.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbLog.ImageOptions.Image"));
            bbLog.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbLog.ImageOptions.LargeImage")));
            bbLog.Name = "bbLog";
            resources.ApplyResources(bbLog, "bbLog");
            bbLog.VisibleInSearchMenu = false;
            bbLog.ItemClick += bbLog_ItemClick;
            // 
            // bbProXTime
            // 
            resources.ApplyResources(bbProXTime, "bbProXTime");
            bbProXTime.Id = 92;
            bbProXTime.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbProXTime.ImageOptions.Image"));
            bbProXTime.Name = "bbProXTime";
            bbProXTime.ItemClick += bbParaMonProX_ItemClick;
            // 
            // bbProXFirm
            // 
            resources.ApplyResources(bbProXFirm, "bbProXFirm");
            bbProXFirm.Id = 93;
            bbProXFirm.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbProXFirm.ImageOptions.Image"));
            bbProXFirm.Name = "bbProXFirm";
            bbProXFirm.ItemClick += bbParaMonProX_ItemClick;
            // 
            // rbpcTools
            // 
            rbpcTools.Appearance.BackColor = System.Drawing.Color.ForestGreen;
            rbpcTools.Appearance.Options.UseBackColor = true;
            rbpcTools.AutoStretchPageHeaders = true;
            rbpcTools.Name = "rbpcTools";
            rbpcTools.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { rbpParameter, rbpMonitor });
            resources.ApplyResources(rbpcTools, "rbpcTools");
            // 
            // rbpParameter
            // 
            rbpParameter.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { rbpgParameters, rbpgDriver });
            rbpParameter.Name = "rbpParameter";
            resources.ApplyResources(rbpParameter, "rbpParameter");
            // 
            // rbpgParameters
            // 
            rbpgParameters.AllowTextClipping = false;
            rbpgParameters.ItemLinks.Add(bbFastening);
            rbpgParameters.ItemLinks.Add(bbInOut);
            rbpgParameters.ItemLinks.Add(bbScrewCount);
            rbpgParameters.ItemLinks.Add(bbAdvanced);
            rbpgParameters.ItemLinks.Add(bbAdvancedPlus);
            rbpgParameters.ItemLinks.Add(bbController);
            rbpgParameters.ItemLinks.Add(bbMultiSeq);
            rbpgParameters.ItemLinks.Add(bbModels);
            rbpgParameters.ItemLinks.Add(bbNetwork);
            rbpgParameters.Name = "rbpgParameters";
            resources.ApplyResources(rbpgParameters, "rbpgParameters");
            // 
            // rbpgDriver
            // 
            rbpgDriver.AllowTextClipping = false;
            rbpgDriver.ItemLinks.Add(bbDrvSet);
            rbpgDriver.ItemLinks.Add(bbDriverCal);
            rbpgDriver.Name = "rbpgDriver";
            resources.ApplyResources(rbpgDriver, "rbpgDriver");
            // 
            // rbpMonitor
            // 
            rbpMonitor.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { rbpgMonitor, rbpgUtils, rbpgData });
            rbpMonitor.Name = "rbpMonitor";
            resources.ApplyResources(rbpMonitor, "rbpMonitor");
            // 
            // rbpgMonitor
            // 
            rbpgMonitor.AllowTextClipping = false;
            rbpgMonitor.ItemLinks.Add(bbRealTime);
            rbpgMonitor.ItemLinks.Add(bbRealTimePlus);
            rbpgMonitor.ItemLinks.Add(bbGraph);
            rbpgMonitor.ItemLinks.Add(bbGraphAd);
            rbpgMonitor.ItemLinks.Add(bbGraphBmt);
            rbpgMonitor.ItemLinks.Add(bbGraphMdt);
            rbpgMonitor.ItemLinks.Add(bbError);
            rbpgMonitor.Name = "rbpgMonitor";
            resources.ApplyResources(rbpgMonitor, "rbpgMonitor");
            // 
            // rbpgUtils
            // 
            rbpgUtils.AllowTextClipping = false;
            rbpgUtils.ItemLinks.Add(bbRemote);
            rbpgUtils.ItemLinks.Add(bbAutoCustom);
            rbpgUtils.ItemLinks.Add(bbBarcode);
            rbpgUtils.Name = "rbpgUtils";
            resources.ApplyResources(rbpgUtils, "rbpgUtils");
            // 
            // rbpgData
            // 
            rbpgData.AllowTextClipping = false;
            rbpgData.ItemLinks.Add(bbMorBackup);
            rbpgData.ItemLinks.Add(bbMorBackupPlus);
            rbpgData.Name = "rbpgData";
            resources.ApplyResources(rbpgData, "rbpgData");
            // 
            // rbpcDevice
            // 
            rbpcDevice.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            rbpcDevice.Appearance.Options.UseBackColor = true;
            rbpcDevice.AutoStretchPageHeaders = true;
            rbpcDevice.Name = "rbpcDevice";
            rbpcDevice.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { rbpSetting, rbpManager });
            resources.ApplyResources(rbpcDevice, "rbpcDevice");
            // 
            // rbpSetting
            // 
            rbpSetting.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { rbpgSetting, rbpgSystem });
            rbpSetting.Name = "rbpSetting";
            resources.ApplyResources(rbpSetting, "rbpSetting");
            // 
            // rbpgSetting
            // 
            rbpgSetting.AllowTextClipping = false;
            rbpgSetting.ItemLinks.Add(bbProOperation);
            rbpgSetting.ItemLinks.Add(bbProInput);
            rbpgSetting.ItemLinks.Add(bbProOutput);
            rbpgSetting.ItemLinks.Add(bbProLog);
            rbpgSetting.ItemLinks.Add(bbProBarcode);
            rbpgSetting.ItemLinks.Add(bbProNetwork);
            rbpgSetting.ItemLinks.Add(bbProShare);
            rbpgSetting.ItemLinks.Add(bbProSound);
            rbpgSetting.Name = "rbpgSetting";
            resources.ApplyResources(rbpgSetting, "rbpgSetting");
            // 
            // rbpgSystem
            // 
            rbpgSystem.ItemLinks.Add(bbProXTime);
            rbpgSystem.ItemLinks.Add(bbProXFirm);
            rbpgSystem.ItemLinks.Add(bbProXml);
            rbpgSystem.ItemLinks.Add(bbProXBackup, true);
            rbpgSystem.ItemLinks.Add(bbProXRestore);
            rbpgSystem.Name = "rbpgSystem";
            resources.ApplyResources(rbpgSystem, "rbpgSystem");
            // 
            // rbpManager
            // 
            rbpManager.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { rbpgManagers });
            rbpManager.Name = "rbpManager";
            resources.ApplyResources(rbpManager, "rbpManager");
            // 
            // rbpgManagers
            // 
            rbpgManagers.AllowTextClipping = false;
            rbpgManagers.ItemLinks.Add(bbToolManager);
            rbpgManagers.ItemLinks.Add(bbJobManager);
            rbpgManagers.ItemLinks.Add(bbLogManager);
            rbpgManagers.Name = "rbpgManagers";
            resources.ApplyResources(rbpgManagers, "rbpgManagers");
            // 
            // rbpSystem
            // 
            rbpSystem.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { rbpgConnection, rbpgUserInterface, rbpgViewer, rbpgManufacturer, rbpgHelp });
            rbpSystem.Name = "rbpSystem";
            resources.ApplyResources(rbpSystem, "rbpSystem");
            // 
            // rbpgConnection
            // 
            rbpgConnection.ItemLinks.Add(bbConnect);
            rbpgConnection.ItemLinks.Add(bbToolSelect);
            rbpgConnection.Name = "rbpgConnection";
            resources.ApplyResources(rbpgConnection, "rbpgConnection");
            // 
            // rbpgUserInterface
            // 
            rbpgUserInterface.ItemLinks.Add(bbModelInfo);
            rbpgUserInterface.ItemLinks.Add(bbModelType);
            rbpgUserInterface.ItemLinks.Add(bbModelVersion);
            rbpgUserInterface.ItemLinks.Add(bbLogin, true);
            rbpgUserInterface.ItemLinks.Add(bbUser);
            rbpgUserInterface.ItemLinks.Add(bbLanguage, true);
            rbpgUserInterface.Name = "rbpgUserInterface";
            resources.ApplyResources(rbpgUserInterface, "rbpgUserInterface");
            // 
            // rbpgViewer
            // 
            rbpgViewer.ItemLinks.Add(bbExplorer);
            rbpgViewer.ItemLinks.Add(bbParameter);
            rbpgViewer.ItemLinks.Add(bbHistory);
            rbpgViewer.ItemLinks.Add(bbDbBackup, true);
            rbpgViewer.ItemLinks.Add(bbDbRestore);
            rbpgViewer.Name = "rbpgViewer";
            resources.ApplyResources(rbpgViewer, "rbpgViewer");
            // 
            // rbpgManufacturer
            // 
            rbpgManufacturer.ItemLinks.Add(bbFirmware);
            rbpgManufacturer.ItemLinks.Add(bbXmlUpdate);
            rbpgManufacturer.ItemLinks.Add(bbADSync);
            rbpgManufacturer.Name = "rbpgManufacturer";
            resources.ApplyResources(rbpgManufacturer, "rbpgManufacturer");
            // 
            // rbpgHelp
            // 
            rbpgHelp.ItemLinks.Add(bbHelp);
            rbpgHelp.ItemLinks.Add(bbUpdate);
            rbpgHelp.Name = "rbpgHelp";
            resources.ApplyResources(rbpgHelp, "rbpgHelp");
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.ItemLinks.Add(bbToolModel);
            ribbonStatusBar.ItemLinks.Add(bbToolSerial);
            ribbonStatusBar.ItemLinks.Add(bbToolVersion);
            ribbonStatusBar.ItemLinks.Add(bbToolUsed);
            ribbonStatusBar.ItemLinks.Add(bbFirmwareUpdate, true);
            ribbonStatusBar.ItemLinks.Add(bbMonitor);
            ribbonStatusBar.ItemLinks.Add(bbStatus);
            ribbonStatusBar.ItemLinks.Add(bbLog, true);
            ribbonStatusBar.ItemLinks.Add(bbSoftwareUpdate);
            ribbonStatusBar.ItemLinks.Add(bbVersion);
            resources.ApplyResources(ribbonStatusBar, "ribbonStatusBar");
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbon;
            // 
            // dockManager
            // 
            dockManager.Form = this;
            dockManager.MenuManager = barHistory;
            dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { dockExplorer, dockParam, dockHistory });
            dockManager.TopZIndexControls.AddRange(new string[] { "DevExpress.XtraBars.BarDockControl", "DevExpress.XtraBars.StandaloneBarDockControl", "System.Windows.Forms.StatusBar", "System.Windows.Forms.MenuStrip", "System.Windows.Forms.StatusStrip", "DevExpress.XtraBars.Ribbon.RibbonStatusBar", "DevExpress.XtraBars.Ribbon.RibbonControl", "DevExpress.XtraBars.Navigation.OfficeNavigationBar", "DevExpress.XtraBars.Navigation.TileNavPane", "DevExpress.XtraBars.TabFormControl", "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl", "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl" });
            // 
            // barParam
            // 
            barParam.AllowShowToolbarsPopup = false;
            barParam.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barParamTools, bar3 });
            barParam.DockControls.Add(barDockControl1);
            barParam.DockControls.Add(barDockControl2);
            barParam.DockControls.Add(barDockControl3);
            barParam.DockControls.Add(barDockControl4);
            barParam.DockManager = dockManager;
            barParam.Form = dockPanelParam;
            barParam.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bbParamBackup, bbParamRestore, bbParamSave, bbParamOpen, bbParamCompare, bbParamStatus, bbParamDelete, bbParamImport, bbParamExport });
            barParam.MainMenu = barParamTools;
            barParam.MaxItemId = 9;
            barParam.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repParamStatus });
            barParam.StatusBar = bar3;
            // 
            // barParamTools
            // 
            barParamTools.BarItemHorzIndent = 5;
            barParamTools.BarItemVertIndent = 5;
            barParamTools.BarName = "Tools";
            barParamTools.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            barParamTools.DockCol = 0;
            barParamTools.DockRow = 0;
            barParamTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            barParamTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bbParamBackup), new DevExpress.XtraBars.LinkPersistInfo(bbParamRestore), new DevExpress.XtraBars.LinkPersistInfo(bbParamSave, true), new DevExpress.XtraBars.LinkPersistInfo(bbParamOpen), new DevExpress.XtraBars.LinkPersistInfo(bbParamDelete, true), new DevExpress.XtraBars.LinkPersistInfo(bbParamImport), new DevExpress.XtraBars.LinkPersistInfo(bbParamExport), new DevExpress.XtraBars.LinkPersistInfo(bbParamCompare) });
            barParamTools.OptionsBar.AllowQuickCustomization = false;
            barParamTools.OptionsBar.DisableCustomization = true;
            barParamTools.OptionsBar.DrawBorder = false;
            barParamTools.OptionsBar.DrawDragBorder = false;
            barParamTools.OptionsBar.MultiLine = true;
            barParamTools.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(barParamTools, "barParamTools");
            // 
            // bbParamBackup
            // 
            resources.ApplyResources(bbParamBackup, "bbParamBackup");
            bbParamBackup.Id = 0;
            bbParamBackup.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbParamBackup.ImageOptions.Image"));
            bbParamBackup.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbParamBackup.ImageOptions.LargeImage")));
            bbParamBackup.Name = "bbParamBackup";
            bbParamBackup.Tag = "0";
            // 
            // bbParamRestore
            // 
            resources.ApplyResources(bbParamRestore, "bbParamRestore");
            bbParamRestore.Id = 1;
            bbParamRestore.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbParamRestore.ImageOptions.Image"));
            bbParamRestore.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbParamRestore.ImageOptions.LargeImage")));
            bbParamRestore.Name = "bbParamRestore";
            bbParamRestore.Tag = "1";
            // 
            // bbParamSave
            // 
            resources.ApplyResources(bbParamSave, "bbParamSave");
            bbParamSave.Id = 2;
            bbParamSave.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbParamSave.ImageOptions.Image"));
            bbParamSave.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbParamSave.ImageOptions.LargeImage")));
            bbParamSave.Name = "bbParamSave";
            bbParamSave.Tag = "2";
            // 
            // bbParamOpen
            // 
            resources.ApplyResources(bbParamOpen, "bbParamOpen");
            bbParamOpen.Id = 3;
            bbParamOpen.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbParamOpen.ImageOptions.Image"));
            bbParamOpen.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbParamOpen.ImageOptions.LargeImage")));
            bbParamOpen.Name = "bbParamOpen";
            bbParamOpen.Tag = "3";
            // 
            // bbParamDelete
            // 
            resources.ApplyResources(bbParamDelete, "bbParamDelete");
            bbParamDelete.Id = 6;
            bbParamDelete.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbParamDelete.ImageOptions.Image"));
            bbParamDelete.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbParamDelete.ImageOptions.LargeImage")));
            bbParamDelete.Name = "bbParamDelete";
            bbParamDelete.Tag = "4";
            // 
            // bbParamImport
            // 
            resources.ApplyResources(bbParamImport, "bbParamImport");
            bbParamImport.Id = 7;
            bbParamImport.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbParamImport.ImageOptions.Image"));
            bbParamImport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbParamImport.ImageOptions.LargeImage")));
            bbParamImport.Name = "bbParamImport";
            bbParamImport.Tag = "5";
            // 
            // bbParamExport
            // 
            resources.ApplyResources(bbParamExport, "bbParamExport");
            bbParamExport.Id = 8;
            bbParamExport.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbParamExport.ImageOptions.Image"));
            bbParamExport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbParamExport.ImageOptions.LargeImage")));
            bbParamExport.Name = "bbParamExport";
            bbParamExport.Tag = "6";
            // 
            // bbParamCompare
            // 
            resources.ApplyResources(bbParamCompare, "bbParamCompare");
            bbParamCompare.Id = 4;
            bbParamCompare.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbParamCompare.ImageOptions.Image"));
            bbParamCompare.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbParamCompare.ImageOptions.LargeImage")));
            bbParamCompare.Name = "bbParamCompare";
            bbParamCompare.Tag = "7";
            // 
            // bar3
            // 
            bar3.BarItemHorzIndent = 5;
            bar3.BarItemVertIndent = 10;
            bar3.BarName = "Custom 3";
            bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bbParamStatus) });
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DisableCustomization = true;
            bar3.OptionsBar.DrawBorder = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(bar3, "bar3");
            // 
            // bbParamStatus
            // 
            bbParamStatus.AutoFillWidth = true;
            resources.ApplyResources(bbParamStatus, "bbParamStatus");
            bbParamStatus.Edit = repParamStatus;
            bbParamStatus.EditHeight = 20;
            bbParamStatus.Id = 5;
            bbParamStatus.Name = "bbParamStatus";
            // 
            // repParamStatus
            // 
            repParamStatus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            repParamStatus.Name = "repParamStatus";
            repParamStatus.ReadOnly = true;
            repParamStatus.ShowTitle = true;
            // 
            // barDockControl1
            // 
            barDockControl1.CausesValidation = false;
            resources.ApplyResources(barDockControl1, "barDockControl1");
            barDockControl1.Manager = barParam;
            // 
            // barDockControl2
            // 
            barDockControl2.CausesValidation = false;
            resources.ApplyResources(barDockControl2, "barDockControl2");
            barDockControl2.Manager = barParam;
            // 
            // barDockControl3
            // 
            barDockControl3.CausesValidation = false;
            resources.ApplyResources(barDockControl3, "barDockControl3");
            barDockControl3.Manager = barParam;
            // 
            // barDockControl4
            // 
            barDockControl4.CausesValidation = false;
            resources.ApplyResources(barDockControl4, "barDockControl4");
            barDockControl4.Manager = barParam;
            // 
            // dockPanelParam
            // 
            dockPanelParam.Controls.Add(gcParams);
            dockPanelParam.Controls.Add(barDockControl3);
            dockPanelParam.Controls.Add(barDockControl4);
            dockPanelParam.Controls.Add(barDockControl2);
            dockPanelParam.Controls.Add(barDockControl1);
            resources.ApplyResources(dockPanelParam, "dockPanelParam");
            dockPanelParam.Name = "dockPanelParam";
            // 
            // gcParams
            // 
            resources.ApplyResources(gcParams, "gcParams");
            gcParams.MainView = gvParams;
            gcParams.MenuManager = ribbon;
            gcParams.Name = "gcParams";
            gcParams.ShowOnlyPredefinedDetails = true;
            gcParams.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvParams });
            // 
            // gvParams
            // 
            gvParams.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gvParams.Columns.AddRange(new GridColumn[] { colParamDate, colParamTime, colParamVersion, colParamXml });
            gvParams.DetailHeight = 375;
            gvParams.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gvParams.GridControl = gcParams;
            gvParams.GroupCount = 1;
            gvParams.Name = "gvParams";
            gvParams.OptionsBehavior.AutoExpandAllGroups = true;
            gvParams.OptionsBehavior.Editable = false;
            gvParams.OptionsBehavior.ReadOnly = true;
            gvParams.OptionsCustomization.AllowFilter = false;
            gvParams.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.CustomTemplate;
            gvParams.OptionsDetail.ShowDetailTabs = false;
            gvParams.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            gvParams.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvParams.OptionsSelection.MultiSelect = true;
            gvParams.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gvParams.OptionsView.ShowGroupPanel = false;
            gvParams.OptionsView.ShowIndicator = false;
            gvParams.RowHeight = 30;
            gvParams.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colParamDate, DevExpress.Data.ColumnSortOrder.Ascending) });
            // 
            // colParamDate
            // 
            resources.ApplyResources(colParamDate, "colParamDate");
            colParamDate.DisplayFormat.FormatString = "MM/dd/yyyy";
            colParamDate.DisplayFormat.FormatType = FormatType.DateTime;
            colParamDate.FieldName = "Time";
            colParamDate.Name = "colParamDate";
            // 
            // colParamTime
            // 
            colParamTime.AppearanceCell.Options.UseTextOptions = true;
            colParamTime.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colParamTime.AppearanceHeader.Options.UseTextOptions = true;
            colParamTime.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(colParamTime, "colParamTime");
            colParamTime.DisplayFormat.FormatString = "HH:mm:ss";
            colParamTime.DisplayFormat.FormatType = FormatType.DateTime;
            colParamTime.FieldName = "Time";
            colParamTime.Name = "colParamTime";
            // 
            // colParamVersion
            // 
            colParamVersion.AppearanceCell.Options.UseTextOptions = true;
            colParamVersion.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colParamVersion.AppearanceHeader.Options.UseTextOptions = true;
            colParamVersion.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(colParamVersion, "colParamVersion");
            colParamVersion.FieldName = "Version";
            colParamVersion.Name = "colParamVersion";
            // 
            // colParamXml
            // 
            colParamXml.AppearanceCell.Options.UseTextOptions = true;
            colParamXml.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colParamXml.AppearanceHeader.Options.UseTextOptions = true;
            colParamXml.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(colParamXml, "colParamXml");
            colParamXml.FieldName = "Xml";
            colParamXml.Name = "colParamXml";
            // 
            // dockExplorer
            // 
            dockExplorer.Controls.Add(dockPanelExplorer);
            dockExplorer.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            dockExplorer.ID = new System.Guid("1c606e2e-b1a6-43b3-9785-bd3bf06da51c");
            dockExplorer.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("dockExplorer.ImageOptions.Image"));
            resources.ApplyResources(dockExplorer, "dockExplorer");
            dockExplorer.Name = "dockExplorer";
            dockExplorer.OriginalSize = new System.Drawing.Size(249, 200);
            // 
            // dockPanelExplorer
            // 
            dockPanelExplorer.Controls.Add(treeExplorer);
            dockPanelExplorer.Controls.Add(barDockControlLeft);
            dockPanelExplorer.Controls.Add(barDockControlRight);
            dockPanelExplorer.Controls.Add(barDockControlBottom);
            dockPanelExplorer.Controls.Add(barDockControlTop);
            resources.ApplyResources(dockPanelExplorer, "dockPanelExplorer");
            dockPanelExplorer.Name = "dockPanelExplorer";
            // 
            // treeExplorer
            // 
            treeExplorer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            treeExplorer.Columns.AddRange(new TreeListColumn[] { colExplorerProgress, colExplorerState, colExplorerName });
            resources.ApplyResources(treeExplorer, "treeExplorer");
            treeExplorer.ImageIndexFieldName = "";
            treeExplorer.KeyFieldName = "Index";
            treeExplorer.MenuManager = ribbon;
            treeExplorer.Name = "treeExplorer";
            treeExplorer.OptionsBehavior.Editable = false;
            treeExplorer.OptionsBehavior.ReadOnly = true;
            treeExplorer.OptionsCustomization.AllowFilter = false;
            treeExplorer.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Multiple;
            treeExplorer.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFullFocus;
            treeExplorer.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.True;
            treeExplorer.ParentFieldName = "GroupId";
            treeExplorer.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repExplorerState, repExplorerProgress });
            treeExplorer.TreeLevelWidth = 15;
            treeExplorer.ViewStyle = DevExpress.XtraTreeList.TreeListViewStyle.TreeList;
            treeExplorer.FocusedNodeChanged += treeExplorer_FocusedNodeChanged;
            treeExplorer.DoubleClick += treeExplorer_DoubleClick;
            // 
            // colExplorerProgress
            // 
            colExplorerProgress.AppearanceCell.Options.UseTextOptions = true;
            colExplorerProgress.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            colExplorerProgress.ColumnEdit = repExplorerProgress;
            colExplorerProgress.FieldName = "Progress";
            colExplorerProgress.Name = "colExplorerProgress";
            resources.ApplyResources(colExplorerProgress, "colExplorerProgress");
            // 
            // repExplorerProgress
            // 
            repExplorerProgress.Appearance.ForeColor = System.Drawing.Color.Black;
            repExplorerProgress.EndColor = System.Drawing.Color.ForestGreen;
            repExplorerProgress.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            repExplorerProgress.LookAndFeel.UseDefaultLookAndFeel = false;
            repExplorerProgress.Name = "repExplorerProgress";
            repExplorerProgress.PercentView = false;
            repExplorerProgress.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            repExplorerProgress.ShowTitle = true;
            repExplorerProgress.StartColor = System.Drawing.Color.Green;
            repExplorerProgress.Step = 1;
            // 
            // colExplorerState
            // 
            colExplorerState.AppearanceCell.Options.UseTextOptions = true;
            colExplorerState.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colExplorerState.AppearanceHeader.Options.UseTextOptions = true;
            colExplorerState.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colExplorerState.ColumnEdit = repExplorerState;
            colExplorerState.FieldName = "ToolState";
            colExplorerState.ImageOptions.Alignment = ((System.Drawing.StringAlignment)(resources.GetObject("colExplorerState.ImageOptions.Alignment")));
            colExplorerState.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colExplorerState.ImageOptions.SvgImage")));
            colExplorerState.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            resources.ApplyResources(colExplorerState, "colExplorerState");
            colExplorerState.Name = "colExplorerState";
            colExplorerState.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Integer;
            // 
            // repExplorerState
            // 
            repExplorerState.AllowDropDownWhenReadOnly = DefaultBoolean.True;
            resources.ApplyResources(repExplorerState, "repExplorerState");
            repExplorerState.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repExplorerState.Items"), resources.GetObject("repExplorerState.Items1"), ((int)(resources.GetObject("repExplorerState.Items2")))), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repExplorerState.Items3"), resources.GetObject("repExplorerState.Items4"), ((int)(resources.GetObject("repExplorerState.Items5")))), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repExplorerState.Items6"), resources.GetObject("repExplorerState.Items7"), ((int)(resources.GetObject("repExplorerState.Items8")))), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repExplorerState.Items9"), resources.GetObject("repExplorerState.Items10"), ((int)(resources.GetObject("repExplorerState.Items11")))), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repExplorerState.Items12"), resources.GetObject("repExplorerState.Items13"), ((int)(resources.GetObject("repExplorerState.Items14")))) });
            repExplorerState.Name = "repExplorerState";
            // 
            // colExplorerName
            // 
            resources.ApplyResources(colExplorerName, "colExplorerName");
            colExplorerName.FieldName = "Name";
            colExplorerName.Name = "colExplorerName";
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.Manager = barExplorer;
            // 
            // barExplorer
            // 
            barExplorer.AllowShowToolbarsPopup = false;
            barExplorer.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barExplorerTools });
            barExplorer.DockControls.Add(barDockControlTop);
            barExplorer.DockControls.Add(barDockControlBottom);
            barExplorer.DockControls.Add(barDockControlLeft);
            barExplorer.DockControls.Add(barDockControlRight);
            barExplorer.DockManager = dockManager;
            barExplorer.Form = dockExplorer;
            barExplorer.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bbCreateGroup, bbDeleteGroup, bbCreateTool, bbDeleteTool, bbEditGroup, bbEditTool, bbExplorerSearch });
            barExplorer.MainMenu = barExplorerTools;
            barExplorer.MaxItemId = 20;
            // 
            // barExplorerTools
            // 
            barExplorerTools.BarItemHorzIndent = 5;
            barExplorerTools.BarItemVertIndent = 5;
            barExplorerTools.BarName = "Tools";
            barExplorerTools.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            barExplorerTools.DockCol = 0;
            barExplorerTools.DockRow = 0;
            barExplorerTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            barExplorerTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bbCreateGroup), new DevExpress.XtraBars.LinkPersistInfo(bbDeleteGroup), new DevExpress.XtraBars.LinkPersistInfo(bbEditGroup), new DevExpress.XtraBars.LinkPersistInfo(bbCreateTool, true), new DevExpress.XtraBars.LinkPersistInfo(bbDeleteTool), new DevExpress.XtraBars.LinkPersistInfo(bbEditTool), new DevExpress.XtraBars.LinkPersistInfo(bbExplorerSearch, true) });
            barExplorerTools.OptionsBar.AllowQuickCustomization = false;
            barExplorerTools.OptionsBar.DisableCustomization = true;
            barExplorerTools.OptionsBar.DrawBorder = false;
            barExplorerTools.OptionsBar.DrawDragBorder = false;
            barExplorerTools.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(barExplorerTools, "barExplorerTools");
            // 
            // bbCreateGroup
            // 
            resources.ApplyResources(bbCreateGroup, "bbCreateGroup");
            bbCreateGroup.Id = 0;
            bbCreateGroup.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbCreateGroup.ImageOptions.Image"));
            bbCreateGroup.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbCreateGroup.ImageOptions.LargeImage")));
            bbCreateGroup.Name = "bbCreateGroup";
            bbCreateGroup.Tag = "0";
            // 
            // bbDeleteGroup
            // 
            resources.ApplyResources(bbDeleteGroup, "bbDeleteGroup");
            bbDeleteGroup.Id = 1;
            bbDeleteGroup.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbDeleteGroup.ImageOptions.Image"));
            bbDeleteGroup.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbDeleteGroup.ImageOptions.LargeImage")));
            bbDeleteGroup.Name = "bbDeleteGroup";
            bbDeleteGroup.Tag = "1";
            // 
            // bbEditGroup
            // 
            resources.ApplyResources(bbEditGroup, "bbEditGroup");
            bbEditGroup.Id = 4;
            bbEditGroup.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbEditGroup.ImageOptions.Image"));
            bbEditGroup.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbEditGroup.ImageOptions.LargeImage")));
            bbEditGroup.Name = "bbEditGroup";
            bbEditGroup.Tag = "2";
            // 
            // bbCreateTool
            // 
            resources.ApplyResources(bbCreateTool, "bbCreateTool");
            bbCreateTool.Id = 2;
            bbCreateTool.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbCreateTool.ImageOptions.Image"));
            bbCreateTool.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbCreateTool.ImageOptions.LargeImage")));
            bbCreateTool.Name = "bbCreateTool";
            bbCreateTool.Tag = "3";
            // 
            // bbDeleteTool
            // 
            resources.ApplyResources(bbDeleteTool, "bbDeleteTool");
            bbDeleteTool.Id = 3;
            bbDeleteTool.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbDeleteTool.ImageOptions.Image"));
            bbDeleteTool.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbDeleteTool.ImageOptions.LargeImage")));
            bbDeleteTool.Name = "bbDeleteTool";
            bbDeleteTool.Tag = "4";
            // 
            // bbEditTool
            // 
            resources.ApplyResources(bbEditTool, "bbEditTool");
            bbEditTool.Id = 5;
            bbEditTool.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbEditTool.ImageOptions.Image"));
            bbEditTool.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbEditTool.ImageOptions.LargeImage")));
            bbEditTool.Name = "bbEditTool";
            bbEditTool.Tag = "5";
            // 
            // bbExplorerSearch
            // 
            resources.ApplyResources(bbExplorerSearch, "bbExplorerSearch");
            bbExplorerSearch.Id = 15;
            bbExplorerSearch.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbExplorerSearch.ImageOptions.Image"));
            bbExplorerSearch.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbExplorerSearch.ImageOptions.LargeImage")));
            bbExplorerSearch.Name = "bbExplorerSearch";
            bbExplorerSearch.Tag = "6";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.Manager = barExplorer;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.Manager = barExplorer;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = barExplorer;
            // 
            // dockParam
            // 
            dockParam.Controls.Add(dockPanelParam);
            dockParam.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            dockParam.ID = new System.Guid("76e8bb0a-511e-431c-a580-f87fa4a7ac4e");
            dockParam.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("dockParam.ImageOptions.Image"));
            resources.ApplyResources(dockParam, "dockParam");
            dockParam.Name = "dockParam";
            dockParam.OriginalSize = new System.Drawing.Size(250, 200);
            // 
            // dockHistory
            // 
            dockHistory.Controls.Add(dockPanelHistory);
            dockHistory.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            dockHistory.FloatVertical = true;
            dockHistory.ID = new System.Guid("40767f4e-a87a-4098-ac79-202c21e15e46");
            dockHistory.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("dockHistory.ImageOptions.Image"));
            resources.ApplyResources(dockHistory, "dockHistory");
            dockHistory.Name = "dockHistory";
            dockHistory.OriginalSize = new System.Drawing.Size(243, 150);
            dockHistory.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            dockHistory.SavedIndex = 1;
            // 
            // dockPanelHistory
            // 
            dockPanelHistory.Controls.Add(gcHistory);
            dockPanelHistory.Controls.Add(barDockControl7);
            dockPanelHistory.Controls.Add(barDockControl8);
            dockPanelHistory.Controls.Add(barDockControl6);
            dockPanelHistory.Controls.Add(barDockControl5);
            resources.ApplyResources(dockPanelHistory, "dockPanelHistory");
            dockPanelHistory.Name = "dockPanelHistory";
            // 
            // gcHistory
            // 
            resources.ApplyResources(gcHistory, "gcHistory");
            gcHistory.MainView = gvHistory;
            gcHistory.MenuManager = ribbon;
            gcHistory.Name = "gcHistory";
            gcHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repHistoryName });
            gcHistory.ShowOnlyPredefinedDetails = true;
            gcHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvHistory });
            // 
            // gvHistory
            // 
            gvHistory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gvHistory.Columns.AddRange(new GridColumn[] { colHistoryDate, colHistoryTime, colHistoryAddr, colHistoryPage, colHistoryName, colHistoryBefor, colHistoryAfter, colHistoryUser });
            gvHistory.DetailHeight = 375;
            gvHistory.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gvHistory.GridControl = gcHistory;
            gvHistory.GroupCount = 1;
            gvHistory.Name = "gvHistory";
            gvHistory.OptionsBehavior.AutoExpandAllGroups = true;
            gvHistory.OptionsBehavior.Editable = false;
            gvHistory.OptionsBehavior.ReadOnly = true;
            gvHistory.OptionsCustomization.AllowFilter = false;
            gvHistory.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.CustomTemplate;
            gvHistory.OptionsDetail.ShowDetailTabs = false;
            gvHistory.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            gvHistory.OptionsView.ShowGroupPanel = false;
            gvHistory.OptionsView.ShowIndicator = false;
            gvHistory.RowHeight = 25;
            gvHistory.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colHistoryDate, DevExpress.Data.ColumnSortOrder.Ascending) });
            // 
            // colHistoryDate
            // 
            colHistoryDate.AppearanceCell.Options.UseTextOptions = true;
            colHistoryDate.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colHistoryDate.AppearanceHeader.Options.UseTextOptions = true;
            colHistoryDate.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(colHistoryDate, "colHistoryDate");
            colHistoryDate.DisplayFormat.FormatString = "MM/dd/yyyy";
            colHistoryDate.DisplayFormat.FormatType = FormatType.DateTime;
            colHistoryDate.FieldName = "Time";
            colHistoryDate.MinWidth = 30;
            colHistoryDate.Name = "colHistoryDate";
            // 
            // colHistoryTime
            // 
            colHistoryTime.AppearanceCell.Options.UseTextOptions = true;
            colHistoryTime.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colHistoryTime.AppearanceHeader.Options.UseTextOptions = true;
            colHistoryTime.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(colHistoryTime, "colHistoryTime");
            colHistoryTime.DisplayFormat.FormatString = "HH:mm:ss";
            colHistoryTime.DisplayFormat.FormatType = FormatType.DateTime;
            colHistoryTime.FieldName = "Time";
            colHistoryTime.MinWidth = 30;
            colHistoryTime.Name = "colHistoryTime";
            // 
            // colHistoryAddr
            // 
            colHistoryAddr.AppearanceCell.Options.UseTextOptions = true;
            colHistoryAddr.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colHistoryAddr.AppearanceHeader.Options.UseTextOptions = true;
            colHistoryAddr.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(colHistoryAddr, "colHistoryAddr");
            colHistoryAddr.FieldName = "Address";
            colHistoryAddr.MinWidth = 30;
            colHistoryAddr.Name = "colHistoryAddr";
            // 
            // colHistoryPage
            // 
            colHistoryPage.AppearanceCell.Options.UseTextOptions = true;
            colHistoryPage.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colHistoryPage.AppearanceHeader.Options.UseTextOptions = true;
            colHistoryPage.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(colHistoryPage, "colHistoryPage");
            colHistoryPage.FieldName = "Page";
            colHistoryPage.MinWidth = 30;
            colHistoryPage.Name = "colHistoryPage";
            // 
            // colHistoryName
            // 
            colHistoryName.AppearanceHeader.Options.UseTextOptions = true;
            colHistoryName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(colHistoryName, "colHistoryName");
            colHistoryName.ColumnEdit = repHistoryName;
            colHistoryName.FieldName = "Name";
            colHistoryName.MinWidth = 30;
            colHistoryName.Name = "colHistoryName";
            // 
            // repHistoryName
            // 
            resources.ApplyResources(repHistoryName, "repHistoryName");
            repHistoryName.Name = "repHistoryName";
            repHistoryName.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            // 
            // colHistoryBefor
            // 
            colHistoryBefor.AppearanceCell.Options.UseTextOptions = true;
            colHistoryBefor.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colHistoryBefor.AppearanceHeader.Options.UseTextOptions = true;
            colHistoryBefor.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(colHistoryBefor, "colHistoryBefor");
            colHistoryBefor.FieldName = "Before";
            colHistoryBefor.MinWidth = 30;
            colHistoryBefor.Name = "colHistoryBefor";
            // 
            // colHistoryAfter
            // 
            colHistoryAfter.AppearanceCell.Options.UseTextOptions = true;
            colHistoryAfter.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colHistoryAfter.AppearanceHeader.Options.UseTextOptions = true;
            colHistoryAfter.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(colHistoryAfter, "colHistoryAfter");
            colHistoryAfter.FieldName = "After";
            colHistoryAfter.MinWidth = 30;
            colHistoryAfter.Name = "colHistoryAfter";
            // 
            // colHistoryUser
            // 
            colHistoryUser.AppearanceCell.Options.UseTextOptions = true;
            colHistoryUser.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colHistoryUser.AppearanceHeader.Options.UseTextOptions = true;
            colHistoryUser.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(colHistoryUser, "colHistoryUser");
            colHistoryUser.FieldName = "User";
            colHistoryUser.MinWidth = 30;
            colHistoryUser.Name = "colHistoryUser";
            // 
            // barDockControl7
            // 
            barDockControl7.CausesValidation = false;
            resources.ApplyResources(barDockControl7, "barDockControl7");
            barDockControl7.Manager = barHistory;
            // 
            // barHistory
            // 
            barHistory.AllowShowToolbarsPopup = false;
            barHistory.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barHistoryTools });
            barHistory.DockControls.Add(barDockControl5);
            barHistory.DockControls.Add(barDockControl6);
            barHistory.DockControls.Add(barDockControl7);
            barHistory.DockControls.Add(barDockControl8);
            barHistory.DockManager = dockManager;
            barHistory.Form = dockPanelHistory;
            barHistory.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bbHistorySave, bbHistoryClear });
            barHistory.MainMenu = barHistoryTools;
            barHistory.MaxItemId = 2;
            // 
            // barHistoryTools
            // 
            barHistoryTools.BarItemHorzIndent = 5;
            barHistoryTools.BarItemVertIndent = 5;
            barHistoryTools.BarName = "Tools";
            barHistoryTools.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            barHistoryTools.DockCol = 0;
            barHistoryTools.DockRow = 0;
            barHistoryTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            barHistoryTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bbHistorySave), new DevExpress.XtraBars.LinkPersistInfo(bbHistoryClear) });
            barHistoryTools.OptionsBar.DisableCustomization = true;
            barHistoryTools.OptionsBar.DrawBorder = false;
            barHistoryTools.OptionsBar.DrawDragBorder = false;
            barHistoryTools.OptionsBar.MultiLine = true;
            barHistoryTools.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(barHistoryTools, "barHistoryTools");
            // 
            // bbHistorySave
            // 
            resources.ApplyResources(bbHistorySave, "bbHistorySave");
            bbHistorySave.Id = 0;
            bbHistorySave.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbHistorySave.ImageOptions.Image"));
            bbHistorySave.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbHistorySave.ImageOptions.LargeImage")));
            bbHistorySave.Name = "bbHistorySave";
            bbHistorySave.Tag = "0";
            // 
            // bbHistoryClear
            // 
            resources.ApplyResources(bbHistoryClear, "bbHistoryClear");
            bbHistoryClear.Id = 1;
            bbHistoryClear.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bbHistoryClear.ImageOptions.Image"));
            bbHistoryClear.Name = "bbHistoryClear";
            bbHistoryClear.Tag = "1";
            // 
            // barDockControl5
            // 
            barDockControl5.CausesValidation = false;
            resources.ApplyResources(barDockControl5, "barDockControl5");
            barDockControl5.Manager = barHistory;
            // 
            // barDockControl6
            // 
            barDockControl6.CausesValidation = false;
            resources.ApplyResources(barDockControl6, "barDockControl6");
            barDockControl6.Manager = barHistory;
            // 
            // barDockControl8
            // 
            barDockControl8.CausesValidation = false;
            resources.ApplyResources(barDockControl8, "barDockControl8");
            barDockControl8.Manager = barHistory;
            // 
            // docManager
            // 
            docManager.ContainerControl = this;
            docManager.MenuManager = ribbon;
            docManager.View = tabbedView;
            docManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] { tabbedView });
            tabbedView.DocumentActivated += tabbedView_DocumentActivated;
            tabbedView.DocumentClosing += tabbedView_DocumentClosing;
            // 
            // toolTimer
            // 
            toolTimer.Interval = 1000;
            toolTimer.Tick += toolTimer_Tick;
            // 
            // workTimer
            // 
            workTimer.Interval = 10;
            workTimer.Tick += workTimer_Tick;
            // 
            // updateTimer
            // 
            updateTimer.Interval = 5000;
            updateTimer.Tick += updateTimer_Tick;
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(dockHistory);
            Controls.Add(dockParam);
            Controls.Add(dockExplorer);
            Controls.Add(ribbonStatusBar);
            Controls.Add(ribbon);
            IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormMain.IconOptions.Icon")));
            Name = "FormMain";
            Ribbon = ribbon;
            StatusBar = ribbonStatusBar;
            FormClosing += FormMain_FormClosing;
            Load += FormMain_Load;
            ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgCollection).EndInit();
            ((System.ComponentModel.ISupportInitialize)repModelType).EndInit();
            ((System.ComponentModel.ISupportInitialize)popLanugage).EndInit();
            ((System.ComponentModel.ISupportInitialize)popFirmware).EndInit();
            ((System.ComponentModel.ISupportInitialize)repModelVersion).EndInit();
            ((System.ComponentModel.ISupportInitialize)dockManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)barParam).EndInit();
            ((System.ComponentModel.ISupportInitialize)repParamStatus).EndInit();
            dockPanelParam.ResumeLayout(false);
            dockPanelParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gcParams).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvParams).EndInit();
            dockExplorer.ResumeLayout(false);
            dockPanelExplorer.ResumeLayout(false);
            dockPanelExplorer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)treeExplorer).EndInit();
            ((System.ComponentModel.ISupportInitialize)repExplorerProgress).EndInit();
            ((System.ComponentModel.ISupportInitialize)repExplorerState).EndInit();
            ((System.ComponentModel.ISupportInitialize)barExplorer).EndInit();
            dockParam.ResumeLayout(false);
            dockHistory.ResumeLayout(false);
            dockPanelHistory.ResumeLayout(false);
            dockPanelHistory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gcHistory).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvHistory).EndInit();
            ((System.ComponentModel.ISupportInitialize)repHistoryName).EndInit();
            ((System.ComponentModel.ISupportInitialize)barHistory).EndInit();
            ((System.ComponentModel.ISupportInitialize)docManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabbedView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion      
    }
}
