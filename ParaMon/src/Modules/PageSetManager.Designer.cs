namespace ParaMon.Modules
{
    using DevExpress.Data;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraCharts;
    using DevExpress.XtraDialogs;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraVerticalGrid.Rows;
    using DevExpress.XtraVerticalGrid.Events;
    using FluentFTP;
    using DevExpress.XtraGrid;
    using DevExpress.XtraBars;
    using ICSharpCode.SharpZipLib.Zip;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO.Ports;
    using System.Net.NetworkInformation;
    using System.Text;
    using System.Windows.Forms;

    public partial class PageSetManager : DevExpress.XtraEditors.XtraUserControl, IModule, IProX
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.GroupControl gcNetWifi;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageSetManager));
            DevExpress.XtraEditors.LabelControl labelControl6;
            DevExpress.XtraEditors.LabelControl labelControl7;
            DevExpress.XtraEditors.LabelControl labelControl5;
            DevExpress.XtraEditors.LabelControl labelControl8;
            DevExpress.XtraEditors.LabelControl labelControl2;
            DevExpress.XtraEditors.LabelControl labelControl1;
            DevExpress.XtraEditors.LabelControl labelControl3;
            DevExpress.XtraEditors.LabelControl labelControl4;
            DevExpress.XtraEditors.GroupControl gcBuzzer;
            DevExpress.XtraEditors.LabelControl labelControl22;
            DevExpress.XtraEditors.LabelControl labelControl21;
            DevExpress.XtraEditors.LabelControl labelControl20;
            DevExpress.XtraEditors.LabelControl labelControl17;
            DevExpress.XtraEditors.LabelControl lbBarcodeToolList;
            DevExpress.XtraEditors.LabelControl lbBarcodeList;
            DevExpress.XtraEditors.LabelControl lbImportPath;
            DevExpress.XtraEditors.GroupControl gcImportOption;
            DevExpress.XtraEditors.LabelControl labelControl28;
            DevExpress.XtraEditors.LabelControl labelControl29;
            DevExpress.XtraEditors.LabelControl labelControl30;
            DevExpress.XtraEditors.LabelControl labelControl31;
            DevExpress.XtraEditors.XtraScrollableControl pnSetData;
            DevExpress.XtraEditors.LabelControl lbLogDescription;
            DevExpress.XtraLayout.LayoutControl pnSetShare;
            DevExpress.XtraEditors.LabelControl labelControl33;
            DevExpress.XtraEditors.LabelControl labelControl32;
            DevExpress.XtraEditors.GroupControl lbRemoteJob;
            DevExpress.XtraEditors.LabelControl labelControl25;
            DevExpress.XtraEditors.LabelControl labelControl24;
            DevExpress.XtraEditors.LabelControl labelControl23;
            DevExpress.XtraEditors.GroupControl lbRemoteServer;
            DevExpress.XtraEditors.LabelControl labelControl26;
            DevExpress.XtraEditors.LabelControl labelControl27;
            DevExpress.XtraEditors.GroupControl lbProxyServer;
            DevExpress.XtraEditors.LabelControl labelControl16;
            DevExpress.XtraEditors.LabelControl labelControl19;
            DevExpress.XtraEditors.GroupControl lbBackup;
            DevExpress.XtraEditors.LabelControl labelControl15;
            DevExpress.XtraEditors.LabelControl labelControl14;
            DevExpress.XtraEditors.LabelControl labelControl18;
            DevExpress.XtraEditors.GroupControl lbFtpSever;
            DevExpress.XtraEditors.LabelControl labelControl12;
            DevExpress.XtraEditors.LabelControl labelControl13;
            DevExpress.XtraEditors.LabelControl labelControl10;
            DevExpress.XtraEditors.LabelControl labelControl11;
            DevExpress.XtraEditors.LabelControl labelControl9;
            DevExpress.XtraLayout.LayoutControlGroup Root;
            DevExpress.XtraLayout.LayoutControlItem lbFtpSever_layout;
            DevExpress.XtraLayout.LayoutControlItem lbBackup_layout;
            DevExpress.XtraLayout.LayoutControlItem lbProxyServer_layout;
            DevExpress.XtraLayout.LayoutControlItem lbRemoteServer_layout;
            DevExpress.XtraLayout.LayoutControlItem lbRemoteClient_layout;
            DevExpress.XtraLayout.EmptySpaceItem empty2_layout;
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btNetSet = new DevExpress.XtraEditors.SimpleButton();
            this.tbNetChannel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tbNetChannelMode = new DevExpress.XtraEditors.RadioGroup();
            this.tbNetCountry = new DevExpress.XtraEditors.RadioGroup();
            this.tbNetBand = new DevExpress.XtraEditors.RadioGroup();
            this.tbNetPassword = new DevExpress.XtraEditors.TextEdit();
            this.tbNetSsid = new DevExpress.XtraEditors.TextEdit();
            this.btSoundTap = new DevExpress.XtraEditors.SimpleButton();
            this.btSoundEtc = new DevExpress.XtraEditors.SimpleButton();
            this.btSoundNg = new DevExpress.XtraEditors.SimpleButton();
            this.btSoundOk = new DevExpress.XtraEditors.SimpleButton();
            this.tbSoundTap = new DevExpress.XtraEditors.TextEdit();
            this.tbSoundEtc = new DevExpress.XtraEditors.TextEdit();
            this.tbSoundNg = new DevExpress.XtraEditors.TextEdit();
            this.tbSoundOk = new DevExpress.XtraEditors.TextEdit();
            this.tbImportAllTools = new DevExpress.XtraEditors.CheckEdit();
            this.cbLogOptions = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btLogDefault = new DevExpress.XtraEditors.SimpleButton();
            this.btLogReleaseAll = new DevExpress.XtraEditors.SimpleButton();
            this.btLogSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.gcRemoteJob = new DevExpress.XtraEditors.GroupControl();
            this.tbShareJobPort = new DevExpress.XtraEditors.SpinEdit();
            this.tbShareJob = new DevExpress.XtraEditors.RadioGroup();
            this.tbShareClientPort = new DevExpress.XtraEditors.SpinEdit();
            this.tbShareClientIp = new DevExpress.XtraEditors.TextEdit();
            this.tbShareClient = new DevExpress.XtraEditors.RadioGroup();
            this.tbShareServerPort = new DevExpress.XtraEditors.SpinEdit();
            this.tbShareServer = new DevExpress.XtraEditors.RadioGroup();
            this.tbShareModbusPort = new DevExpress.XtraEditors.SpinEdit();
            this.tbShareModbus = new DevExpress.XtraEditors.RadioGroup();
            this.tbShareBackupPort = new DevExpress.XtraEditors.SpinEdit();
            this.tbShareBackupIp = new DevExpress.XtraEditors.TextEdit();
            this.tbShareBackup = new DevExpress.XtraEditors.RadioGroup();
            this.tbShareAction = new DevExpress.XtraEditors.SimpleButton();
            this.tbShareFtpPass = new DevExpress.XtraEditors.TextEdit();
            this.tbShareFtpUser = new DevExpress.XtraEditors.TextEdit();
            this.tbShareFtp = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.navFrame = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.pageOperation = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.gcOperation = new DevExpress.XtraVerticalGrid.VGridControl();
            this.catOperHeader1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowOperMode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperScrewDirection = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperScrewUnit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperJobSelectionType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperBarcodeInterface = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperBarcodeJobRunning = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperReTightFail = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catOperHeader2 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowOperationModeOnBoot = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperJobNameOnBoot = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperEnableBackupManager = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperEnableBitSocketTray = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperBitSocketTray = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperLoadLogOfTheDayOnTime = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catOperHeader3 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowOperSkipWithoutPass = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperBackWithoutPassword = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperResetWithoutPassword = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperDisplayReset = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperJobselectWithoutPassword = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperReTighteningWithoutPassword = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperAutomaticRestart = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperJobStatus = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperEnableIoTool = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperIoToolName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catOperHeader4 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowOperFasteningOkPort = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperFasteningNgPort = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catOperHeader5 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowOperPreset1Port = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperPreset2Port = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperPreset3Port = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperLockPort = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperAutoStepForward = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperSkipByStep = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.pageInput = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.gcInput = new DevExpress.XtraVerticalGrid.VGridControl();
            this.carInputHeader = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowInput1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput7 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput8 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput9 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput10 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput11 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput12 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput13 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput14 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput15 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput16 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.pageOutput = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.gcOutput = new DevExpress.XtraGrid.GridControl();
            this.gvOutput = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOutNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repOutputDuration = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repOutputDisable = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.pageLog = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.gcLogGraph = new DevExpress.XtraEditors.GroupControl();
            this.sepLogGraph = new DevExpress.XtraEditors.SeparatorControl();
            this.cbLogSampling = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbLogChannel2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbLogChannel1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rbLogGraph = new DevExpress.XtraEditors.RadioGroup();
            this.gcLogOptions = new DevExpress.XtraEditors.GroupControl();
            this.gcLogMode = new DevExpress.XtraEditors.GroupControl();
            this.rbLogMode = new DevExpress.XtraEditors.RadioGroup();
            this.pageBarcode = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.btBarcodeDelete = new DevExpress.XtraEditors.DropDownButton();
            this.popDelete = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbBarcodeDeleteAll = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbBarcodeImport = new DevExpress.XtraBars.BarButtonItem();
            this.bbBarcodeExport = new DevExpress.XtraBars.BarButtonItem();
            this.btBarcode = new DevExpress.XtraEditors.DropDownButton();
            this.popBarcode = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btBarcodeEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btBarcodeAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btBarcodeDown = new DevExpress.XtraEditors.SimpleButton();
            this.btBarcodeUp = new DevExpress.XtraEditors.SimpleButton();
            this.tbBarcodeEnable = new DevExpress.XtraEditors.CheckEdit();
            this.gcBarcodeList = new DevExpress.XtraGrid.GridControl();
            this.gvBarcodeList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBarcode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colBarFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarPreset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcToolList = new DevExpress.XtraGrid.GridControl();
            this.gvToolList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarToolIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarToolStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarToolName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarToolSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarToolModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarToolVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarToolIp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarToolPort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarToolMac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageShare = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pageNetwork = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pageSound = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pageImport = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.lbImportToolName = new DevExpress.XtraEditors.LabelControl();
            this.gcBarcodeImportList = new DevExpress.XtraGrid.GridControl();
            this.gvBarcode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colImportIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportPreset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btImportCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btImportBarcode = new DevExpress.XtraEditors.SimpleButton();
            this.tbImportFile = new DevExpress.XtraEditors.ButtonEdit();
            gcNetWifi = new DevExpress.XtraEditors.GroupControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            gcBuzzer = new DevExpress.XtraEditors.GroupControl();
            labelControl22 = new DevExpress.XtraEditors.LabelControl();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            lbBarcodeToolList = new DevExpress.XtraEditors.LabelControl();
            lbBarcodeList = new DevExpress.XtraEditors.LabelControl();
            lbImportPath = new DevExpress.XtraEditors.LabelControl();
            gcImportOption = new DevExpress.XtraEditors.GroupControl();
            labelControl28 = new DevExpress.XtraEditors.LabelControl();
            labelControl29 = new DevExpress.XtraEditors.LabelControl();
            labelControl30 = new DevExpress.XtraEditors.LabelControl();
            labelControl31 = new DevExpress.XtraEditors.LabelControl();
            pnSetData = new DevExpress.XtraEditors.XtraScrollableControl();
            lbLogDescription = new DevExpress.XtraEditors.LabelControl();
            pnSetShare = new DevExpress.XtraLayout.LayoutControl();
            labelControl33 = new DevExpress.XtraEditors.LabelControl();
            labelControl32 = new DevExpress.XtraEditors.LabelControl();
            lbRemoteJob = new DevExpress.XtraEditors.GroupControl();
            labelControl25 = new DevExpress.XtraEditors.LabelControl();
            labelControl24 = new DevExpress.XtraEditors.LabelControl();
            labelControl23 = new DevExpress.XtraEditors.LabelControl();
            lbRemoteServer = new DevExpress.XtraEditors.GroupControl();
            labelControl26 = new DevExpress.XtraEditors.LabelControl();
            labelControl27 = new DevExpress.XtraEditors.LabelControl();
            lbProxyServer = new DevExpress.XtraEditors.GroupControl();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            lbBackup = new DevExpress.XtraEditors.GroupControl();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            lbFtpSever = new DevExpress.XtraEditors.GroupControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            lbFtpSever_layout = new DevExpress.XtraLayout.LayoutControlItem();
            lbBackup_layout = new DevExpress.XtraLayout.LayoutControlItem();
            lbProxyServer_layout = new DevExpress.XtraLayout.LayoutControlItem();
            lbRemoteServer_layout = new DevExpress.XtraLayout.LayoutControlItem();
            lbRemoteClient_layout = new DevExpress.XtraLayout.LayoutControlItem();
            empty2_layout = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(gcNetWifi)).BeginInit();
            gcNetWifi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbNetChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNetChannelMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNetCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNetBand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNetPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNetSsid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcBuzzer)).BeginInit();
            gcBuzzer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSoundTap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSoundEtc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSoundNg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSoundOk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcImportOption)).BeginInit();
            gcImportOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbImportAllTools.Properties)).BeginInit();
            pnSetData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnSetShare)).BeginInit();
            pnSetShare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRemoteJob)).BeginInit();
            this.gcRemoteJob.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareJobPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareJob.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbRemoteJob)).BeginInit();
            lbRemoteJob.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareClientPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareClientIp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbRemoteServer)).BeginInit();
            lbRemoteServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareServerPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbProxyServer)).BeginInit();
            lbProxyServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareModbusPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareModbus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbBackup)).BeginInit();
            lbBackup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareBackupPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareBackupIp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareBackup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbFtpSever)).BeginInit();
            lbFtpSever.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareFtpPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareFtpUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareFtp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbFtpSever_layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbBackup_layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbProxyServer_layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbRemoteServer_layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbRemoteClient_layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(empty2_layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navFrame)).BeginInit();
            this.navFrame.SuspendLayout();
            this.pageOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOperation)).BeginInit();
            this.pageInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInput)).BeginInit();
            this.pageOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOutputDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOutputDisable)).BeginInit();
            this.pageLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLogGraph)).BeginInit();
            this.gcLogGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sepLogGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogSampling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogChannel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogChannel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbLogGraph.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLogOptions)).BeginInit();
            this.gcLogOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLogMode)).BeginInit();
            this.gcLogMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbLogMode.Properties)).BeginInit();
            this.pageBarcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBarcodeEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBarcodeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBarcodeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcToolList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvToolList)).BeginInit();
            this.pageShare.SuspendLayout();
            this.pageNetwork.SuspendLayout();
            this.pageSound.SuspendLayout();
            this.pageImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBarcodeImportList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbImportFile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcNetWifi
            // 
            gcNetWifi.Controls.Add(this.btNetSet);
            gcNetWifi.Controls.Add(labelControl8);
            gcNetWifi.Controls.Add(this.tbNetChannel);
            gcNetWifi.Controls.Add(this.tbNetChannelMode);
            gcNetWifi.Controls.Add(labelControl7);
            gcNetWifi.Controls.Add(this.tbNetCountry);
            gcNetWifi.Controls.Add(labelControl6);
            gcNetWifi.Controls.Add(labelControl5);
            gcNetWifi.Controls.Add(this.tbNetBand);
            gcNetWifi.Controls.Add(labelControl4);
            gcNetWifi.Controls.Add(labelControl3);
            gcNetWifi.Controls.Add(this.tbNetPassword);
            gcNetWifi.Controls.Add(labelControl2);
            gcNetWifi.Controls.Add(this.tbNetSsid);
            gcNetWifi.Controls.Add(labelControl1);
            resources.ApplyResources(gcNetWifi, "gcNetWifi");
            gcNetWifi.Name = "gcNetWifi";
            // 
            // btNetSet
            // 
            this.btNetSet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btNetSet.ImageOptions.SvgImage")));
            this.btNetSet.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            resources.ApplyResources(this.btNetSet, "btNetSet");
            this.btNetSet.Name = "btNetSet";
            this.btNetSet.Click += new System.EventHandler(this.btNetSet_Click);
            // 
            // labelControl8
            // 
            labelControl8.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(labelControl8, "labelControl8");
            labelControl8.Name = "labelControl8";
            // 
            // tbNetChannel
            // 
            resources.ApplyResources(this.tbNetChannel, "tbNetChannel");
            this.tbNetChannel.Name = "tbNetChannel";
            this.tbNetChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbNetChannel.Properties.Buttons"))))});
            this.tbNetChannel.Properties.Items.AddRange(new object[] {
            resources.GetString("tbNetChannel.Properties.Items"),
            resources.GetString("tbNetChannel.Properties.Items1"),
            resources.GetString("tbNetChannel.Properties.Items2"),
            resources.GetString("tbNetChannel.Properties.Items3"),
            resources.GetString("tbNetChannel.Properties.Items4"),
            resources.GetString("tbNetChannel.Properties.Items5"),
            resources.GetString("tbNetChannel.Properties.Items6"),
            resources.GetString("tbNetChannel.Properties.Items7"),
            resources.GetString("tbNetChannel.Properties.Items8")});
            this.tbNetChannel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // tbNetChannelMode
            // 
            resources.ApplyResources(this.tbNetChannelMode, "tbNetChannelMode");
            this.tbNetChannelMode.Name = "tbNetChannelMode";
            this.tbNetChannelMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("tbNetChannelMode.Properties.Items"), resources.GetString("tbNetChannelMode.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("tbNetChannelMode.Properties.Items2"), resources.GetString("tbNetChannelMode.Properties.Items3"))});
            this.tbNetChannelMode.SelectedIndexChanged += new System.EventHandler(this.tbNetChannelMode_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Options.UseTextOptions = true;
            labelControl7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(labelControl7, "labelControl7");
            labelControl7.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            labelControl7.Name = "labelControl7";
            // 
            // tbNetCountry
            // 
            resources.ApplyResources(this.tbNetCountry, "tbNetCountry");
            this.tbNetCountry.Name = "tbNetCountry";
            this.tbNetCountry.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("tbNetCountry.Properties.Items"), resources.GetString("tbNetCountry.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("tbNetCountry.Properties.Items2"), resources.GetString("tbNetCountry.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("tbNetCountry.Properties.Items4"), resources.GetString("tbNetCountry.Properties.Items5"))});
            this.tbNetCountry.SelectedIndexChanged += new System.EventHandler(this.tbNetChannel_SelectedIndexChanged);
            // 
            // labelControl6
            // 
            labelControl6.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(labelControl6, "labelControl6");
            labelControl6.Name = "labelControl6";
            // 
            // labelControl5
            // 
            labelControl5.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(labelControl5, "labelControl5");
            labelControl5.Name = "labelControl5";
            // 
            // tbNetBand
            // 
            resources.ApplyResources(this.tbNetBand, "tbNetBand");
            this.tbNetBand.Name = "tbNetBand";
            this.tbNetBand.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("tbNetBand.Properties.Items"), resources.GetString("tbNetBand.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("tbNetBand.Properties.Items2"), resources.GetString("tbNetBand.Properties.Items3"))});
            this.tbNetBand.SelectedIndexChanged += new System.EventHandler(this.tbNetChannel_SelectedIndexChanged);
            // 
            // labelControl4
            // 
            labelControl4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(labelControl4, "labelControl4");
            labelControl4.Name = "labelControl4";
            // 
            // labelControl3
            // 
            labelControl3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Name = "labelControl3";
            // 
            // tbNetPassword
            // 
            resources.ApplyResources(this.tbNetPassword, "tbNetPassword");
            this.tbNetPassword.Name = "tbNetPassword";
            this.tbNetPassword.Properties.AutoHeight = ((bool)(resources.GetObject("tbNetPassword.Properties.AutoHeight")));
            this.tbNetPassword.Properties.MaxLength = 32;
            this.tbNetPassword.Properties.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            labelControl2.Name = "labelControl2";
            // 
            // tbNetSsid
            // 
            resources.ApplyResources(this.tbNetSsid, "tbNetSsid");
            this.tbNetSsid.Name = "tbNetSsid";
            this.tbNetSsid.Properties.AutoHeight = ((bool)(resources.GetObject("tbNetSsid.Properties.AutoHeight")));
            this.tbNetSsid.Properties.MaxLength = 32;
            this.tbNetSsid.Properties.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            // 
            // labelControl1
            // 
            labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // gcBuzzer
            // 
            gcBuzzer.Controls.Add(this.btSoundTap);
            gcBuzzer.Controls.Add(this.btSoundEtc);
            gcBuzzer.Controls.Add(this.btSoundNg);
            gcBuzzer.Controls.Add(this.btSoundOk);
            gcBuzzer.Controls.Add(this.tbSoundTap);
            gcBuzzer.Controls.Add(labelControl22);
            gcBuzzer.Controls.Add(this.tbSoundEtc);
            gcBuzzer.Controls.Add(labelControl21);
            gcBuzzer.Controls.Add(this.tbSoundNg);
            gcBuzzer.Controls.Add(labelControl20);
            gcBuzzer.Controls.Add(this.tbSoundOk);
            gcBuzzer.Controls.Add(labelControl17);
            resources.ApplyResources(gcBuzzer, "groupControl2");
            gcBuzzer.Name = "groupControl2";
            // 
            // btSoundTap
            // 
            resources.ApplyResources(this.btSoundTap, "btSoundTap");
            this.btSoundTap.Name = "btSoundTap";
            this.btSoundTap.Click += new System.EventHandler(this.btSoundAction_Click);
            // 
            // btSoundEtc
            // 
            resources.ApplyResources(this.btSoundEtc, "btSoundEtc");
            this.btSoundEtc.Name = "btSoundEtc";
            this.btSoundEtc.Click += new System.EventHandler(this.btSoundAction_Click);
            // 
            // btSoundNg
            // 
            resources.ApplyResources(this.btSoundNg, "btSoundNg");
            this.btSoundNg.Name = "btSoundNg";
            this.btSoundNg.Click += new System.EventHandler(this.btSoundAction_Click);
            // 
            // btSoundOk
            // 
            resources.ApplyResources(this.btSoundOk, "btSoundOk");
            this.btSoundOk.Name = "btSoundOk";
            this.btSoundOk.Click += new System.EventHandler(this.btSoundAction_Click);
            // 
            // tbSoundTap
            // 
            resources.ApplyResources(this.tbSoundTap, "tbSoundTap");
            this.tbSoundTap.Name = "tbSoundTap";
            this.tbSoundTap.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbSoundTap.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbSoundTap.Properties.AutoHeight = ((bool)(resources.GetObject("tbSoundTap.Properties.AutoHeight")));
            this.tbSoundTap.Properties.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbSoundTap.Properties.ReadOnly = true;
            // 
            // labelControl22
            // 
            labelControl22.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(labelControl22, "labelControl22");
            labelControl22.Name = "labelControl22";
            // 
            // tbSoundEtc
            // 
            resources.ApplyResources(this.tbSoundEtc, "tbSoundEtc");
            this.tbSoundEtc.Name = "tbSoundEtc";
            this.tbSoundEtc.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbSoundEtc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbSoundEtc.Properties.AutoHeight = ((bool)(resources.GetObject("tbSoundEtc.Properties.AutoHeight")));
            this.tbSoundEtc.Properties.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbSoundEtc.Properties.ReadOnly = true;
            // 
            // labelControl21
            // 
            labelControl21.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(labelControl21, "labelControl21");
            labelControl21.Name = "labelControl21";
            // 
            // tbSoundNg
            // 
            resources.ApplyResources(this.tbSoundNg, "tbSoundNg");
            this.tbSoundNg.Name = "tbSoundNg";
            this.tbSoundNg.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbSoundNg.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbSoundNg.Properties.AutoHeight = ((bool)(resources.GetObject("tbSoundNg.Properties.AutoHeight")));
            this.tbSoundNg.Properties.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbSoundNg.Properties.ReadOnly = true;
            // 
            // labelControl20
            // 
            labelControl20.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(labelControl20, "labelControl20");
            labelControl20.Name = "labelControl20";
            // 
            // tbSoundOk
            // 
            resources.ApplyResources(this.tbSoundOk, "tbSoundOk");
            this.tbSoundOk.Name = "tbSoundOk";
            this.tbSoundOk.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbSoundOk.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbSoundOk.Properties.AutoHeight = ((bool)(resources.GetObject("tbSoundOk.Properties.AutoHeight")));
            this.tbSoundOk.Properties.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbSoundOk.Properties.ReadOnly = true;
            // 
            // labelControl17
            // 
            labelControl17.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(labelControl17, "labelControl17");
            labelControl17.Name = "labelControl17";
            // 
            // lbBarcodeToolList
            // 
            lbBarcodeToolList.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lbBarcodeToolList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbBarcodeToolList.ImageOptions.Image")));
            resources.ApplyResources(lbBarcodeToolList, "lbBarcodeToolList");
            lbBarcodeToolList.Name = "lbBarcodeToolList";
            // 
            // lbBarcodeList
            // 
            resources.ApplyResources(lbBarcodeList, "lbBarcodeList");
            lbBarcodeList.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lbBarcodeList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbBarcodeList.ImageOptions.Image")));
            lbBarcodeList.Name = "lbBarcodeList";
            // 
            // lbImportPath
            // 
            lbImportPath.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lbImportPath.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbImportPath.ImageOptions.Image")));
            resources.ApplyResources(lbImportPath, "lbImportPath");
            lbImportPath.Name = "lbImportPath";
            // 
            // gcImportOption
            // 
            resources.ApplyResources(gcImportOption, "gcImportOption");
            gcImportOption.Controls.Add(this.tbImportAllTools);
            gcImportOption.Name = "gcImportOption";
            gcImportOption.ShowCaption = false;
            // 
            // tbImportAllTools
            // 
            resources.ApplyResources(this.tbImportAllTools, "tbImportAllTools");
            this.tbImportAllTools.Name = "tbImportAllTools";
            this.tbImportAllTools.Properties.Caption = resources.GetString("tbImportAllTools.Properties.Caption");
            // 
            // labelControl28
            // 
            labelControl28.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(labelControl28, "labelControl28");
            labelControl28.Name = "labelControl28";
            // 
            // labelControl29
            // 
            labelControl29.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(labelControl29, "labelControl29");
            labelControl29.Name = "labelControl29";
            // 
            // labelControl30
            // 
            labelControl30.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(labelControl30, "labelControl30");
            labelControl30.Name = "labelControl30";
            // 
            // labelControl31
            // 
            labelControl31.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(labelControl31, "labelControl31");
            labelControl31.Name = "labelControl31";
            // 
            // pnSetData
            // 
            pnSetData.Controls.Add(this.cbLogOptions);
            pnSetData.Controls.Add(this.btLogDefault);
            pnSetData.Controls.Add(this.btLogReleaseAll);
            pnSetData.Controls.Add(this.btLogSelectAll);
            pnSetData.Controls.Add(lbLogDescription);
            resources.ApplyResources(pnSetData, "pnSetData");
            pnSetData.Name = "pnSetData";
            // 
            // cbLogOptions
            // 
            resources.ApplyResources(this.cbLogOptions, "cbLogOptions");
            this.cbLogOptions.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbLogOptions.Appearance.Font")));
            this.cbLogOptions.Appearance.Options.UseFont = true;
            this.cbLogOptions.ColumnWidth = 250;
            this.cbLogOptions.ItemHeight = 28;
            this.cbLogOptions.MultiColumn = true;
            this.cbLogOptions.Name = "cbLogOptions";
            this.cbLogOptions.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.cbLogOptions_ItemCheck);
            // 
            // btLogDefault
            // 
            this.btLogDefault.Appearance.Options.UseTextOptions = true;
            this.btLogDefault.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btLogDefault.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btLogDefault.ImageOptions.SvgImage")));
            this.btLogDefault.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            resources.ApplyResources(this.btLogDefault, "btLogDefault");
            this.btLogDefault.Name = "btLogDefault";
            this.btLogDefault.Click += new System.EventHandler(this.btLogAction_Click);
            // 
            // btLogReleaseAll
            // 
            this.btLogReleaseAll.Appearance.Options.UseTextOptions = true;
            this.btLogReleaseAll.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btLogReleaseAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btLogReleaseAll.ImageOptions.SvgImage")));
            this.btLogReleaseAll.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            resources.ApplyResources(this.btLogReleaseAll, "btLogReleaseAll");
            this.btLogReleaseAll.Name = "btLogReleaseAll";
            this.btLogReleaseAll.Click += new System.EventHandler(this.btLogAction_Click);
            // 
            // btLogSelectAll
            // 
            this.btLogSelectAll.Appearance.Options.UseTextOptions = true;
            this.btLogSelectAll.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btLogSelectAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btLogSelectAll.ImageOptions.SvgImage")));
            this.btLogSelectAll.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            resources.ApplyResources(this.btLogSelectAll, "btLogSelectAll");
            this.btLogSelectAll.Name = "btLogSelectAll";
            this.btLogSelectAll.Click += new System.EventHandler(this.btLogAction_Click);
            // 
            // lbLogDescription
            // 
            lbLogDescription.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbLogDescription.Appearance.Font")));
            lbLogDescription.Appearance.Options.UseFont = true;
            resources.ApplyResources(lbLogDescription, "lbLogDescription");
            lbLogDescription.Name = "lbLogDescription";
            // 
            // pnSetShare
            // 
            pnSetShare.Controls.Add(this.gcRemoteJob);
            pnSetShare.Controls.Add(lbRemoteJob);
            pnSetShare.Controls.Add(lbRemoteServer);
            pnSetShare.Controls.Add(lbProxyServer);
            pnSetShare.Controls.Add(lbBackup);
            pnSetShare.Controls.Add(lbFtpSever);
            resources.ApplyResources(pnSetShare, "pnSetShare");
            pnSetShare.Name = "pnSetShare";
            pnSetShare.Root = Root;
            // 
            // gcRemoteJob
            // 
            this.gcRemoteJob.Controls.Add(labelControl33);
            this.gcRemoteJob.Controls.Add(this.tbShareJobPort);
            this.gcRemoteJob.Controls.Add(labelControl32);
            this.gcRemoteJob.Controls.Add(this.tbShareJob);
            resources.ApplyResources(this.gcRemoteJob, "gcRemoteJob");
            this.gcRemoteJob.Name = "gcRemoteJob";
            // 
            // labelControl33
            // 
            resources.ApplyResources(labelControl33, "labelControl33");
            labelControl33.Name = "labelControl33";
            // 
            // tbShareJobPort
            // 
            resources.ApplyResources(this.tbShareJobPort, "tbShareJobPort");
            this.tbShareJobPort.Name = "tbShareJobPort";
            this.tbShareJobPort.Properties.Appearance.Options.UseTextOptions = true;
            this.tbShareJobPort.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbShareJobPort.Properties.AutoHeight = ((bool)(resources.GetObject("tbShareJobPort.Properties.AutoHeight")));
            this.tbShareJobPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbShareJobPort.Properties.Buttons"))))});
            this.tbShareJobPort.Properties.IsFloatValue = false;
            this.tbShareJobPort.Properties.Mask.EditMask = resources.GetString("tbShareJobPort.Properties.Mask.EditMask");
            this.tbShareJobPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // labelControl32
            // 
            labelControl32.Appearance.Options.UseTextOptions = true;
            labelControl32.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(labelControl32, "labelControl32");
            labelControl32.Name = "labelControl32";
            // 
            // tbShareJob
            // 
            resources.ApplyResources(this.tbShareJob, "tbShareJob");
            this.tbShareJob.Name = "tbShareJob";
            this.tbShareJob.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tbShareJob.Properties.Appearance.Options.UseBackColor = true;
            this.tbShareJob.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbShareJob.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("tbShareJob.Properties.Items"), resources.GetString("tbShareJob.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("tbShareJob.Properties.Items2"), resources.GetString("tbShareJob.Properties.Items3"))});
            // 
            // lbRemoteJob
            // 
            lbRemoteJob.Controls.Add(this.tbShareClientPort);
            lbRemoteJob.Controls.Add(labelControl25);
            lbRemoteJob.Controls.Add(this.tbShareClientIp);
            lbRemoteJob.Controls.Add(labelControl24);
            lbRemoteJob.Controls.Add(labelControl23);
            lbRemoteJob.Controls.Add(this.tbShareClient);
            resources.ApplyResources(lbRemoteJob, "gcRemoteClient");
            lbRemoteJob.Name = "gcRemoteClient";
            // 
            // tbShareClientPort
            // 
            resources.ApplyResources(this.tbShareClientPort, "tbShareClientPort");
            this.tbShareClientPort.Name = "tbShareClientPort";
            this.tbShareClientPort.Properties.Appearance.Options.UseTextOptions = true;
            this.tbShareClientPort.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbShareClientPort.Properties.AutoHeight = ((bool)(resources.GetObject("tbShareClientPort.Properties.AutoHeight")));
            this.tbShareClientPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbShareClientPort.Properties.Buttons"))))});
            this.tbShareClientPort.Properties.IsFloatValue = false;
            this.tbShareClientPort.Properties.Mask.EditMask = resources.GetString("tbShareClientPort.Properties.Mask.EditMask");
            this.tbShareClientPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // labelControl25
            // 
            resources.ApplyResources(labelControl25, "labelControl25");
            labelControl25.Name = "labelControl25";
            // 
            // tbShareClientIp
            // 
            resources.ApplyResources(this.tbShareClientIp, "tbShareClientIp");
            this.tbShareClientIp.Name = "tbShareClientIp";
            this.tbShareClientIp.Properties.Appearance.Options.UseTextOptions = true;
            this.tbShareClientIp.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbShareClientIp.Properties.AutoHeight = ((bool)(resources.GetObject("tbShareClientIp.Properties.AutoHeight")));
            this.tbShareClientIp.Properties.MaxLength = 15;
            this.tbShareClientIp.Properties.NullText = resources.GetString("tbShareClientIp.Properties.NullText");
            // 
            // labelControl24
            // 
            resources.ApplyResources(labelControl24, "labelControl24");
            labelControl24.Name = "labelControl24";
            // 
            // labelControl23
            // 
            labelControl23.Appearance.Options.UseTextOptions = true;
            labelControl23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(labelControl23, "labelControl23");
            labelControl23.Name = "labelControl23";
            // 
            // tbShareClient
            // 
            resources.ApplyResources(this.tbShareClient, "tbShareClient");
            this.tbShareClient.Name = "tbShareClient";
            this.tbShareClient.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tbShareClient.Properties.Appearance.Options.UseBackColor = true;
            this.tbShareClient.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbShareClient.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("tbShareClient.Properties.Items"), resources.GetString("tbShareClient.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("tbShareClient.Properties.Items2"), resources.GetString("tbShareClient.Properties.Items3"))});
            // 
            // lbRemoteServer
            // 
            lbRemoteServer.Controls.Add(this.tbShareServerPort);
            lbRemoteServer.Controls.Add(labelControl26);
            lbRemoteServer.Controls.Add(labelControl27);
            lbRemoteServer.Controls.Add(this.tbShareServer);
            resources.ApplyResources(lbRemoteServer, "gcRemoteServer");
            lbRemoteServer.Name = "gcRemoteServer";
            // 
            // tbShareServerPort
            // 
            resources.ApplyResources(this.tbShareServerPort, "tbShareServerPort");
            this.tbShareServerPort.Name = "tbShareServerPort";
            this.tbShareServerPort.Properties.Appearance.Options.UseTextOptions = true;
            this.tbShareServerPort.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbShareServerPort.Properties.AutoHeight = ((bool)(resources.GetObject("tbShareServerPort.Properties.AutoHeight")));
            this.tbShareServerPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbShareServerPort.Properties.Buttons"))))});
            this.tbShareServerPort.Properties.IsFloatValue = false;
            this.tbShareServerPort.Properties.Mask.EditMask = resources.GetString("tbShareServerPort.Properties.Mask.EditMask");
            this.tbShareServerPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // labelControl26
            // 
            resources.ApplyResources(labelControl26, "labelControl26");
            labelControl26.Name = "labelControl26";
            // 
            // labelControl27
            // 
            labelControl27.Appearance.Options.UseTextOptions = true;
            labelControl27.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(labelControl27, "labelControl27");
            labelControl27.Name = "labelControl27";
            // 
            // tbShareServer
            // 
            resources.ApplyResources(this.tbShareServer, "tbShareServer");
            this.tbShareServer.Name = "tbShareServer";
            this.tbShareServer.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tbShareServer.Properties.Appearance.Options.UseBackColor = true;
            this.tbShareServer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbShareServer.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("tbShareServer.Properties.Items"), resources.GetString("tbShareServer.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("tbShareServer.Properties.Items2"), resources.GetString("tbShareServer.Properties.Items3"))});
            // 
            // lbProxyServer
            // 
            lbProxyServer.Controls.Add(this.tbShareModbusPort);
            lbProxyServer.Controls.Add(labelControl16);
            lbProxyServer.Controls.Add(labelControl19);
            lbProxyServer.Controls.Add(this.tbShareModbus);
            resources.ApplyResources(lbProxyServer, "gcModbusServer");
            lbProxyServer.Name = "gcModbusServer";
            // 
            // tbShareModbusPort
            // 
            resources.ApplyResources(this.tbShareModbusPort, "tbShareModbusPort");
            this.tbShareModbusPort.Name = "tbShareModbusPort";
            this.tbShareModbusPort.Properties.Appearance.Options.UseTextOptions = true;
            this.tbShareModbusPort.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbShareModbusPort.Properties.AutoHeight = ((bool)(resources.GetObject("tbShareModbusPort.Properties.AutoHeight")));
            this.tbShareModbusPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbShareModbusPort.Properties.Buttons"))))});
            this.tbShareModbusPort.Properties.IsFloatValue = false;
            this.tbShareModbusPort.Properties.Mask.EditMask = resources.GetString("tbShareModbusPort.Properties.Mask.EditMask");
            this.tbShareModbusPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // labelControl16
            // 
            resources.ApplyResources(labelControl16, "labelControl16");
            labelControl16.Name = "labelControl16";
            // 
            // labelControl19
            // 
            labelControl19.Appearance.Options.UseTextOptions = true;
            labelControl19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(labelControl19, "labelControl19");
            labelControl19.Name = "labelControl19";
            // 
            // tbShareModbus
            // 
            resources.ApplyResources(this.tbShareModbus, "tbShareModbus");
            this.tbShareModbus.Name = "tbShareModbus";
            this.tbShareModbus.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tbShareModbus.Properties.Appearance.Options.UseBackColor = true;
            this.tbShareModbus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbShareModbus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("tbShareModbus.Properties.Items"), resources.GetString("tbShareModbus.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("tbShareModbus.Properties.Items2"), resources.GetString("tbShareModbus.Properties.Items3"))});
            // 
            // lbBackup
            // 
            lbBackup.Controls.Add(this.tbShareBackupPort);
            lbBackup.Controls.Add(labelControl15);
            lbBackup.Controls.Add(this.tbShareBackupIp);
            lbBackup.Controls.Add(labelControl14);
            lbBackup.Controls.Add(labelControl18);
            lbBackup.Controls.Add(this.tbShareBackup);
            resources.ApplyResources(lbBackup, "gcBackupForward");
            lbBackup.Name = "gcBackupForward";
            // 
            // tbShareBackupPort
            // 
            resources.ApplyResources(this.tbShareBackupPort, "tbShareBackupPort");
            this.tbShareBackupPort.Name = "tbShareBackupPort";
            this.tbShareBackupPort.Properties.Appearance.Options.UseTextOptions = true;
            this.tbShareBackupPort.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbShareBackupPort.Properties.AutoHeight = ((bool)(resources.GetObject("tbShareBackupPort.Properties.AutoHeight")));
            this.tbShareBackupPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbShareBackupPort.Properties.Buttons"))))});
            this.tbShareBackupPort.Properties.IsFloatValue = false;
            this.tbShareBackupPort.Properties.Mask.EditMask = resources.GetString("tbShareBackupPort.Properties.Mask.EditMask");
            this.tbShareBackupPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // labelControl15
            // 
            resources.ApplyResources(labelControl15, "labelControl15");
            labelControl15.Name = "labelControl15";
            // 
            // tbShareBackupIp
            // 
            resources.ApplyResources(this.tbShareBackupIp, "tbShareBackupIp");
            this.tbShareBackupIp.Name = "tbShareBackupIp";
            this.tbShareBackupIp.Properties.Appearance.Options.UseTextOptions = true;
            this.tbShareBackupIp.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbShareBackupIp.Properties.AutoHeight = ((bool)(resources.GetObject("tbShareBackupIp.Properties.AutoHeight")));
            this.tbShareBackupIp.Properties.MaxLength = 15;
            this.tbShareBackupIp.Properties.NullText = resources.GetString("tbShareBackupIp.Properties.NullText");
            // 
            // labelControl14
            // 
            resources.ApplyResources(labelControl14, "labelControl14");
            labelControl14.Name = "labelControl14";
            // 
            // labelControl18
            // 
            labelControl18.Appearance.Options.UseTextOptions = true;
            labelControl18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(labelControl18, "labelControl18");
            labelControl18.Name = "labelControl18";
            // 
            // tbShareBackup
            // 
            resources.ApplyResources(this.tbShareBackup, "tbShareBackup");
            this.tbShareBackup.Name = "tbShareBackup";
            this.tbShareBackup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tbShareBackup.Properties.Appearance.Options.UseBackColor = true;
            this.tbShareBackup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbShareBackup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("tbShareBackup.Properties.Items"), resources.GetString("tbShareBackup.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("tbShareBackup.Properties.Items2"), resources.GetString("tbShareBackup.Properties.Items3"))});
            // 
            // lbFtpSever
            // 
            lbFtpSever.Controls.Add(labelControl12);
            lbFtpSever.Controls.Add(this.tbShareAction);
            lbFtpSever.Controls.Add(labelControl13);
            lbFtpSever.Controls.Add(this.tbShareFtpPass);
            lbFtpSever.Controls.Add(labelControl10);
            lbFtpSever.Controls.Add(this.tbShareFtpUser);
            lbFtpSever.Controls.Add(labelControl11);
            lbFtpSever.Controls.Add(labelControl9);
            lbFtpSever.Controls.Add(this.tbShareFtp);
            resources.ApplyResources(lbFtpSever, "gcFtpServer");
            lbFtpSever.Name = "gcFtpServer";
            // 
            // labelControl12
            // 
            labelControl12.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(labelControl12, "labelControl12");
            labelControl12.Name = "labelControl12";
            // 
            // tbShareAction
            // 
            this.tbShareAction.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tbShareAction.ImageOptions.SvgImage")));
            this.tbShareAction.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            resources.ApplyResources(this.tbShareAction, "tbShareAction");
            this.tbShareAction.Name = "tbShareAction";
            this.tbShareAction.Click += new System.EventHandler(this.btShareAction_Click);
            // 
            // labelControl13
            // 
            labelControl13.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(labelControl13, "labelControl13");
            labelControl13.Name = "labelControl13";
            // 
            // tbShareFtpPass
            // 
            resources.ApplyResources(this.tbShareFtpPass, "tbShareFtpPass");
            this.tbShareFtpPass.Name = "tbShareFtpPass";
            this.tbShareFtpPass.Properties.AutoHeight = ((bool)(resources.GetObject("tbShareFtpPass.Properties.AutoHeight")));
            this.tbShareFtpPass.Properties.MaxLength = 128;
            this.tbShareFtpPass.Properties.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            // 
            // labelControl10
            // 
            resources.ApplyResources(labelControl10, "labelControl10");
            labelControl10.Name = "labelControl10";
            // 
            // tbShareFtpUser
            // 
            resources.ApplyResources(this.tbShareFtpUser, "tbShareFtpUser");
            this.tbShareFtpUser.Name = "tbShareFtpUser";
            this.tbShareFtpUser.Properties.AutoHeight = ((bool)(resources.GetObject("tbShareFtpUser.Properties.AutoHeight")));
            this.tbShareFtpUser.Properties.MaxLength = 128;
            this.tbShareFtpUser.Properties.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            // 
            // labelControl11
            // 
            labelControl11.Appearance.Options.UseTextOptions = true;
            labelControl11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(labelControl11, "labelControl11");
            labelControl11.Name = "labelControl11";
            // 
            // labelControl9
            // 
            resources.ApplyResources(labelControl9, "labelControl9");
            labelControl9.Name = "labelControl9";
            // 
            // tbShareFtp
            // 
            resources.ApplyResources(this.tbShareFtp, "tbShareFtp");
            this.tbShareFtp.Name = "tbShareFtp";
            this.tbShareFtp.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tbShareFtp.Properties.Appearance.Options.UseBackColor = true;
            this.tbShareFtp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbShareFtp.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("tbShareFtp.Properties.Items"), resources.GetString("tbShareFtp.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("tbShareFtp.Properties.Items2"), resources.GetString("tbShareFtp.Properties.Items3"))});
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            lbFtpSever_layout,
            lbBackup_layout,
            lbProxyServer_layout,
            lbRemoteServer_layout,
            lbRemoteClient_layout,
            empty2_layout,
            this.layoutControlItem1});
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(780, 716);
            Root.TextVisible = false;
            // 
            // lbFtpSever_layout
            // 
            lbFtpSever_layout.Control = lbFtpSever;
            lbFtpSever_layout.Location = new System.Drawing.Point(0, 0);
            lbFtpSever_layout.Name = "lbFtpSever";
            lbFtpSever_layout.Size = new System.Drawing.Size(780, 154);
            lbFtpSever_layout.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lbFtpSever_layout.TextSize = new System.Drawing.Size(0, 0);
            lbFtpSever_layout.TextVisible = false;
            // 
            // lbBackup_layout
            // 
            lbBackup_layout.Control = lbBackup;
            lbBackup_layout.Location = new System.Drawing.Point(0, 154);
            lbBackup_layout.Name = "lbBackup";
            lbBackup_layout.Size = new System.Drawing.Size(389, 189);
            lbBackup_layout.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lbBackup_layout.TextSize = new System.Drawing.Size(0, 0);
            lbBackup_layout.TextVisible = false;
            // 
            // lbProxyServer_layout
            // 
            lbProxyServer_layout.Control = lbProxyServer;
            lbProxyServer_layout.Location = new System.Drawing.Point(389, 154);
            lbProxyServer_layout.Name = "lbProxyServer";
            lbProxyServer_layout.Size = new System.Drawing.Size(391, 189);
            lbProxyServer_layout.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lbProxyServer_layout.TextSize = new System.Drawing.Size(0, 0);
            lbProxyServer_layout.TextVisible = false;
            // 
            // lbRemoteServer_layout
            // 
            lbRemoteServer_layout.Control = lbRemoteServer;
            lbRemoteServer_layout.Location = new System.Drawing.Point(0, 343);
            lbRemoteServer_layout.Name = "lbRemoteServer";
            lbRemoteServer_layout.Size = new System.Drawing.Size(389, 189);
            lbRemoteServer_layout.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lbRemoteServer_layout.TextSize = new System.Drawing.Size(0, 0);
            lbRemoteServer_layout.TextVisible = false;
            // 
            // lbRemoteClient_layout
            // 
            lbRemoteClient_layout.Control = lbRemoteJob;
            lbRemoteClient_layout.Location = new System.Drawing.Point(389, 343);
            lbRemoteClient_layout.Name = "lbRemoteClient";
            lbRemoteClient_layout.Size = new System.Drawing.Size(391, 189);
            lbRemoteClient_layout.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lbRemoteClient_layout.TextSize = new System.Drawing.Size(0, 0);
            lbRemoteClient_layout.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gcRemoteJob;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 532);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(389, 184);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // empty2_layout
            // 
            empty2_layout.AllowHotTrack = false;
            empty2_layout.Location = new System.Drawing.Point(389, 532);
            empty2_layout.Name = "empty1";
            empty2_layout.Size = new System.Drawing.Size(391, 184);
            empty2_layout.TextSize = new System.Drawing.Size(0, 0);
            // 
            // navFrame
            // 
            this.navFrame.Controls.Add(this.pageOperation);
            this.navFrame.Controls.Add(this.pageInput);
            this.navFrame.Controls.Add(this.pageOutput);
            this.navFrame.Controls.Add(this.pageLog);
            this.navFrame.Controls.Add(this.pageBarcode);
            this.navFrame.Controls.Add(this.pageShare);
            this.navFrame.Controls.Add(this.pageNetwork);
            this.navFrame.Controls.Add(this.pageSound);
            this.navFrame.Controls.Add(this.pageImport);
            resources.ApplyResources(this.navFrame, "navFrame");
            this.navFrame.Name = "navFrame";
            this.navFrame.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.pageOperation,
            this.pageInput,
            this.pageOutput,
            this.pageLog,
            this.pageBarcode,
            this.pageNetwork,
            this.pageShare,
            this.pageSound,
            this.pageImport});
            this.navFrame.SelectedPage = this.pageOperation;
            this.navFrame.TransitionAnimationProperties.FrameCount = 100;
            this.navFrame.TransitionAnimationProperties.FrameInterval = 1000;
            // 
            // pageOperation
            // 
            this.pageOperation.Controls.Add(this.gcOperation);
            this.pageOperation.Name = "pageOperation";
            resources.ApplyResources(this.pageOperation, "pageOperation");
            // 
            // gcOperation
            // 
            this.gcOperation.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gcOperation, "gcOperation");
            this.gcOperation.Name = "gcOperation";
            this.gcOperation.OptionsFilter.AllowFilter = false;
            this.gcOperation.OptionsMenu.EnableContextMenu = false;
            this.gcOperation.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catOperHeader1,
            this.catOperHeader2,
            this.catOperHeader3});
            this.gcOperation.CustomRecordCellEdit += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellEditEventHandler(this.gcOperation_CustomRecordCellEdit);
            this.gcOperation.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.gcOperation_CellValueChanged);
            // 
            // catOperHeader1
            // 
            this.catOperHeader1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowOperMode,
            this.rowOperScrewDirection,
            this.rowOperScrewUnit,
            this.rowOperJobSelectionType,
            this.rowOperBarcodeInterface,
            this.rowOperBarcodeJobRunning,
            this.rowOperReTightFail});
            resources.ApplyResources(this.catOperHeader1, "catOperHeader1");
            this.catOperHeader1.Name = "catOperHeader1";
            this.catOperHeader1.OptionsRow.AllowFocus = false;
            this.catOperHeader1.OptionsRow.AllowMove = false;
            this.catOperHeader1.OptionsRow.AllowSize = false;
            this.catOperHeader1.OptionsRow.DblClickExpanding = false;
            this.catOperHeader1.Properties.Caption = resources.GetString("catOperHeader1.Properties.Caption");
            // 
            // rowOperMode
            // 
            this.rowOperMode.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperMode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperMode, "rowOperMode");
            this.rowOperMode.Name = "rowOperMode";
            this.rowOperMode.OptionsRow.AllowMove = false;
            this.rowOperMode.OptionsRow.AllowSize = false;
            this.rowOperMode.Properties.Caption = resources.GetString("rowOperMode.Properties.Caption");
            this.rowOperMode.Properties.FieldName = "Mode";
            // 
            // rowOperScrewDirection
            // 
            this.rowOperScrewDirection.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperScrewDirection.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperScrewDirection, "rowOperScrewDirection");
            this.rowOperScrewDirection.Name = "rowOperScrewDirection";
            this.rowOperScrewDirection.OptionsRow.AllowMove = false;
            this.rowOperScrewDirection.OptionsRow.AllowSize = false;
            this.rowOperScrewDirection.Properties.Caption = resources.GetString("rowOperScrewDirection.Properties.Caption");
            this.rowOperScrewDirection.Properties.FieldName = "ScrewDirection";
            // 
            // rowOperScrewUnit
            // 
            this.rowOperScrewUnit.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperScrewUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperScrewUnit, "rowOperScrewUnit");
            this.rowOperScrewUnit.Name = "rowOperScrewUnit";
            this.rowOperScrewUnit.OptionsRow.AllowMove = false;
            this.rowOperScrewUnit.OptionsRow.AllowSize = false;
            this.rowOperScrewUnit.Properties.Caption = resources.GetString("rowOperScrewUnit.Properties.Caption");
            this.rowOperScrewUnit.Properties.FieldName = "ScrewCountMode";
            // 
            // rowOperJobSelectionType
            // 
            this.rowOperJobSelectionType.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperJobSelectionType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperJobSelectionType, "rowOperJobSelectionType");
            this.rowOperJobSelectionType.Name = "rowOperJobSelectionType";
            this.rowOperJobSelectionType.OptionsRow.AllowMove = false;
            this.rowOperJobSelectionType.OptionsRow.AllowSize = false;
            this.rowOperJobSelectionType.Properties.Caption = resources.GetString("rowOperJobSelectionType.Properties.Caption");
            this.rowOperJobSelectionType.Properties.FieldName = "JobSelectionType";
            // 
            // rowOperBarcodeInterface
            // 
            this.rowOperBarcodeInterface.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperBarcodeInterface.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperBarcodeInterface, "rowOperBarcodeInterface");
            this.rowOperBarcodeInterface.Name = "rowOperBarcodeInterface";
            this.rowOperBarcodeInterface.OptionsRow.AllowMove = false;
            this.rowOperBarcodeInterface.OptionsRow.AllowSize = false;
            this.rowOperBarcodeInterface.Properties.Caption = resources.GetString("rowOperBarcodeInterface.Properties.Caption");
            this.rowOperBarcodeInterface.Properties.FieldName = "BarcodeInterface";
            // 
            // rowOperBarcodeJobRunning
            // 
            this.rowOperBarcodeJobRunning.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperBarcodeJobRunning.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperBarcodeJobRunning, "rowOperBarcodeJobRunning");
            this.rowOperBarcodeJobRunning.Name = "rowOperBarcodeJobRunning";
            this.rowOperBarcodeJobRunning.OptionsRow.AllowMove = false;
            this.rowOperBarcodeJobRunning.OptionsRow.AllowSize = false;
            this.rowOperBarcodeJobRunning.Properties.Caption = resources.GetString("rowOperBarcodeJobRunning.Properties.Caption");
            this.rowOperBarcodeJobRunning.Properties.FieldName = "BarcodeWhileJobRunning";
            // 
            // rowOperReTightFail
            // 
            this.rowOperReTightFail.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperReTightFail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperReTightFail, "rowOperReTightFail");
            this.rowOperReTightFail.Name = "rowOperReTightFail";
            this.rowOperReTightFail.OptionsRow.AllowMove = false;
            this.rowOperReTightFail.OptionsRow.AllowSize = false;
            this.rowOperReTightFail.Properties.Caption = resources.GetString("rowOperReTightFail.Properties.Caption");
            this.rowOperReTightFail.Properties.FieldName = "ReTightFailed";
            // 
            // catOperHeader2
            // 
            this.catOperHeader2.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowOperationModeOnBoot,
            this.rowOperJobNameOnBoot,
            this.rowOperEnableBackupManager,
            this.rowOperEnableBitSocketTray,
            this.rowOperBitSocketTray,
            this.rowOperLoadLogOfTheDayOnTime});
            resources.ApplyResources(this.catOperHeader2, "catOperHeader2");
            this.catOperHeader2.Name = "catOperHeader2";
            this.catOperHeader2.OptionsRow.AllowFocus = false;
            this.catOperHeader2.OptionsRow.AllowMove = false;
            this.catOperHeader2.OptionsRow.AllowSize = false;
            this.catOperHeader2.OptionsRow.DblClickExpanding = false;
            this.catOperHeader2.Properties.Caption = resources.GetString("catOperHeader2.Properties.Caption");
            // 
            // rowOperationModeOnBoot
            // 
            this.rowOperationModeOnBoot.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperationModeOnBoot.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperationModeOnBoot, "rowOperationModeOnBoot");
            this.rowOperationModeOnBoot.Name = "rowOperationModeOnBoot";
            this.rowOperationModeOnBoot.OptionsRow.AllowMove = false;
            this.rowOperationModeOnBoot.OptionsRow.AllowSize = false;
            this.rowOperationModeOnBoot.Properties.Caption = resources.GetString("rowOperationModeOnBoot.Properties.Caption");
            this.rowOperationModeOnBoot.Properties.FieldName = "OperationModeOnBoot";
            // 
            // rowOperJobNameOnBoot
            // 
            this.rowOperJobNameOnBoot.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperJobNameOnBoot.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperJobNameOnBoot, "rowOperJobNameOnBoot");
            this.rowOperJobNameOnBoot.Name = "rowOperJobNameOnBoot";
            this.rowOperJobNameOnBoot.OptionsRow.AllowMove = false;
            this.rowOperJobNameOnBoot.OptionsRow.AllowSize = false;
            this.rowOperJobNameOnBoot.Properties.Caption = resources.GetString("rowOperJobNameOnBoot.Properties.Caption");
            this.rowOperJobNameOnBoot.Properties.FieldName = "JobNameOnBoot";
            // 
            // rowOperEnableBackupManager
            // 
            this.rowOperEnableBackupManager.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperEnableBackupManager.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperEnableBackupManager, "rowOperEnableBackupManager");
            this.rowOperEnableBackupManager.Name = "rowOperEnableBackupManager";
            this.rowOperEnableBackupManager.OptionsRow.AllowMove = false;
            this.rowOperEnableBackupManager.OptionsRow.AllowSize = false;
            this.rowOperEnableBackupManager.Properties.Caption = resources.GetString("rowOperEnableBackupManager.Properties.Caption");
            this.rowOperEnableBackupManager.Properties.FieldName = "EnableBackupManager";
            // 
            // rowOperEnableBitSocketTray
            // 
            this.rowOperEnableBitSocketTray.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperEnableBitSocketTray.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperEnableBitSocketTray, "rowOperEnableBitSocketTray");
            this.rowOperEnableBitSocketTray.Name = "rowOperEnableBitSocketTray";
            this.rowOperEnableBitSocketTray.OptionsRow.AllowMove = false;
            this.rowOperEnableBitSocketTray.OptionsRow.AllowSize = false;
            this.rowOperEnableBitSocketTray.Properties.Caption = resources.GetString("rowOperEnableBitSocketTray.Properties.Caption");
            this.rowOperEnableBitSocketTray.Properties.FieldName = "EnableBitSocketTray";
            // 
            // rowOperBitSocketTray
            // 
            this.rowOperBitSocketTray.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperBitSocketTray.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperBitSocketTray, "rowOperBitSocketTray");
            this.rowOperBitSocketTray.Name = "rowOperBitSocketTray";
            this.rowOperBitSocketTray.OptionsRow.AllowMove = false;
            this.rowOperBitSocketTray.OptionsRow.AllowSize = false;
            this.rowOperBitSocketTray.Properties.Caption = resources.GetString("rowOperBitSocketTray.Properties.Caption");
            this.rowOperBitSocketTray.Properties.FieldName = "BitSocketTrayName";
            // 
            // rowOperLoadLogOfTheDayOnTime
            // 
            this.rowOperLoadLogOfTheDayOnTime.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperLoadLogOfTheDayOnTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperLoadLogOfTheDayOnTime, "rowOperLoadLogOfTheDayOnTime");
            this.rowOperLoadLogOfTheDayOnTime.Name = "rowOperLoadLogOfTheDayOnTime";
            this.rowOperLoadLogOfTheDayOnTime.OptionsRow.AllowMove = false;
            this.rowOperLoadLogOfTheDayOnTime.OptionsRow.AllowSize = false;
            this.rowOperLoadLogOfTheDayOnTime.Properties.Caption = resources.GetString("rowOperLoadLogOfTheDayOnTime.Properties.Caption");
            this.rowOperLoadLogOfTheDayOnTime.Properties.FieldName = "LoadLogOfTheDayOnTime";
            // 
            // catOperHeader3
            // 
            this.catOperHeader3.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowOperSkipWithoutPass,
            this.rowOperBackWithoutPassword,
            this.rowOperResetWithoutPassword,
            this.rowOperDisplayReset,
            this.rowOperJobselectWithoutPassword,
            this.rowOperReTighteningWithoutPassword,
            this.rowOperAutomaticRestart,
            this.rowOperJobStatus,
            this.rowOperEnableIoTool,
            this.rowOperIoToolName,
            this.catOperHeader4,
            this.catOperHeader5,
            this.rowOperAutoStepForward,
            this.rowOperSkipByStep});
            resources.ApplyResources(this.catOperHeader3, "catOperHeader3");
            this.catOperHeader3.Name = "catOperHeader3";
            this.catOperHeader3.OptionsRow.AllowFocus = false;
            this.catOperHeader3.OptionsRow.AllowMove = false;
            this.catOperHeader3.OptionsRow.AllowSize = false;
            this.catOperHeader3.OptionsRow.DblClickExpanding = false;
            this.catOperHeader3.Properties.Caption = resources.GetString("catOperHeader3.Properties.Caption");
            // 
            // rowOperSkipWithoutPass
            // 
            this.rowOperSkipWithoutPass.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperSkipWithoutPass.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperSkipWithoutPass, "rowOperSkipWithoutPass");
            this.rowOperSkipWithoutPass.Name = "rowOperSkipWithoutPass";
            this.rowOperSkipWithoutPass.OptionsRow.AllowMove = false;
            this.rowOperSkipWithoutPass.OptionsRow.AllowSize = false;
            this.rowOperSkipWithoutPass.Properties.Caption = resources.GetString("rowOperSkipWithoutPass.Properties.Caption");
            this.rowOperSkipWithoutPass.Properties.FieldName = "SkipWithoutPassword";
            // 
            // rowOperBackWithoutPassword
            // 
            this.rowOperBackWithoutPassword.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperBackWithoutPassword.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperBackWithoutPassword, "rowOperBackWithoutPassword");
            this.rowOperBackWithoutPassword.Name = "rowOperBackWithoutPassword";
            this.rowOperBackWithoutPassword.OptionsRow.AllowMove = false;
            this.rowOperBackWithoutPassword.OptionsRow.AllowSize = false;
            this.rowOperBackWithoutPassword.Properties.Caption = resources.GetString("rowOperBackWithoutPassword.Properties.Caption");
            this.rowOperBackWithoutPassword.Properties.FieldName = "BackWithoutPassword";
            // 
            // rowOperResetWithoutPassword
            // 
            this.rowOperResetWithoutPassword.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperResetWithoutPassword.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperResetWithoutPassword, "rowOperResetWithoutPassword");
            this.rowOperResetWithoutPassword.Name = "rowOperResetWithoutPassword";
            this.rowOperResetWithoutPassword.OptionsRow.AllowMove = false;
            this.rowOperResetWithoutPassword.OptionsRow.AllowSize = false;
            this.rowOperResetWithoutPassword.Properties.Caption = resources.GetString("rowOperResetWithoutPassword.Properties.Caption");
            this.rowOperResetWithoutPassword.Properties.FieldName = "ResetWithoutPassword";
            // 
            // rowOperDisplayReset
            // 
            this.rowOperDisplayReset.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperDisplayReset.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperDisplayReset, "rowOperDisplayReset");
            this.rowOperDisplayReset.Name = "rowOperDisplayReset";
            this.rowOperDisplayReset.OptionsRow.AllowMove = false;
            this.rowOperDisplayReset.OptionsRow.AllowSize = false;
            this.rowOperDisplayReset.Properties.Caption = resources.GetString("rowOperDisplayReset.Properties.Caption");
            this.rowOperDisplayReset.Properties.FieldName = "DisplayReset";
            // 
            // rowOperJobselectWithoutPassword
            // 
            this.rowOperJobselectWithoutPassword.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperJobselectWithoutPassword.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperJobselectWithoutPassword, "rowOperJobselectWithoutPassword");
            this.rowOperJobselectWithoutPassword.Name = "rowOperJobselectWithoutPassword";
            this.rowOperJobselectWithoutPassword.OptionsRow.AllowMove = false;
            this.rowOperJobselectWithoutPassword.OptionsRow.AllowSize = false;
            this.rowOperJobselectWithoutPassword.Properties.Caption = resources.GetString("rowOperJobselectWithoutPassword.Properties.Caption");
            this.rowOperJobselectWithoutPassword.Properties.FieldName = "JobSelectWithoutPassword";
            // 
            // rowOperReTighteningWithoutPassword
            // 
            this.rowOperReTighteningWithoutPassword.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperReTighteningWithoutPassword.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperReTighteningWithoutPassword, "rowOperReTighteningWithoutPassword");
            this.rowOperReTighteningWithoutPassword.Name = "rowOperReTighteningWithoutPassword";
            this.rowOperReTighteningWithoutPassword.OptionsRow.AllowMove = false;
            this.rowOperReTighteningWithoutPassword.OptionsRow.AllowSize = false;
            this.rowOperReTighteningWithoutPassword.Properties.Caption = resources.GetString("rowOperReTighteningWithoutPassword.Properties.Caption");
            this.rowOperReTighteningWithoutPassword.Properties.FieldName = "AllowReTighteningWithoutPassword";
            // 
            // rowOperAutomaticRestart
            // 
            this.rowOperAutomaticRestart.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperAutomaticRestart.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperAutomaticRestart, "rowOperAutomaticRestart");
            this.rowOperAutomaticRestart.Name = "rowOperAutomaticRestart";
            this.rowOperAutomaticRestart.OptionsRow.AllowMove = false;
            this.rowOperAutomaticRestart.OptionsRow.AllowSize = false;
            this.rowOperAutomaticRestart.Properties.Caption = resources.GetString("rowOperAutomaticRestart.Properties.Caption");
            this.rowOperAutomaticRestart.Properties.FieldName = "AutomaticRestart";
            // 
            // rowOperJobStatus
            // 
            this.rowOperJobStatus.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperJobStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperJobStatus, "rowOperJobStatus");
            this.rowOperJobStatus.Name = "rowOperJobStatus";
            this.rowOperJobStatus.OptionsRow.AllowMove = false;
            this.rowOperJobStatus.OptionsRow.AllowSize = false;
            this.rowOperJobStatus.Properties.Caption = resources.GetString("rowOperJobStatus.Properties.Caption");
            this.rowOperJobStatus.Properties.FieldName = "EnableJobStatusBackup";
            // 
            // rowOperEnableIoTool
            // 
            this.rowOperEnableIoTool.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperEnableIoTool.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperEnableIoTool, "rowOperEnableIoTool");
            this.rowOperEnableIoTool.Name = "rowOperEnableIoTool";
            this.rowOperEnableIoTool.OptionsRow.AllowMove = false;
            this.rowOperEnableIoTool.OptionsRow.AllowSize = false;
            this.rowOperEnableIoTool.Properties.Caption = resources.GetString("rowOperEnableIoTool.Properties.Caption");
            this.rowOperEnableIoTool.Properties.FieldName = "EnableIoTool";
            // 
            // rowOperIoToolName
            // 
            this.rowOperIoToolName.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperIoToolName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperIoToolName, "rowOperIoToolName");
            this.rowOperIoToolName.Name = "rowOperIoToolName";
            this.rowOperIoToolName.OptionsRow.AllowMove = false;
            this.rowOperIoToolName.OptionsRow.AllowSize = false;
            this.rowOperIoToolName.Properties.Caption = resources.GetString("rowOperIoToolName.Properties.Caption");
            this.rowOperIoToolName.Properties.FieldName = "IoToolName";
            // 
            // catOperHeader4
            // 
            this.catOperHeader4.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowOperFasteningOkPort,
            this.rowOperFasteningNgPort});
            resources.ApplyResources(this.catOperHeader4, "catOperHeader4");
            this.catOperHeader4.Name = "catOperHeader4";
            this.catOperHeader4.OptionsRow.AllowFocus = false;
            this.catOperHeader4.OptionsRow.AllowMove = false;
            this.catOperHeader4.OptionsRow.AllowSize = false;
            this.catOperHeader4.OptionsRow.DblClickExpanding = false;
            this.catOperHeader4.Properties.Caption = resources.GetString("catOperHeader4.Properties.Caption");
            // 
            // rowOperFasteningOkPort
            // 
            this.rowOperFasteningOkPort.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperFasteningOkPort.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperFasteningOkPort, "rowOperFasteningOkPort");
            this.rowOperFasteningOkPort.Name = "rowOperFasteningOkPort";
            this.rowOperFasteningOkPort.OptionsRow.AllowMove = false;
            this.rowOperFasteningOkPort.OptionsRow.AllowSize = false;
            this.rowOperFasteningOkPort.Properties.Caption = resources.GetString("rowOperFasteningOkPort.Properties.Caption");
            this.rowOperFasteningOkPort.Properties.FieldName = "FasteningOkPort";
            // 
            // rowOperFasteningNgPort
            // 
            this.rowOperFasteningNgPort.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperFasteningNgPort.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperFasteningNgPort, "rowOperFasteningNgPort");
            this.rowOperFasteningNgPort.Name = "rowOperFasteningNgPort";
            this.rowOperFasteningNgPort.OptionsRow.AllowMove = false;
            this.rowOperFasteningNgPort.OptionsRow.AllowSize = false;
            this.rowOperFasteningNgPort.Properties.Caption = resources.GetString("rowOperFasteningNgPort.Properties.Caption");
            this.rowOperFasteningNgPort.Properties.FieldName = "FasteningNgPort";
            // 
            // catOperHeader5
            // 
            this.catOperHeader5.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowOperPreset1Port,
            this.rowOperPreset2Port,
            this.rowOperPreset3Port,
            this.rowOperLockPort});
            resources.ApplyResources(this.catOperHeader5, "catOperHeader5");
            this.catOperHeader5.Name = "catOperHeader5";
            this.catOperHeader5.OptionsRow.AllowFocus = false;
            this.catOperHeader5.OptionsRow.AllowMove = false;
            this.catOperHeader5.OptionsRow.AllowSize = false;
            this.catOperHeader5.OptionsRow.DblClickExpanding = false;
            this.catOperHeader5.Properties.Caption = resources.GetString("catOperHeader5.Properties.Caption");
            // 
            // rowOperPreset1Port
            // 
            this.rowOperPreset1Port.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperPreset1Port.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperPreset1Port, "rowOperPreset1Port");
            this.rowOperPreset1Port.Name = "rowOperPreset1Port";
            this.rowOperPreset1Port.OptionsRow.AllowMove = false;
            this.rowOperPreset1Port.OptionsRow.AllowSize = false;
            this.rowOperPreset1Port.Properties.Caption = resources.GetString("rowOperPreset1Port.Properties.Caption");
            this.rowOperPreset1Port.Properties.FieldName = "Preset1Port";
            // 
            // rowOperPreset2Port
            // 
            this.rowOperPreset2Port.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperPreset2Port.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperPreset2Port, "rowOperPreset2Port");
            this.rowOperPreset2Port.Name = "rowOperPreset2Port";
            this.rowOperPreset2Port.OptionsRow.AllowMove = false;
            this.rowOperPreset2Port.OptionsRow.AllowSize = false;
            this.rowOperPreset2Port.Properties.Caption = resources.GetString("rowOperPreset2Port.Properties.Caption");
            this.rowOperPreset2Port.Properties.FieldName = "Preset2Port";
            // 
            // rowOperPreset3Port
            // 
            this.rowOperPreset3Port.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperPreset3Port.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperPreset3Port, "rowOperPreset3Port");
            this.rowOperPreset3Port.Name = "rowOperPreset3Port";
            this.rowOperPreset3Port.OptionsRow.AllowMove = false;
            this.rowOperPreset3Port.OptionsRow.AllowSize = false;
            this.rowOperPreset3Port.Properties.Caption = resources.GetString("rowOperPreset3Port.Properties.Caption");
            this.rowOperPreset3Port.Properties.FieldName = "Preset3Port";
            // 
            // rowOperLockPort
            // 
            this.rowOperLockPort.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperLockPort.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperLockPort, "rowOperLockPort");
            this.rowOperLockPort.Name = "rowOperLockPort";
            this.rowOperLockPort.OptionsRow.AllowMove = false;
            this.rowOperLockPort.OptionsRow.AllowSize = false;
            this.rowOperLockPort.Properties.Caption = resources.GetString("rowOperLockPort.Properties.Caption");
            this.rowOperLockPort.Properties.FieldName = "LockPort";
            // 
            // rowOperAutoStepForward
            // 
            this.rowOperAutoStepForward.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperAutoStepForward.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperAutoStepForward, "rowOperAutoStepForward");
            this.rowOperAutoStepForward.Name = "rowOperAutoStepForward";
            this.rowOperAutoStepForward.OptionsRow.AllowMove = false;
            this.rowOperAutoStepForward.OptionsRow.AllowSize = false;
            this.rowOperAutoStepForward.Properties.Caption = resources.GetString("rowOperAutoStepForward.Properties.Caption");
            this.rowOperAutoStepForward.Properties.FieldName = "EnableAutoStepForward";
            // 
            // rowOperSkipByStep
            // 
            this.rowOperSkipByStep.AppearanceCell.Options.UseTextOptions = true;
            this.rowOperSkipByStep.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowOperSkipByStep, "rowOperSkipByStep");
            this.rowOperSkipByStep.Name = "rowOperSkipByStep";
            this.rowOperSkipByStep.OptionsRow.AllowMove = false;
            this.rowOperSkipByStep.OptionsRow.AllowSize = false;
            this.rowOperSkipByStep.Properties.Caption = resources.GetString("rowOperSkipByStep.Properties.Caption");
            this.rowOperSkipByStep.Properties.FieldName = "SkipByStep";
            // 
            // pageInput
            // 
            this.pageInput.Controls.Add(this.gcInput);
            this.pageInput.Name = "pageInput";
            resources.ApplyResources(this.pageInput, "pageInput");
            // 
            // gcInput
            // 
            this.gcInput.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gcInput, "gcInput");
            this.gcInput.Name = "gcInput";
            this.gcInput.OptionsFilter.AllowFilter = false;
            this.gcInput.OptionsMenu.EnableContextMenu = false;
            this.gcInput.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.carInputHeader});
            this.gcInput.CustomUnboundData += new DevExpress.XtraVerticalGrid.Events.CustomDataEventHandler(this.gcInput_CustomUnboundData);
            this.gcInput.CustomColumnDisplayText += new DevExpress.XtraVerticalGrid.Events.CustomRecordDisplayTextEventHandler(this.gcInput_CustomColumnDisplayText);
            this.gcInput.RecordCellStyle += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellStyleEventHandler(this.gcInput_RecordCellStyle);
            this.gcInput.CustomRecordCellEdit += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellEditEventHandler(this.gcInput_CustomRecordCellEdit);
            this.gcInput.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gcInput_ShowingEditor);
            this.gcInput.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.gcInput_CellValueChanged);
            // 
            // carInputHeader
            // 
            this.carInputHeader.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowInput1,
            this.rowInput2,
            this.rowInput3,
            this.rowInput4,
            this.rowInput5,
            this.rowInput6,
            this.rowInput7,
            this.rowInput8,
            this.rowInput9,
            this.rowInput10,
            this.rowInput11,
            this.rowInput12,
            this.rowInput13,
            this.rowInput14,
            this.rowInput15,
            this.rowInput16});
            resources.ApplyResources(this.carInputHeader, "carInputHeader");
            this.carInputHeader.Name = "carInputHeader";
            this.carInputHeader.OptionsRow.AllowFocus = false;
            this.carInputHeader.OptionsRow.AllowMove = false;
            this.carInputHeader.OptionsRow.AllowSize = false;
            this.carInputHeader.Properties.Caption = resources.GetString("carInputHeader.Properties.Caption");
            // 
            // rowInput1
            // 
            this.rowInput1.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowInput1, "rowInput1");
            this.rowInput1.Name = "rowInput1";
            this.rowInput1.OptionsRow.AllowMove = false;
            this.rowInput1.OptionsRow.AllowSize = false;
            this.rowInput1.Properties.Caption = resources.GetString("rowInput1.Properties.Caption");
            this.rowInput1.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // rowInput2
            // 
            this.rowInput2.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowInput2, "rowInput2");
            this.rowInput2.Name = "rowInput2";
            this.rowInput2.OptionsRow.AllowMove = false;
            this.rowInput2.OptionsRow.AllowSize = false;
            this.rowInput2.Properties.Caption = resources.GetString("rowInput2.Properties.Caption");
            this.rowInput2.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // rowInput3
            // 
            this.rowInput3.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowInput3, "rowInput3");
            this.rowInput3.Name = "rowInput3";
            this.rowInput3.OptionsRow.AllowMove = false;
            this.rowInput3.OptionsRow.AllowSize = false;
            this.rowInput3.Properties.Caption = resources.GetString("rowInput3.Properties.Caption");
            this.rowInput3.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // rowInput4
            // 
            this.rowInput4.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowInput4, "rowInput4");
            this.rowInput4.Name = "rowInput4";
            this.rowInput4.OptionsRow.AllowMove = false;
            this.rowInput4.OptionsRow.AllowSize = false;
            this.rowInput4.Properties.Caption = resources.GetString("rowInput4.Properties.Caption");
            this.rowInput4.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // rowInput5
            // 
            this.rowInput5.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowInput5, "rowInput5");
            this.rowInput5.Name = "rowInput5";
            this.rowInput5.OptionsRow.AllowMove = false;
            this.rowInput5.OptionsRow.AllowSize = false;
            this.rowInput5.Properties.Caption = resources.GetString("rowInput5.Properties.Caption");
            this.rowInput5.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // rowInput6
            // 
            this.rowInput6.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowInput6, "rowInput6");
            this.rowInput6.Name = "rowInput6";
            this.rowInput6.OptionsRow.AllowMove = false;
            this.rowInput6.OptionsRow.AllowSize = false;
            this.rowInput6.Properties.Caption = resources.GetString("rowInput6.Properties.Caption");
            this.rowInput6.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // rowInput7
            // 
            this.rowInput7.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowInput7, "rowInput7");
            this.rowInput7.Name = "rowInput7";
            this.rowInput7.OptionsRow.AllowMove = false;
            this.rowInput7.OptionsRow.AllowSize = false;
            this.rowInput7.Properties.Caption = resources.GetString("rowInput7.Properties.Caption");
            this.rowInput7.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // rowInput8
            // 
            this.rowInput8.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowInput8, "rowInput8");
            this.rowInput8.Name = "rowInput8";
            this.rowInput8.OptionsRow.AllowMove = false;
            this.rowInput8.OptionsRow.AllowSize = false;
            this.rowInput8.Properties.Caption = resources.GetString("rowInput8.Properties.Caption");
            this.rowInput8.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // rowInput9
            // 
            this.rowInput9.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowInput9, "rowInput9");
            this.rowInput9.Name = "rowInput9";
            this.rowInput9.OptionsRow.AllowMove = false;
            this.rowInput9.OptionsRow.AllowSize = false;
            this.rowInput9.Properties.Caption = resources.GetString("rowInput9.Properties.Caption");
            this.rowInput9.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // rowInput10
            // 
            this.rowInput10.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowInput10, "rowInput10");
            this.rowInput10.Name = "rowInput10";
            this.rowInput10.OptionsRow.AllowMove = false;
            this.rowInput10.OptionsRow.AllowSize = false;
            this.rowInput10.Properties.Caption = resources.GetString("rowInput10.Properties.Caption");
            this.rowInput10.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // rowInput11
            // 
            this.rowInput11.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowInput11, "rowInput11");
            this.rowInput11.Name = "rowInput11";
            this.rowInput11.OptionsRow.AllowMove = false;
            this.rowInput11.OptionsRow.AllowSize = false;
            this.rowInput11.Properties.Caption = resources.GetString("rowInput11.Properties.Caption");
            this.rowInput11.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // rowInput12
            // 
            this.rowInput12.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowInput12, "rowInput12");
            this.rowInput12.Name = "rowInput12";
            this.rowInput12.OptionsRow.AllowMove = false;
            this.rowInput12.OptionsRow.AllowSize = false;
            this.rowInput12.Properties.Caption = resources.GetString("rowInput12.Properties.Caption");
            this.rowInput12.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // rowInput13
            // 
            this.rowInput13.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowInput13, "rowInput13");
            this.rowInput13.Name = "rowInput13";
            this.rowInput13.OptionsRow.AllowMove = false;
            this.rowInput13.OptionsRow.AllowSize = false;
            this.rowInput13.Properties.Caption = resources.GetString("rowInput13.Properties.Caption");
            this.rowInput13.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // rowInput14
            // 
            this.rowInput14.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowInput14, "rowInput14");
            this.rowInput14.Name = "rowInput14";
            this.rowInput14.OptionsRow.AllowMove = false;
            this.rowInput14.OptionsRow.AllowSize = false;
            this.rowInput14.Properties.Caption = resources.GetString("rowInput14.Properties.Caption");
            this.rowInput14.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // rowInput15
            // 
            this.rowInput15.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput15.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowInput15, "rowInput15");
            this.rowInput15.Name = "rowInput15";
            this.rowInput15.OptionsRow.AllowMove = false;
            this.rowInput15.OptionsRow.AllowSize = false;
            this.rowInput15.Properties.Caption = resources.GetString("rowInput15.Properties.Caption");
            this.rowInput15.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // rowInput16
            // 
            this.rowInput16.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput16.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowInput16, "rowInput16");
            this.rowInput16.Name = "rowInput16";
            this.rowInput16.OptionsRow.AllowMove = false;
            this.rowInput16.OptionsRow.AllowSize = false;
            this.rowInput16.Properties.Caption = resources.GetString("rowInput16.Properties.Caption");
            this.rowInput16.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // pageOutput
            // 
            this.pageOutput.Controls.Add(this.gcOutput);
            this.pageOutput.Name = "pageOutput";
            resources.ApplyResources(this.pageOutput, "pageOutput");
            // 
            // gcOutput
            // 
            resources.ApplyResources(this.gcOutput, "gcOutput");
            this.gcOutput.MainView = this.gvOutput;
            this.gcOutput.Name = "gcOutput";
            this.gcOutput.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repOutputDuration,
            this.repOutputDisable});
            this.gcOutput.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOutput});
            // 
            // gvOutput
            // 
            this.gvOutput.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOutNo,
            this.colOutType,
            this.colOutTime});
            this.gvOutput.GridControl = this.gcOutput;
            this.gvOutput.Name = "gvOutput";
            this.gvOutput.OptionsCustomization.AllowColumnMoving = false;
            this.gvOutput.OptionsCustomization.AllowColumnResizing = false;
            this.gvOutput.OptionsCustomization.AllowFilter = false;
            this.gvOutput.OptionsCustomization.AllowGroup = false;
            this.gvOutput.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvOutput.OptionsCustomization.AllowSort = false;
            this.gvOutput.OptionsMenu.EnableColumnMenu = false;
            this.gvOutput.OptionsMenu.EnableFooterMenu = false;
            this.gvOutput.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvOutput.OptionsSelection.CheckBoxSelectorColumnWidth = 50;
            this.gvOutput.OptionsView.ShowGroupPanel = false;
            this.gvOutput.OptionsView.ShowIndicator = false;
            this.gvOutput.RowHeight = 30;
            this.gvOutput.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvOutput_RowCellStyle);
            this.gvOutput.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvOutput_CustomRowCellEdit);
            this.gvOutput.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvOutput_ShowingEditor);
            this.gvOutput.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvOutput_CellValueChanged);
            this.gvOutput.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvOutput_CustomColumnDisplayText);
            // 
            // colOutNo
            // 
            this.colOutNo.AppearanceCell.Options.UseTextOptions = true;
            this.colOutNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOutNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colOutNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colOutNo, "colOutNo");
            this.colOutNo.FieldName = "No";
            this.colOutNo.Name = "colOutNo";
            this.colOutNo.OptionsColumn.AllowEdit = false;
            this.colOutNo.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colOutType
            // 
            this.colOutType.AppearanceCell.Options.UseTextOptions = true;
            this.colOutType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOutType.AppearanceHeader.Options.UseTextOptions = true;
            this.colOutType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colOutType, "colOutType");
            this.colOutType.FieldName = "Type";
            this.colOutType.Name = "colOutType";
            // 
            // colOutTime
            // 
            this.colOutTime.AppearanceCell.Options.UseTextOptions = true;
            this.colOutTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOutTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colOutTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colOutTime, "colOutTime");
            this.colOutTime.ColumnEdit = this.repOutputDuration;
            this.colOutTime.FieldName = "Duration";
            this.colOutTime.Name = "colOutTime";
            // 
            // repOutputDuration
            // 
            resources.ApplyResources(this.repOutputDuration, "repOutputDuration");
            this.repOutputDuration.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repOutputDuration.Buttons"))))});
            this.repOutputDuration.IsFloatValue = false;
            this.repOutputDuration.Mask.EditMask = resources.GetString("repOutputDuration.Mask.EditMask");
            this.repOutputDuration.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.repOutputDuration.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repOutputDuration.Name = "repOutputDuration";
            // 
            // repOutputDisable
            // 
            resources.ApplyResources(this.repOutputDisable, "repOutputDisable");
            this.repOutputDisable.Name = "repOutputDisable";
            this.repOutputDisable.ReadOnly = true;
            // 
            // pageLog
            // 
            this.pageLog.Controls.Add(this.gcLogGraph);
            this.pageLog.Controls.Add(this.gcLogOptions);
            this.pageLog.Controls.Add(this.gcLogMode);
            this.pageLog.Name = "pageLog";
            resources.ApplyResources(this.pageLog, "pageLog");
            // 
            // gcLogGraph
            // 
            resources.ApplyResources(this.gcLogGraph, "gcLogGraph");
            this.gcLogGraph.Controls.Add(this.sepLogGraph);
            this.gcLogGraph.Controls.Add(this.cbLogSampling);
            this.gcLogGraph.Controls.Add(labelControl31);
            this.gcLogGraph.Controls.Add(this.cbLogChannel2);
            this.gcLogGraph.Controls.Add(labelControl30);
            this.gcLogGraph.Controls.Add(this.cbLogChannel1);
            this.gcLogGraph.Controls.Add(labelControl29);
            this.gcLogGraph.Controls.Add(labelControl28);
            this.gcLogGraph.Controls.Add(this.rbLogGraph);
            this.gcLogGraph.Name = "gcLogGraph";
            // 
            // sepLogGraph
            // 
            resources.ApplyResources(this.sepLogGraph, "sepLogGraph");
            this.sepLogGraph.Name = "sepLogGraph";
            // 
            // cbLogSampling
            // 
            resources.ApplyResources(this.cbLogSampling, "cbLogSampling");
            this.cbLogSampling.Name = "cbLogSampling";
            this.cbLogSampling.Properties.AutoHeight = ((bool)(resources.GetObject("cbLogSampling.Properties.AutoHeight")));
            this.cbLogSampling.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbLogSampling.Properties.Buttons"))))});
            this.cbLogSampling.Properties.DropDownItemHeight = 30;
            this.cbLogSampling.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbLogSampling.SelectedIndexChanged += new System.EventHandler(this.rbLog_SelectedIndexChanged);
            // 
            // cbLogChannel2
            // 
            resources.ApplyResources(this.cbLogChannel2, "cbLogChannel2");
            this.cbLogChannel2.Name = "cbLogChannel2";
            this.cbLogChannel2.Properties.AutoHeight = ((bool)(resources.GetObject("cbLogChannel2.Properties.AutoHeight")));
            this.cbLogChannel2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbLogChannel2.Properties.Buttons"))))});
            this.cbLogChannel2.Properties.DropDownItemHeight = 30;
            this.cbLogChannel2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbLogChannel2.SelectedIndexChanged += new System.EventHandler(this.rbLog_SelectedIndexChanged);
            // 
            // cbLogChannel1
            // 
            resources.ApplyResources(this.cbLogChannel1, "cbLogChannel1");
            this.cbLogChannel1.Name = "cbLogChannel1";
            this.cbLogChannel1.Properties.AutoHeight = ((bool)(resources.GetObject("cbLogChannel1.Properties.AutoHeight")));
            this.cbLogChannel1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbLogChannel1.Properties.Buttons"))))});
            this.cbLogChannel1.Properties.DropDownItemHeight = 30;
            this.cbLogChannel1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbLogChannel1.SelectedIndexChanged += new System.EventHandler(this.rbLog_SelectedIndexChanged);
            // 
            // rbLogGraph
            // 
            resources.ApplyResources(this.rbLogGraph, "rbLogGraph");
            this.rbLogGraph.Name = "rbLogGraph";
            this.rbLogGraph.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rbLogGraph.Properties.Appearance.Options.UseBackColor = true;
            this.rbLogGraph.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rbLogGraph.Properties.ColumnIndent = 10;
            this.rbLogGraph.Properties.EnableFocusRect = true;
            this.rbLogGraph.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rbLogGraph.Properties.Items"), resources.GetString("rbLogGraph.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rbLogGraph.Properties.Items2"), resources.GetString("rbLogGraph.Properties.Items3"))});
            this.rbLogGraph.SelectedIndexChanged += new System.EventHandler(this.rbLog_SelectedIndexChanged);
            // 
            // gcLogOptions
            // 
            resources.ApplyResources(this.gcLogOptions, "gcLogOptions");
            this.gcLogOptions.Controls.Add(pnSetData);
            this.gcLogOptions.Name = "gcLogOptions";
            // 
            // gcLogMode
            // 
            resources.ApplyResources(this.gcLogMode, "gcLogMode");
            this.gcLogMode.Controls.Add(this.rbLogMode);
            this.gcLogMode.Name = "gcLogMode";
            // 
            // rbLogMode
            // 
            resources.ApplyResources(this.rbLogMode, "rbLogMode");
            this.rbLogMode.Name = "rbLogMode";
            this.rbLogMode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rbLogMode.Properties.Appearance.Options.UseBackColor = true;
            this.rbLogMode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rbLogMode.Properties.ColumnIndent = 10;
            this.rbLogMode.Properties.EnableFocusRect = true;
            this.rbLogMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rbLogMode.Properties.Items"), resources.GetString("rbLogMode.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rbLogMode.Properties.Items2"), resources.GetString("rbLogMode.Properties.Items3"))});
            this.rbLogMode.SelectedIndexChanged += new System.EventHandler(this.rbLog_SelectedIndexChanged);
            // 
            // pageBarcode
            // 
            this.pageBarcode.Controls.Add(this.btBarcodeDelete);
            this.pageBarcode.Controls.Add(this.btBarcode);
            this.pageBarcode.Controls.Add(this.btBarcodeEdit);
            this.pageBarcode.Controls.Add(this.btBarcodeAdd);
            this.pageBarcode.Controls.Add(this.btBarcodeDown);
            this.pageBarcode.Controls.Add(this.btBarcodeUp);
            this.pageBarcode.Controls.Add(this.tbBarcodeEnable);
            this.pageBarcode.Controls.Add(this.gcBarcodeList);
            this.pageBarcode.Controls.Add(lbBarcodeList);
            this.pageBarcode.Controls.Add(this.gcToolList);
            this.pageBarcode.Controls.Add(lbBarcodeToolList);
            this.pageBarcode.Controls.Add(this.barDockControlLeft);
            this.pageBarcode.Controls.Add(this.barDockControlRight);
            this.pageBarcode.Controls.Add(this.barDockControlBottom);
            this.pageBarcode.Controls.Add(this.barDockControlTop);
            this.pageBarcode.Name = "pageBarcode";
            resources.ApplyResources(this.pageBarcode, "pageBarcode");
            // 
            // btBarcodeDelete
            // 
            resources.ApplyResources(this.btBarcodeDelete, "btBarcodeDelete");
            this.btBarcodeDelete.DropDownControl = this.popDelete;
            this.btBarcodeDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btBarcodeDelete.ImageOptions.SvgImage")));
            this.btBarcodeDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btBarcodeDelete.MenuManager = this.barManager;
            this.btBarcodeDelete.Name = "btBarcodeDelete";
            this.btBarcodeDelete.Click += new System.EventHandler(this.btBarcodeAction_Click);
            // 
            // popDelete
            // 
            this.popDelete.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbBarcodeDeleteAll)});
            this.popDelete.Manager = this.barManager;
            this.popDelete.Name = "popDelete";
            // 
            // bbBarcodeDeleteAll
            // 
            resources.ApplyResources(this.bbBarcodeDeleteAll, "bbBarcodeDeleteAll");
            this.bbBarcodeDeleteAll.Id = 2;
            this.bbBarcodeDeleteAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbBarcodeDeleteAll.ImageOptions.SvgImage")));
            this.bbBarcodeDeleteAll.Name = "bbBarcodeDeleteAll";
            this.bbBarcodeDeleteAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbBarcode_ItemClick);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this.pageBarcode;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbBarcodeImport,
            this.bbBarcodeExport,
            this.bbBarcodeDeleteAll});
            this.barManager.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager;
            // 
            // bbBarcodeImport
            // 
            resources.ApplyResources(this.bbBarcodeImport, "bbBarcodeImport");
            this.bbBarcodeImport.Id = 0;
            this.bbBarcodeImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbBarcodeImport.ImageOptions.SvgImage")));
            this.bbBarcodeImport.Name = "bbBarcodeImport";
            this.bbBarcodeImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbBarcode_ItemClick);
            // 
            // bbBarcodeExport
            // 
            resources.ApplyResources(this.bbBarcodeExport, "bbBarcodeExport");
            this.bbBarcodeExport.Id = 1;
            this.bbBarcodeExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbBarcodeExport.ImageOptions.SvgImage")));
            this.bbBarcodeExport.Name = "bbBarcodeExport";
            this.bbBarcodeExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbBarcode_ItemClick);
            // 
            // btBarcode
            // 
            resources.ApplyResources(this.btBarcode, "btBarcode");
            this.btBarcode.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.btBarcode.DropDownControl = this.popBarcode;
            this.btBarcode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btBarcode.ImageOptions.SvgImage")));
            this.btBarcode.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btBarcode.MenuManager = this.barManager;
            this.btBarcode.Name = "btBarcode";
            // 
            // popBarcode
            // 
            this.popBarcode.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbBarcodeImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbBarcodeExport)});
            this.popBarcode.Manager = this.barManager;
            this.popBarcode.Name = "popBarcode";
            // 
            // btBarcodeEdit
            // 
            resources.ApplyResources(this.btBarcodeEdit, "btBarcodeEdit");
            this.btBarcodeEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btBarcodeEdit.ImageOptions.SvgImage")));
            this.btBarcodeEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btBarcodeEdit.Name = "btBarcodeEdit";
            this.btBarcodeEdit.Click += new System.EventHandler(this.btBarcodeAction_Click);
            // 
            // btBarcodeAdd
            // 
            resources.ApplyResources(this.btBarcodeAdd, "btBarcodeAdd");
            this.btBarcodeAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btBarcodeAdd.ImageOptions.SvgImage")));
            this.btBarcodeAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btBarcodeAdd.Name = "btBarcodeAdd";
            this.btBarcodeAdd.Click += new System.EventHandler(this.btBarcodeAction_Click);
            // 
            // btBarcodeDown
            // 
            resources.ApplyResources(this.btBarcodeDown, "btBarcodeDown");
            this.btBarcodeDown.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btBarcodeDown.ImageOptions.SvgImage")));
            this.btBarcodeDown.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btBarcodeDown.Name = "btBarcodeDown";
            this.btBarcodeDown.Click += new System.EventHandler(this.btBarcodeAction_Click);
            // 
            // btBarcodeUp
            // 
            resources.ApplyResources(this.btBarcodeUp, "btBarcodeUp");
            this.btBarcodeUp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btBarcodeUp.ImageOptions.SvgImage")));
            this.btBarcodeUp.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btBarcodeUp.Name = "btBarcodeUp";
            this.btBarcodeUp.Click += new System.EventHandler(this.btBarcodeAction_Click);
            // 
            // tbBarcodeEnable
            // 
            resources.ApplyResources(this.tbBarcodeEnable, "tbBarcodeEnable");
            this.tbBarcodeEnable.Name = "tbBarcodeEnable";
            this.tbBarcodeEnable.Properties.Caption = resources.GetString("tbBarcodeEnable.Properties.Caption");
            this.tbBarcodeEnable.CheckedChanged += new System.EventHandler(this.btBarcodeAction_Click);
            // 
            // gcBarcodeList
            // 
            resources.ApplyResources(this.gcBarcodeList, "gcBarcodeList");
            this.gcBarcodeList.MainView = this.gvBarcodeList;
            this.gcBarcodeList.Name = "gcBarcodeList";
            this.gcBarcodeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repBarcode});
            this.gcBarcodeList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBarcodeList});
            // 
            // gvBarcodeList
            // 
            this.gvBarcodeList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarIndex,
            this.colBarCode,
            this.colBarFrom,
            this.colBarTo,
            this.colBarPreset});
            this.gvBarcodeList.GridControl = this.gcBarcodeList;
            this.gvBarcodeList.Name = "gvBarcodeList";
            this.gvBarcodeList.OptionsBehavior.Editable = false;
            this.gvBarcodeList.OptionsBehavior.ReadOnly = true;
            this.gvBarcodeList.OptionsCustomization.AllowFilter = false;
            this.gvBarcodeList.OptionsCustomization.AllowGroup = false;
            this.gvBarcodeList.OptionsCustomization.AllowSort = false;
            this.gvBarcodeList.OptionsSelection.CheckBoxSelectorColumnWidth = 50;
            this.gvBarcodeList.OptionsView.ShowGroupPanel = false;
            this.gvBarcodeList.OptionsView.ShowIndicator = false;
            this.gvBarcodeList.RowHeight = 30;
            this.gvBarcodeList.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvBarcodeList_CustomUnboundColumnData);
            // 
            // colBarIndex
            // 
            this.colBarIndex.AppearanceCell.Options.UseTextOptions = true;
            this.colBarIndex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarIndex.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarIndex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarIndex, "colBarIndex");
            this.colBarIndex.FieldName = "colBarIndex";
            this.colBarIndex.Name = "colBarIndex";
            this.colBarIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colBarCode
            // 
            this.colBarCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarCode, "colBarCode");
            this.colBarCode.ColumnEdit = this.repBarcode;
            this.colBarCode.FieldName = "Barcode";
            this.colBarCode.Name = "colBarCode";
            // 
            // repBarcode
            // 
            resources.ApplyResources(this.repBarcode, "repBarcode");
            this.repBarcode.MaxLength = 32;
            this.repBarcode.Name = "repBarcode";
            this.repBarcode.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            // 
            // colBarFrom
            // 
            this.colBarFrom.AppearanceCell.Options.UseTextOptions = true;
            this.colBarFrom.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarFrom.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarFrom.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarFrom, "colBarFrom");
            this.colBarFrom.FieldName = "Start";
            this.colBarFrom.Name = "colBarFrom";
            // 
            // colBarTo
            // 
            this.colBarTo.AppearanceCell.Options.UseTextOptions = true;
            this.colBarTo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarTo.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarTo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarTo, "colBarTo");
            this.colBarTo.FieldName = "End";
            this.colBarTo.Name = "colBarTo";
            // 
            // colBarPreset
            // 
            this.colBarPreset.AppearanceCell.Options.UseTextOptions = true;
            this.colBarPreset.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarPreset.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarPreset.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarPreset, "colBarPreset");
            this.colBarPreset.FieldName = "Preset";
            this.colBarPreset.Name = "colBarPreset";
            // 
            // gcToolList
            // 
            resources.ApplyResources(this.gcToolList, "gcToolList");
            this.gcToolList.MainView = this.gvToolList;
            this.gcToolList.Name = "gcToolList";
            this.gcToolList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvToolList});
            // 
            // gvToolList
            // 
            this.gvToolList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarToolIndex,
            this.colBarToolStatus,
            this.colBarToolName,
            this.colBarToolSerial,
            this.colBarToolModel,
            this.colBarToolVersion,
            this.colBarToolIp,
            this.colBarToolPort,
            this.colBarToolMac});
            this.gvToolList.GridControl = this.gcToolList;
            this.gvToolList.Name = "gvToolList";
            this.gvToolList.OptionsBehavior.Editable = false;
            this.gvToolList.OptionsBehavior.ReadOnly = true;
            this.gvToolList.OptionsCustomization.AllowFilter = false;
            this.gvToolList.OptionsCustomization.AllowGroup = false;
            this.gvToolList.OptionsCustomization.AllowSort = false;
            this.gvToolList.OptionsView.ShowGroupPanel = false;
            this.gvToolList.OptionsView.ShowIndicator = false;
            this.gvToolList.RowHeight = 30;
            this.gvToolList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvToolList_FocusedRowChanged);
            this.gvToolList.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvBarcodeList_CustomUnboundColumnData);
            // 
            // colBarToolIndex
            // 
            this.colBarToolIndex.AppearanceCell.Options.UseTextOptions = true;
            this.colBarToolIndex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarToolIndex.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarToolIndex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarToolIndex, "colBarToolIndex");
            this.colBarToolIndex.FieldName = "colBarIndex";
            this.colBarToolIndex.Name = "colBarToolIndex";
            this.colBarToolIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colBarToolStatus
            // 
            this.colBarToolStatus.AppearanceCell.Options.UseTextOptions = true;
            this.colBarToolStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarToolStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarToolStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarToolStatus, "colBarToolStatus");
            this.colBarToolStatus.FieldName = "Status";
            this.colBarToolStatus.Name = "colBarToolStatus";
            // 
            // colBarToolName
            // 
            this.colBarToolName.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarToolName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarToolName, "colBarToolName");
            this.colBarToolName.FieldName = "ToolName";
            this.colBarToolName.Name = "colBarToolName";
            // 
            // colBarToolSerial
            // 
            this.colBarToolSerial.AppearanceCell.Options.UseTextOptions = true;
            this.colBarToolSerial.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarToolSerial.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarToolSerial.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarToolSerial, "colBarToolSerial");
            this.colBarToolSerial.FieldName = "Serial";
            this.colBarToolSerial.Name = "colBarToolSerial";
            // 
            // colBarToolModel
            // 
            this.colBarToolModel.AppearanceCell.Options.UseTextOptions = true;
            this.colBarToolModel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarToolModel.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarToolModel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarToolModel, "colBarToolModel");
            this.colBarToolModel.FieldName = "ModelName";
            this.colBarToolModel.Name = "colBarToolModel";
            // 
            // colBarToolVersion
            // 
            this.colBarToolVersion.AppearanceCell.Options.UseTextOptions = true;
            this.colBarToolVersion.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarToolVersion.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarToolVersion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarToolVersion, "colBarToolVersion");
            this.colBarToolVersion.FieldName = "Version";
            this.colBarToolVersion.Name = "colBarToolVersion";
            // 
            // colBarToolIp
            // 
            this.colBarToolIp.AppearanceCell.Options.UseTextOptions = true;
            this.colBarToolIp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarToolIp.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarToolIp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarToolIp, "colBarToolIp");
            this.colBarToolIp.FieldName = "Ip";
            this.colBarToolIp.Name = "colBarToolIp";
            // 
            // colBarToolPort
            // 
            this.colBarToolPort.AppearanceCell.Options.UseTextOptions = true;
            this.colBarToolPort.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarToolPort.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarToolPort.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarToolPort, "colBarToolPort");
            this.colBarToolPort.FieldName = "Port";
            this.colBarToolPort.Name = "colBarToolPort";
            // 
            // colBarToolMac
            // 
            this.colBarToolMac.AppearanceCell.Options.UseTextOptions = true;
            this.colBarToolMac.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarToolMac.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarToolMac.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarToolMac, "colBarToolMac");
            this.colBarToolMac.FieldName = "Mac";
            this.colBarToolMac.Name = "colBarToolMac";
            // 
            // pageShare
            // 
            resources.ApplyResources(this.pageShare, "pageShare");
            this.pageShare.Controls.Add(pnSetShare);
            this.pageShare.Name = "pageShare";
            // 
            // pageNetwork
            // 
            this.pageNetwork.Controls.Add(gcNetWifi);
            this.pageNetwork.Name = "pageNetwork";
            resources.ApplyResources(this.pageNetwork, "pageNetwork");
            // 
            // pageSound
            // 
            this.pageSound.Controls.Add(gcBuzzer);
            this.pageSound.Name = "pageSound";
            resources.ApplyResources(this.pageSound, "pageSound");
            // 
            // pageImport
            // 
            this.pageImport.Controls.Add(this.lbImportToolName);
            this.pageImport.Controls.Add(this.gcBarcodeImportList);
            this.pageImport.Controls.Add(gcImportOption);
            this.pageImport.Controls.Add(this.btImportCancel);
            this.pageImport.Controls.Add(this.btImportBarcode);
            this.pageImport.Controls.Add(this.tbImportFile);
            this.pageImport.Controls.Add(lbImportPath);
            this.pageImport.Name = "pageImport";
            resources.ApplyResources(this.pageImport, "pageImport");
            // 
            // lbImportToolName
            // 
            resources.ApplyResources(this.lbImportToolName, "lbImportToolName");
            this.lbImportToolName.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lbImportToolName.Appearance.FontStyleDelta")));
            this.lbImportToolName.Appearance.Options.UseFont = true;
            this.lbImportToolName.Appearance.Options.UseTextOptions = true;
            this.lbImportToolName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbImportToolName.Name = "lbImportToolName";
            // 
            // gcBarcodeImportList
            // 
            resources.ApplyResources(this.gcBarcodeImportList, "gcBarcodeImportList");
            this.gcBarcodeImportList.MainView = this.gvBarcode;
            this.gcBarcodeImportList.Name = "gcBarcodeImportList";
            this.gcBarcodeImportList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBarcode});
            // 
            // gvBarcode
            // 
            this.gvBarcode.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImportIndex,
            this.colImportCode,
            this.colImportFrom,
            this.colImportTo,
            this.colImportPreset});
            this.gvBarcode.GridControl = this.gcBarcodeImportList;
            this.gvBarcode.Name = "gvBarcode";
            this.gvBarcode.OptionsBehavior.Editable = false;
            this.gvBarcode.OptionsBehavior.ReadOnly = true;
            this.gvBarcode.OptionsCustomization.AllowFilter = false;
            this.gvBarcode.OptionsCustomization.AllowGroup = false;
            this.gvBarcode.OptionsCustomization.AllowSort = false;
            this.gvBarcode.OptionsSelection.CheckBoxSelectorColumnWidth = 50;
            this.gvBarcode.OptionsView.ShowGroupPanel = false;
            this.gvBarcode.OptionsView.ShowIndicator = false;
            this.gvBarcode.RowHeight = 30;
            this.gvBarcode.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvBarcodeList_CustomUnboundColumnData);
            // 
            // colImportIndex
            // 
            this.colImportIndex.AppearanceCell.Options.UseTextOptions = true;
            this.colImportIndex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colImportIndex.AppearanceHeader.Options.UseTextOptions = true;
            this.colImportIndex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colImportIndex, "colImportIndex");
            this.colImportIndex.FieldName = "colBarIndex";
            this.colImportIndex.Name = "colImportIndex";
            this.colImportIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colImportCode
            // 
            this.colImportCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colImportCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colImportCode, "colImportCode");
            this.colImportCode.FieldName = "Barcode";
            this.colImportCode.Name = "colImportCode";
            // 
            // colImportFrom
            // 
            this.colImportFrom.AppearanceCell.Options.UseTextOptions = true;
            this.colImportFrom.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colImportFrom.AppearanceHeader.Options.UseTextOptions = true;
            this.colImportFrom.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colImportFrom, "colImportFrom");
            this.colImportFrom.FieldName = "Start";
            this.colImportFrom.Name = "colImportFrom";
            // 
            // colImportTo
            // 
            this.colImportTo.AppearanceCell.Options.UseTextOptions = true;
            this.colImportTo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colImportTo.AppearanceHeader.Options.UseTextOptions = true;
            this.colImportTo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colImportTo, "colImportTo");
            this.colImportTo.FieldName = "End";
            this.colImportTo.Name = "colImportTo";
            // 
            // colImportPreset
            // 
            this.colImportPreset.AppearanceCell.Options.UseTextOptions = true;
            this.colImportPreset.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colImportPreset.AppearanceHeader.Options.UseTextOptions = true;
            this.colImportPreset.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colImportPreset, "colImportPreset");
            this.colImportPreset.FieldName = "Preset";
            this.colImportPreset.Name = "colImportPreset";
            // 
            // btImportCancel
            // 
            resources.ApplyResources(this.btImportCancel, "btImportCancel");
            this.btImportCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btImportCancel.ImageOptions.SvgImage")));
            this.btImportCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btImportCancel.Name = "btImportCancel";
            this.btImportCancel.Click += new System.EventHandler(this.btBarcodeAction_Click);
            // 
            // btImportBarcode
            // 
            resources.ApplyResources(this.btImportBarcode, "btImportBarcode");
            this.btImportBarcode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btImportBarcode.ImageOptions.SvgImage")));
            this.btImportBarcode.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btImportBarcode.Name = "btImportBarcode";
            this.btImportBarcode.Click += new System.EventHandler(this.btBarcodeAction_Click);
            // 
            // tbImportFile
            // 
            resources.ApplyResources(this.tbImportFile, "tbImportFile");
            this.tbImportFile.Name = "tbImportFile";
            this.tbImportFile.Properties.AutoHeight = ((bool)(resources.GetObject("tbImportFile.Properties.AutoHeight")));
            this.tbImportFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbImportFile.Properties.Buttons"))), resources.GetString("tbImportFile.Properties.Buttons1"), ((int)(resources.GetObject("tbImportFile.Properties.Buttons2"))), ((bool)(resources.GetObject("tbImportFile.Properties.Buttons3"))), ((bool)(resources.GetObject("tbImportFile.Properties.Buttons4"))), ((bool)(resources.GetObject("tbImportFile.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("tbImportFile.Properties.Buttons6"), resources.GetObject("tbImportFile.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("tbImportFile.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("tbImportFile.Properties.Buttons9"))))});
            this.tbImportFile.Properties.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tbImportFile.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tbImportFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tbImportFile_ButtonClick);
            // 
            // $this
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.navFrame);
            this.Name = "PageSetManager";
            this.Load += new System.EventHandler(this.PageSetManager_Load);
            ((System.ComponentModel.ISupportInitialize)(gcNetWifi)).EndInit();
            gcNetWifi.ResumeLayout(false);
            gcNetWifi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbNetChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNetChannelMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNetCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNetBand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNetPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNetSsid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcBuzzer)).EndInit();
            gcBuzzer.ResumeLayout(false);
            gcBuzzer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSoundTap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSoundEtc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSoundNg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSoundOk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcImportOption)).EndInit();
            gcImportOption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbImportAllTools.Properties)).EndInit();
            pnSetData.ResumeLayout(false);
            pnSetData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pnSetShare)).EndInit();
            pnSetShare.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRemoteJob)).EndInit();
            this.gcRemoteJob.ResumeLayout(false);
            this.gcRemoteJob.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareJobPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareJob.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbRemoteJob)).EndInit();
            lbRemoteJob.ResumeLayout(false);
            lbRemoteJob.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareClientPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareClientIp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbRemoteServer)).EndInit();
            lbRemoteServer.ResumeLayout(false);
            lbRemoteServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareServerPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbProxyServer)).EndInit();
            lbProxyServer.ResumeLayout(false);
            lbProxyServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareModbusPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareModbus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbBackup)).EndInit();
            lbBackup.ResumeLayout(false);
            lbBackup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareBackupPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareBackupIp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareBackup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbFtpSever)).EndInit();
            lbFtpSever.ResumeLayout(false);
            lbFtpSever.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareFtpPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareFtpUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbShareFtp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbFtpSever_layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbBackup_layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbProxyServer_layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbRemoteServer_layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbRemoteClient_layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(empty2_layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navFrame)).EndInit();
            this.navFrame.ResumeLayout(false);
            this.pageOperation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOperation)).EndInit();
            this.pageInput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcInput)).EndInit();
            this.pageOutput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOutputDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOutputDisable)).EndInit();
            this.pageLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLogGraph)).EndInit();
            this.gcLogGraph.ResumeLayout(false);
            this.gcLogGraph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sepLogGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogSampling.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogChannel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogChannel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbLogGraph.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLogOptions)).EndInit();
            this.gcLogOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLogMode)).EndInit();
            this.gcLogMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rbLogMode.Properties)).EndInit();
            this.pageBarcode.ResumeLayout(false);
            this.pageBarcode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBarcodeEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBarcodeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBarcodeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcToolList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvToolList)).EndInit();
            this.pageShare.ResumeLayout(false);
            this.pageNetwork.ResumeLayout(false);
            this.pageSound.ResumeLayout(false);
            this.pageImport.ResumeLayout(false);
            this.pageImport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBarcodeImportList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbImportFile.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
