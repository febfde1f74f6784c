using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using ParaMon.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing.Drawing2D;
using System.Text;

namespace ParaMon.Modules
{
    public partial class PageJobManager : XtraUserControl, IModule, IProX
    {
        #region InitializeComponent
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.SplitContainerControl panel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageJobManager));
            DevExpress.XtraTab.XtraTabControl tabFasten;
            DevExpress.XtraTab.XtraTabPage pageFastenTight;
            DevExpress.XtraLayout.LayoutControlGroup rootFastenTight;
            DevExpress.XtraLayout.LayoutControl pnFastenReTight;
            DevExpress.XtraLayout.LayoutControlGroup rootFastenReTight;
            DevExpress.XtraLayout.LayoutControlItem lbFastenReScrews;
            DevExpress.XtraLayout.LayoutControlItem lbFastenReTight;
            DevExpress.XtraLayout.LayoutControlItem lbFastenReVirtual;
            DevExpress.XtraLayout.LayoutControlItem lbFastenRePreset;
            DevExpress.Utils.ContextButton contextItem1 = new DevExpress.Utils.ContextButton();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.LabelControl lbFastenTools;
            DevExpress.XtraEditors.GroupControl gcInputType;
            DevExpress.XtraEditors.GroupControl gcInputValue;
            DevExpress.XtraEditors.GroupControl gcOutputValue;
            DevExpress.XtraEditors.GroupControl gcOutputTime;
            DevExpress.XtraEditors.LabelControl lbOutputDuration;
            DevExpress.XtraEditors.LabelControl lbDelayBarcodeSep;
            DevExpress.XtraEditors.LabelControl lbDelayBarcode;
            DevExpress.XtraEditors.LabelControl lbDelayMessage3;
            DevExpress.XtraEditors.LabelControl lbDelayMessage2;
            DevExpress.XtraEditors.LabelControl lbDelayMessage1;
            DevExpress.XtraEditors.LabelControl lbDelayTimeUnit;
            DevExpress.XtraEditors.LabelControl lbDelayTime;
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.LabelControl lbMessageImage;
            DevExpress.XtraEditors.LabelControl lbMessageText;
            DevExpress.XtraEditors.LabelControl lbBarcodeList;
            DevExpress.XtraEditors.LabelControl lbImportPath;
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcStepList = new DevExpress.XtraGrid.GridControl();
            this.gvStepList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStepIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStepType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repStepType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.svgStepCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.colStepName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btStepRename = new DevExpress.XtraEditors.SimpleButton();
            this.btStepCopy = new DevExpress.XtraEditors.SimpleButton();
            this.btStepDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btStepUp = new DevExpress.XtraEditors.SimpleButton();
            this.btStepDown = new DevExpress.XtraEditors.SimpleButton();
            this.btStepMessage = new DevExpress.XtraEditors.SimpleButton();
            this.btStepDelay = new DevExpress.XtraEditors.SimpleButton();
            this.btStepOutput = new DevExpress.XtraEditors.SimpleButton();
            this.btStepInput = new DevExpress.XtraEditors.SimpleButton();
            this.btStepFastening = new DevExpress.XtraEditors.SimpleButton();
            this.navFrameStep = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.pageStepFastening = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnFastenTight = new DevExpress.XtraLayout.LayoutControl();
            this.tbFastenScrews = new DevExpress.XtraEditors.SpinEdit();
            this.tbFastenPreset = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btFastenVirtual = new DevExpress.XtraEditors.SimpleButton();
            this.lbFastenScrews = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbFastenPreset = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbFastenVirtual = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageFastenReTight = new DevExpress.XtraTab.XtraTabPage();
            this.tbFastenReScrews = new DevExpress.XtraEditors.SpinEdit();
            this.tbFastenRePreset = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tbFastenReTight = new DevExpress.XtraEditors.CheckEdit();
            this.btFastenReVirtual = new DevExpress.XtraEditors.SimpleButton();
            this.tbFastenThumbnail = new DevExpress.XtraEditors.PictureEdit();
            this.tbFastenImagePath = new DevExpress.XtraEditors.ButtonEdit();
            this.tbFastenSelectTool = new DevExpress.XtraEditors.GridLookUpEdit();
            this.tbFastenSelectToolView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colToolStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToolIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToolName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToolSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToolModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageStepInput = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.tbInputType = new DevExpress.XtraEditors.RadioGroup();
            this.gcInputValues = new DevExpress.XtraGrid.GridControl();
            this.gvInputValues = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInputNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInputState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repInputState = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colInputName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repFunction = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.pageStepOutput = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.gcOutputValues = new DevExpress.XtraGrid.GridControl();
            this.gvOutputValues = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOutputNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutputState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repOutputValue = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colOutputName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repOutputName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colOutputType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repOutputType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.outputCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.tbOutputTime = new DevExpress.XtraEditors.SpinEdit();
            this.pageStepDelay = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.tbDelayBarcode = new DevExpress.XtraEditors.CheckEdit();
            this.tbDelayMessage = new DevExpress.XtraEditors.CheckEdit();
            this.tbDelayTime = new DevExpress.XtraEditors.CheckEdit();
            this.gcDelayBarcode = new DevExpress.XtraEditors.GroupControl();
            this.tbDelayBarcodeEnd = new DevExpress.XtraEditors.SpinEdit();
            this.tbDelayBarcodeStart = new DevExpress.XtraEditors.SpinEdit();
            this.tbDelayBarcodeTypeValue = new DevExpress.XtraEditors.RadioGroup();
            this.tbDelayBarcodeValue = new DevExpress.XtraEditors.TextEdit();
            this.gcDelayMessage = new DevExpress.XtraEditors.GroupControl();
            this.tbDelayMessageValue3 = new DevExpress.XtraEditors.TextEdit();
            this.tbDelayMessageValue2 = new DevExpress.XtraEditors.TextEdit();
            this.tbDelayMessageValue1 = new DevExpress.XtraEditors.TextEdit();
            this.gcDelayTime = new DevExpress.XtraEditors.GroupControl();
            this.tbDelayTimeUnitValue = new DevExpress.XtraEditors.RadioGroup();
            this.tbDelayTimeValue = new DevExpress.XtraEditors.SpinEdit();
            this.pageStepMessage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.tbMessageThumbnail = new DevExpress.XtraEditors.PictureEdit();
            this.tbMessageImagePath = new DevExpress.XtraEditors.ButtonEdit();
            this.tbMessageText3 = new DevExpress.XtraEditors.TextEdit();
            this.tbMessageText2 = new DevExpress.XtraEditors.TextEdit();
            this.tbMessageText1 = new DevExpress.XtraEditors.TextEdit();
            this.pageStepNone = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.btStepSave = new DevExpress.XtraEditors.SimpleButton();
            this.btStepCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tbJobName = new DevExpress.XtraEditors.TextEdit();
            this.navFrame = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.pageJobList = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.btJobBarcode = new DevExpress.XtraEditors.SimpleButton();
            this.btJobRename = new DevExpress.XtraEditors.SimpleButton();
            this.btJobEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btJobCopy = new DevExpress.XtraEditors.SimpleButton();
            this.btJobDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btJobNew = new DevExpress.XtraEditors.SimpleButton();
            this.btJobDown = new DevExpress.XtraEditors.SimpleButton();
            this.btJobUp = new DevExpress.XtraEditors.SimpleButton();
            this.gcJobList = new DevExpress.XtraGrid.GridControl();
            this.gvJobList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJobIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repJobName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colJobSteps = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobScrews = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageStepList = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pageBarcodeList = new DevExpress.XtraBars.Navigation.NavigationPage();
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
            this.btJobBarcodeBack = new DevExpress.XtraEditors.SimpleButton();
            this.btBarcodeEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btBarcodeAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btBarcodeDown = new DevExpress.XtraEditors.SimpleButton();
            this.btBarcodeUp = new DevExpress.XtraEditors.SimpleButton();
            this.gcBarcodeList = new DevExpress.XtraGrid.GridControl();
            this.gvBarcodeList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarJobName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageImportBarcode = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.btImportCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btImportBarcode = new DevExpress.XtraEditors.SimpleButton();
            this.gcBarcodeImport = new DevExpress.XtraGrid.GridControl();
            this.gvBarcodeImport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarImportNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarImportCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarImportFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarImportTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarImportName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tbImportFile = new DevExpress.XtraEditors.ButtonEdit();
            panel = new DevExpress.XtraEditors.SplitContainerControl();
            tabFasten = new DevExpress.XtraTab.XtraTabControl();
            pageFastenTight = new DevExpress.XtraTab.XtraTabPage();
            rootFastenTight = new DevExpress.XtraLayout.LayoutControlGroup();
            pnFastenReTight = new DevExpress.XtraLayout.LayoutControl();
            rootFastenReTight = new DevExpress.XtraLayout.LayoutControlGroup();
            lbFastenReScrews = new DevExpress.XtraLayout.LayoutControlItem();
            lbFastenReTight = new DevExpress.XtraLayout.LayoutControlItem();
            lbFastenReVirtual = new DevExpress.XtraLayout.LayoutControlItem();
            lbFastenRePreset = new DevExpress.XtraLayout.LayoutControlItem();
            lbFastenTools = new DevExpress.XtraEditors.LabelControl();
            gcInputType = new DevExpress.XtraEditors.GroupControl();
            gcInputValue = new DevExpress.XtraEditors.GroupControl();
            gcOutputValue = new DevExpress.XtraEditors.GroupControl();
            gcOutputTime = new DevExpress.XtraEditors.GroupControl();
            lbOutputDuration = new DevExpress.XtraEditors.LabelControl();
            lbDelayBarcodeSep = new DevExpress.XtraEditors.LabelControl();
            lbDelayBarcode = new DevExpress.XtraEditors.LabelControl();
            lbDelayMessage3 = new DevExpress.XtraEditors.LabelControl();
            lbDelayMessage2 = new DevExpress.XtraEditors.LabelControl();
            lbDelayMessage1 = new DevExpress.XtraEditors.LabelControl();
            lbDelayTimeUnit = new DevExpress.XtraEditors.LabelControl();
            lbDelayTime = new DevExpress.XtraEditors.LabelControl();
            lbMessageImage = new DevExpress.XtraEditors.LabelControl();
            lbMessageText = new DevExpress.XtraEditors.LabelControl();
            lbBarcodeList = new DevExpress.XtraEditors.LabelControl();
            lbImportPath = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(panel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panel.Panel1)).BeginInit();
            panel.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panel.Panel2)).BeginInit();
            panel.Panel2.SuspendLayout();
            panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStepList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStepList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repStepType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgStepCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navFrameStep)).BeginInit();
            this.navFrameStep.SuspendLayout();
            this.pageStepFastening.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tabFasten)).BeginInit();
            tabFasten.SuspendLayout();
            pageFastenTight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnFastenTight)).BeginInit();
            this.pnFastenTight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbFastenScrews.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFastenPreset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rootFastenTight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFastenScrews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFastenPreset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFastenVirtual)).BeginInit();
            this.pageFastenReTight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnFastenReTight)).BeginInit();
            pnFastenReTight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbFastenReScrews.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFastenRePreset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFastenReTight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rootFastenReTight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbFastenReScrews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbFastenReTight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbFastenReVirtual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbFastenRePreset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFastenThumbnail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFastenImagePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFastenSelectTool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFastenSelectToolView)).BeginInit();
            this.pageStepInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gcInputType)).BeginInit();
            gcInputType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbInputType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcInputValue)).BeginInit();
            gcInputValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInputValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInputValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repInputState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFunction)).BeginInit();
            this.pageStepOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gcOutputValue)).BeginInit();
            gcOutputValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOutputValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOutputValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOutputValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOutputName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOutputType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcOutputTime)).BeginInit();
            gcOutputTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbOutputTime.Properties)).BeginInit();
            this.pageStepDelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDelayBarcode)).BeginInit();
            this.gcDelayBarcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayBarcodeEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayBarcodeStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayBarcodeTypeValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayBarcodeValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDelayMessage)).BeginInit();
            this.gcDelayMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayMessageValue3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayMessageValue2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayMessageValue1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDelayTime)).BeginInit();
            this.gcDelayTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayTimeUnitValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayTimeValue.Properties)).BeginInit();
            this.pageStepMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMessageThumbnail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMessageImagePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMessageText3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMessageText2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMessageText1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbJobName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navFrame)).BeginInit();
            this.navFrame.SuspendLayout();
            this.pageJobList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcJobList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJobList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repJobName)).BeginInit();
            this.pageStepList.SuspendLayout();
            this.pageBarcodeList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBarcodeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBarcodeList)).BeginInit();
            this.pageImportBarcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBarcodeImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBarcodeImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbImportFile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel
            // 
            resources.ApplyResources(panel, "panel");
            panel.IsSplitterFixed = true;
            panel.Name = "panel";
            // 
            // panel.Panel1
            // 
            panel.Panel1.Controls.Add(this.gcStepList);
            panel.Panel1.Controls.Add(this.btStepRename);
            panel.Panel1.Controls.Add(this.btStepCopy);
            panel.Panel1.Controls.Add(this.btStepDelete);
            panel.Panel1.Controls.Add(this.btStepUp);
            panel.Panel1.Controls.Add(this.btStepDown);
            panel.Panel1.Controls.Add(this.btStepMessage);
            panel.Panel1.Controls.Add(this.btStepDelay);
            panel.Panel1.Controls.Add(this.btStepOutput);
            panel.Panel1.Controls.Add(this.btStepInput);
            panel.Panel1.Controls.Add(this.btStepFastening);
            // 
            // panel.Panel2
            // 
            panel.Panel2.Controls.Add(this.navFrameStep);
            panel.Panel2.Controls.Add(this.btStepSave);
            panel.Panel2.Controls.Add(this.btStepCancel);
            panel.Panel2.Controls.Add(this.tbJobName);
            panel.SplitterPosition = 350;
            // 
            // gcStepList
            // 
            resources.ApplyResources(this.gcStepList, "gcStepList");
            this.gcStepList.MainView = this.gvStepList;
            this.gcStepList.Name = "gcStepList";
            this.gcStepList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repStepType});
            this.gcStepList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStepList});
            // 
            // gvStepList
            // 
            this.gvStepList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStepIndex,
            this.colStepType,
            this.colStepName});
            this.gvStepList.GridControl = this.gcStepList;
            this.gvStepList.Name = "gvStepList";
            this.gvStepList.OptionsBehavior.Editable = false;
            this.gvStepList.OptionsBehavior.ReadOnly = true;
            this.gvStepList.OptionsCustomization.AllowFilter = false;
            this.gvStepList.OptionsCustomization.AllowSort = false;
            this.gvStepList.OptionsMenu.EnableColumnMenu = false;
            this.gvStepList.OptionsView.ShowGroupPanel = false;
            this.gvStepList.OptionsView.ShowIndicator = false;
            this.gvStepList.RowHeight = 30;
            this.gvStepList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStepIndex, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvStepList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvStepList_FocusedRowChanged);
            this.gvStepList.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvList_CustomUnboundColumnData);
            // 
            // colStepIndex
            // 
            this.colStepIndex.AppearanceCell.Options.UseTextOptions = true;
            this.colStepIndex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStepIndex.AppearanceHeader.Options.UseTextOptions = true;
            this.colStepIndex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colStepIndex, "colStepIndex");
            this.colStepIndex.FieldName = "Index";
            this.colStepIndex.Name = "colStepIndex";
            this.colStepIndex.OptionsColumn.AllowMove = false;
            this.colStepIndex.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colStepIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colStepType
            // 
            this.colStepType.AppearanceCell.Options.UseTextOptions = true;
            this.colStepType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStepType.AppearanceHeader.Options.UseTextOptions = true;
            this.colStepType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colStepType, "colStepType");
            this.colStepType.ColumnEdit = this.repStepType;
            this.colStepType.FieldName = "Type";
            this.colStepType.Name = "colStepType";
            this.colStepType.OptionsColumn.AllowMove = false;
            // 
            // repStepType
            // 
            resources.ApplyResources(this.repStepType, "repStepType");
            this.repStepType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repStepType.Buttons"))))});
            this.repStepType.Name = "repStepType";
            this.repStepType.ReadOnly = true;
            this.repStepType.SmallImages = this.svgStepCollection;
            // 
            // svgStepCollection
            // 
            this.svgStepCollection.ImageSize = new System.Drawing.Size(18, 18);
            this.svgStepCollection.Add("actions_edit", "image://svgimages/icon builder/actions_edit.svg");
            this.svgStepCollection.Add("actions_arrow2left", "image://svgimages/icon builder/actions_arrow2left.svg");
            this.svgStepCollection.Add("actions_arrow2right", "image://svgimages/icon builder/actions_arrow2right.svg");
            this.svgStepCollection.Add("bo_audit_changehistory", "image://svgimages/business objects/bo_audit_changehistory.svg");
            this.svgStepCollection.Add("glyph_message", "image://svgimages/outlook inspired/glyph_message.svg");
            // 
            // colStepName
            // 
            this.colStepName.AppearanceHeader.Options.UseTextOptions = true;
            this.colStepName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colStepName, "colStepName");
            this.colStepName.FieldName = "Name";
            this.colStepName.Name = "colStepName";
            this.colStepName.OptionsColumn.AllowMove = false;
            // 
            // btStepRename
            // 
            resources.ApplyResources(this.btStepRename, "btStepRename");
            this.btStepRename.Appearance.Options.UseTextOptions = true;
            this.btStepRename.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btStepRename.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btStepRename.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btStepRename.ImageOptions.SvgImage")));
            this.btStepRename.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btStepRename.Name = "btStepRename";
            this.btStepRename.Click += new System.EventHandler(this.StepAction_Click);
            // 
            // btStepCopy
            // 
            resources.ApplyResources(this.btStepCopy, "btStepCopy");
            this.btStepCopy.Appearance.Options.UseTextOptions = true;
            this.btStepCopy.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btStepCopy.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btStepCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btStepCopy.ImageOptions.SvgImage")));
            this.btStepCopy.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btStepCopy.Name = "btStepCopy";
            this.btStepCopy.Click += new System.EventHandler(this.StepAction_Click);
            // 
            // btStepDelete
            // 
            resources.ApplyResources(this.btStepDelete, "btStepDelete");
            this.btStepDelete.Appearance.Options.UseTextOptions = true;
            this.btStepDelete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btStepDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btStepDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btStepDelete.ImageOptions.SvgImage")));
            this.btStepDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btStepDelete.Name = "btStepDelete";
            this.btStepDelete.Click += new System.EventHandler(this.StepAction_Click);
            // 
            // btStepUp
            // 
            resources.ApplyResources(this.btStepUp, "btStepUp");
            this.btStepUp.Appearance.Options.UseTextOptions = true;
            this.btStepUp.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btStepUp.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btStepUp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btStepUp.ImageOptions.SvgImage")));
            this.btStepUp.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btStepUp.Name = "btStepUp";
            this.btStepUp.Click += new System.EventHandler(this.StepAction_Click);
            // 
            // btStepDown
            // 
            resources.ApplyResources(this.btStepDown, "btStepDown");
            this.btStepDown.Appearance.Options.UseTextOptions = true;
            this.btStepDown.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btStepDown.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btStepDown.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btStepDown.ImageOptions.SvgImage")));
            this.btStepDown.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btStepDown.Name = "btStepDown";
            this.btStepDown.Click += new System.EventHandler(this.StepAction_Click);
            // 
            // btStepMessage
            // 
            this.btStepMessage.Appearance.Options.UseTextOptions = true;
            this.btStepMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btStepMessage.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btStepMessage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btStepMessage.ImageOptions.SvgImage")));
            this.btStepMessage.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.btStepMessage, "btStepMessage");
            this.btStepMessage.Name = "btStepMessage";
            this.btStepMessage.Tag = "4";
            this.btStepMessage.Click += new System.EventHandler(this.StepNew_Click);
            // 
            // btStepDelay
            // 
            this.btStepDelay.Appearance.Options.UseTextOptions = true;
            this.btStepDelay.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btStepDelay.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btStepDelay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btStepDelay.ImageOptions.SvgImage")));
            this.btStepDelay.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.btStepDelay, "btStepDelay");
            this.btStepDelay.Name = "btStepDelay";
            this.btStepDelay.Tag = "3";
            this.btStepDelay.Click += new System.EventHandler(this.StepNew_Click);
            // 
            // btStepOutput
            // 
            this.btStepOutput.Appearance.Options.UseTextOptions = true;
            this.btStepOutput.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btStepOutput.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btStepOutput.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btStepOutput.ImageOptions.SvgImage")));
            this.btStepOutput.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.btStepOutput, "btStepOutput");
            this.btStepOutput.Name = "btStepOutput";
            this.btStepOutput.Tag = "2";
            this.btStepOutput.Click += new System.EventHandler(this.StepNew_Click);
            // 
            // btStepInput
            // 
            this.btStepInput.Appearance.Options.UseTextOptions = true;
            this.btStepInput.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btStepInput.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btStepInput.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btStepInput.ImageOptions.SvgImage")));
            this.btStepInput.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.btStepInput, "btStepInput");
            this.btStepInput.Name = "btStepInput";
            this.btStepInput.Tag = "1";
            this.btStepInput.Click += new System.EventHandler(this.StepNew_Click);
            // 
            // btStepFastening
            // 
            this.btStepFastening.Appearance.Options.UseTextOptions = true;
            this.btStepFastening.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btStepFastening.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btStepFastening.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btStepFastening.ImageOptions.SvgImage")));
            this.btStepFastening.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.btStepFastening, "btStepFastening");
            this.btStepFastening.Name = "btStepFastening";
            this.btStepFastening.Tag = "0";
            this.btStepFastening.Click += new System.EventHandler(this.StepNew_Click);
            // 
            // navFrameStep
            // 
            resources.ApplyResources(this.navFrameStep, "navFrameStep");
            this.navFrameStep.Controls.Add(this.pageStepFastening);
            this.navFrameStep.Controls.Add(this.pageStepInput);
            this.navFrameStep.Controls.Add(this.pageStepOutput);
            this.navFrameStep.Controls.Add(this.pageStepDelay);
            this.navFrameStep.Controls.Add(this.pageStepMessage);
            this.navFrameStep.Controls.Add(this.pageStepNone);
            this.navFrameStep.Name = "navFrameStep";
            this.navFrameStep.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.pageStepNone,
            this.pageStepFastening,
            this.pageStepInput,
            this.pageStepOutput,
            this.pageStepDelay,
            this.pageStepMessage});
            this.navFrameStep.SelectedPage = this.pageStepNone;
            this.navFrameStep.TransitionAnimationProperties.FrameCount = 100;
            this.navFrameStep.TransitionAnimationProperties.FrameInterval = 1000;
            // 
            // pageStepFastening
            // 
            this.pageStepFastening.Controls.Add(tabFasten);
            this.pageStepFastening.Controls.Add(this.tbFastenThumbnail);
            this.pageStepFastening.Controls.Add(this.tbFastenImagePath);
            this.pageStepFastening.Controls.Add(this.tbFastenSelectTool);
            this.pageStepFastening.Controls.Add(lbFastenTools);
            this.pageStepFastening.Name = "pageStepFastening";
            resources.ApplyResources(this.pageStepFastening, "pageStepFastening");
            // 
            // tabFasten
            // 
            resources.ApplyResources(tabFasten, "tabFasten");
            tabFasten.Name = "tabFasten";
            tabFasten.SelectedTabPage = pageFastenTight;
            tabFasten.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            pageFastenTight,
            this.pageFastenReTight});
            // 
            // pageFastenTight
            // 
            pageFastenTight.Controls.Add(this.pnFastenTight);
            pageFastenTight.Name = "pageFastenTight";
            resources.ApplyResources(pageFastenTight, "pageFastenTight");
            // 
            // pnFastenTight
            // 
            this.pnFastenTight.Controls.Add(this.tbFastenScrews);
            this.pnFastenTight.Controls.Add(this.tbFastenPreset);
            this.pnFastenTight.Controls.Add(this.btFastenVirtual);
            resources.ApplyResources(this.pnFastenTight, "pnFastenTight");
            this.pnFastenTight.Name = "pnFastenTight";
            this.pnFastenTight.Root = rootFastenTight;
            // 
            // tbFastenScrews
            // 
            resources.ApplyResources(this.tbFastenScrews, "tbFastenScrews");
            this.tbFastenScrews.Name = "tbFastenScrews";
            this.tbFastenScrews.Properties.Appearance.Options.UseTextOptions = true;
            this.tbFastenScrews.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbFastenScrews.Properties.AutoHeight = ((bool)(resources.GetObject("tbFastenScrews.Properties.AutoHeight")));
            this.tbFastenScrews.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbFastenScrews.Properties.Buttons"))))});
            this.tbFastenScrews.Properties.DisplayFormat.FormatString = "{0} ea";
            this.tbFastenScrews.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbFastenScrews.Properties.IsFloatValue = false;
            this.tbFastenScrews.Properties.Mask.EditMask = resources.GetString("tbFastenScrews.Properties.Mask.EditMask");
            this.tbFastenScrews.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.tbFastenScrews.StyleController = this.pnFastenTight;
            this.tbFastenScrews.EditValueChanged += new System.EventHandler(this.tbFasteningValue_Changed);
            // 
            // tbFastenPreset
            // 
            resources.ApplyResources(this.tbFastenPreset, "tbFastenPreset");
            this.tbFastenPreset.Name = "tbFastenPreset";
            this.tbFastenPreset.Properties.Appearance.Options.UseTextOptions = true;
            this.tbFastenPreset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbFastenPreset.Properties.AutoHeight = ((bool)(resources.GetObject("tbFastenPreset.Properties.AutoHeight")));
            this.tbFastenPreset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbFastenPreset.Properties.Buttons"))))});
            this.tbFastenPreset.Properties.DropDownItemHeight = 30;
            this.tbFastenPreset.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tbFastenPreset.StyleController = this.pnFastenTight;
            this.tbFastenPreset.SelectedIndexChanged += new System.EventHandler(this.tbFasteningValue_Changed);
            // 
            // btFastenVirtual
            // 
            this.btFastenVirtual.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btFastenVirtual.ImageOptions.Image")));
            resources.ApplyResources(this.btFastenVirtual, "btFastenVirtual");
            this.btFastenVirtual.Name = "btFastenVirtual";
            this.btFastenVirtual.StyleController = this.pnFastenTight;
            this.btFastenVirtual.Click += new System.EventHandler(this.btFastenVirtual_Click);
            // 
            // rootFastenTight
            // 
            rootFastenTight.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            rootFastenTight.GroupBordersVisible = false;
            rootFastenTight.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbFastenScrews,
            this.lbFastenPreset,
            this.lbFastenVirtual});
            rootFastenTight.Name = "rootFastenTight";
            rootFastenTight.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            rootFastenTight.Size = new System.Drawing.Size(384, 114);
            rootFastenTight.TextVisible = false;
            // 
            // lbFastenScrews
            // 
            this.lbFastenScrews.Control = this.tbFastenScrews;
            resources.ApplyResources(this.lbFastenScrews, "lbFastenScrews");
            this.lbFastenScrews.Location = new System.Drawing.Point(0, 0);
            this.lbFastenScrews.Name = "lbFastenScrews";
            this.lbFastenScrews.Size = new System.Drawing.Size(187, 59);
            this.lbFastenScrews.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lbFastenScrews.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbFastenScrews.TextSize = new System.Drawing.Size(99, 14);
            // 
            // lbFastenPreset
            // 
            this.lbFastenPreset.Control = this.tbFastenPreset;
            this.lbFastenPreset.Location = new System.Drawing.Point(187, 0);
            this.lbFastenPreset.Name = "lbFastenPreset";
            this.lbFastenPreset.Size = new System.Drawing.Size(187, 59);
            this.lbFastenPreset.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            resources.ApplyResources(this.lbFastenPreset, "lbFastenPreset");
            this.lbFastenPreset.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbFastenPreset.TextSize = new System.Drawing.Size(99, 14);
            // 
            // lbFastenVirtual
            // 
            this.lbFastenVirtual.Control = this.btFastenVirtual;
            this.lbFastenVirtual.Location = new System.Drawing.Point(0, 59);
            this.lbFastenVirtual.MaxSize = new System.Drawing.Size(0, 45);
            this.lbFastenVirtual.MinSize = new System.Drawing.Size(133, 45);
            this.lbFastenVirtual.Name = "lbFastenVirtual";
            this.lbFastenVirtual.Size = new System.Drawing.Size(374, 45);
            this.lbFastenVirtual.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbFastenVirtual.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lbFastenVirtual.TextSize = new System.Drawing.Size(0, 0);
            this.lbFastenVirtual.TextVisible = false;
            // 
            // pageFastenReTight
            // 
            this.pageFastenReTight.Controls.Add(pnFastenReTight);
            this.pageFastenReTight.Name = "pageFastenReTight";
            resources.ApplyResources(this.pageFastenReTight, "pageFastenReTight");
            // 
            // pnFastenReTight
            // 
            pnFastenReTight.Controls.Add(this.tbFastenReScrews);
            pnFastenReTight.Controls.Add(this.tbFastenRePreset);
            pnFastenReTight.Controls.Add(this.tbFastenReTight);
            pnFastenReTight.Controls.Add(this.btFastenReVirtual);
            resources.ApplyResources(pnFastenReTight, "pnFastenReTight");
            pnFastenReTight.Name = "pnFastenReTight";
            pnFastenReTight.Root = rootFastenReTight;
            // 
            // tbFastenReScrews
            // 
            resources.ApplyResources(this.tbFastenReScrews, "tbFastenReScrews");
            this.tbFastenReScrews.Name = "tbFastenReScrews";
            this.tbFastenReScrews.Properties.Appearance.Options.UseTextOptions = true;
            this.tbFastenReScrews.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbFastenReScrews.Properties.AutoHeight = ((bool)(resources.GetObject("tbFastenReScrews.Properties.AutoHeight")));
            this.tbFastenReScrews.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbFastenReScrews.Properties.Buttons"))))});
            this.tbFastenReScrews.Properties.DisplayFormat.FormatString = "{0} ea";
            this.tbFastenReScrews.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbFastenReScrews.Properties.IsFloatValue = false;
            this.tbFastenReScrews.Properties.Mask.EditMask = resources.GetString("tbFastenReScrews.Properties.Mask.EditMask");
            this.tbFastenReScrews.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.tbFastenReScrews.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbFastenReScrews.StyleController = pnFastenReTight;
            this.tbFastenReScrews.EditValueChanged += new System.EventHandler(this.tbFasteningValue_Changed);
            // 
            // tbFastenRePreset
            // 
            resources.ApplyResources(this.tbFastenRePreset, "tbFastenRePreset");
            this.tbFastenRePreset.Name = "tbFastenRePreset";
            this.tbFastenRePreset.Properties.Appearance.Options.UseTextOptions = true;
            this.tbFastenRePreset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbFastenRePreset.Properties.AutoHeight = ((bool)(resources.GetObject("tbFastenRePreset.Properties.AutoHeight")));
            this.tbFastenRePreset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbFastenRePreset.Properties.Buttons"))))});
            this.tbFastenRePreset.Properties.DropDownItemHeight = 30;
            this.tbFastenRePreset.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tbFastenRePreset.StyleController = pnFastenReTight;
            this.tbFastenRePreset.SelectedIndexChanged += new System.EventHandler(this.tbFasteningValue_Changed);
            // 
            // tbFastenReTight
            // 
            resources.ApplyResources(this.tbFastenReTight, "tbFastenReTight");
            this.tbFastenReTight.Name = "tbFastenReTight";
            this.tbFastenReTight.Properties.AutoHeight = ((bool)(resources.GetObject("tbFastenReTight.Properties.AutoHeight")));
            this.tbFastenReTight.Properties.Caption = resources.GetString("tbFastenReTight.Properties.Caption");
            this.tbFastenReTight.StyleController = pnFastenReTight;
            this.tbFastenReTight.EditValueChanged += new System.EventHandler(this.tbFasteningValue_Changed);
            // 
            // btFastenReVirtual
            // 
            this.btFastenReVirtual.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btFastenReVirtual.ImageOptions.Image")));
            resources.ApplyResources(this.btFastenReVirtual, "btFastenReVirtual");
            this.btFastenReVirtual.Name = "btFastenReVirtual";
            this.btFastenReVirtual.StyleController = pnFastenReTight;
            this.btFastenReVirtual.Click += new System.EventHandler(this.btFastenVirtual_Click);
            // 
            // rootFastenReTight
            // 
            rootFastenReTight.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            rootFastenReTight.GroupBordersVisible = false;
            rootFastenReTight.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            lbFastenReScrews,
            lbFastenReTight,
            lbFastenReVirtual,
            lbFastenRePreset});
            rootFastenReTight.Name = "rootFastenReTight";
            rootFastenReTight.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            rootFastenReTight.Size = new System.Drawing.Size(384, 114);
            rootFastenReTight.TextVisible = false;
            // 
            // lbFastenReScrews
            // 
            lbFastenReScrews.Control = this.tbFastenReScrews;
            lbFastenReScrews.Location = new System.Drawing.Point(0, 0);
            lbFastenReScrews.Name = "lbFastenReScrews";
            lbFastenReScrews.Size = new System.Drawing.Size(187, 59);
            lbFastenReScrews.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            resources.ApplyResources(lbFastenReScrews, "lbFastenReScrews");
            lbFastenReScrews.TextLocation = DevExpress.Utils.Locations.Top;
            lbFastenReScrews.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lbFastenReTight
            // 
            lbFastenReTight.Control = this.tbFastenReTight;
            lbFastenReTight.Location = new System.Drawing.Point(0, 59);
            lbFastenReTight.MaxSize = new System.Drawing.Size(0, 45);
            lbFastenReTight.MinSize = new System.Drawing.Size(87, 45);
            lbFastenReTight.Name = "lbFastenReTight";
            lbFastenReTight.Size = new System.Drawing.Size(187, 45);
            lbFastenReTight.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lbFastenReTight.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            lbFastenReTight.TextSize = new System.Drawing.Size(0, 0);
            lbFastenReTight.TextVisible = false;
            // 
            // lbFastenReVirtual
            // 
            lbFastenReVirtual.Control = this.btFastenReVirtual;
            lbFastenReVirtual.Location = new System.Drawing.Point(187, 59);
            lbFastenReVirtual.MaxSize = new System.Drawing.Size(0, 45);
            lbFastenReVirtual.MinSize = new System.Drawing.Size(89, 45);
            lbFastenReVirtual.Name = "lbFastenReVirtual";
            lbFastenReVirtual.Size = new System.Drawing.Size(187, 45);
            lbFastenReVirtual.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lbFastenReVirtual.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            lbFastenReVirtual.TextSize = new System.Drawing.Size(0, 0);
            lbFastenReVirtual.TextVisible = false;
            // 
            // lbFastenRePreset
            // 
            lbFastenRePreset.Control = this.tbFastenRePreset;
            lbFastenRePreset.Location = new System.Drawing.Point(187, 0);
            lbFastenRePreset.Name = "lbFastenRePreset";
            lbFastenRePreset.Size = new System.Drawing.Size(187, 59);
            lbFastenRePreset.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            resources.ApplyResources(lbFastenRePreset, "lbFastenRePreset");
            lbFastenRePreset.TextLocation = DevExpress.Utils.Locations.Top;
            lbFastenRePreset.TextSize = new System.Drawing.Size(84, 14);
            // 
            // tbFastenThumbnail
            // 
            resources.ApplyResources(this.tbFastenThumbnail, "tbFastenThumbnail");
            this.tbFastenThumbnail.Name = "tbFastenThumbnail";
            this.tbFastenThumbnail.Properties.ContextButtonOptions.AnimationTime = 500;
            contextItem1.Id = new System.Guid("32a8b3fc-6761-406a-9374-10483e715b92");
            contextItem1.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            contextItem1.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(32, 32);
            contextItem1.Name = "btImgEditor";
            contextItem1.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.tbFastenThumbnail.Properties.ContextButtons.Add(contextItem1);
            this.tbFastenThumbnail.Properties.ReadOnly = true;
            this.tbFastenThumbnail.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.tbFastenThumbnail.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.tbFastenThumbnail.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.tbFastenThumbnail_ContextButtonClick);
            // 
            // tbFastenImagePath
            // 
            resources.ApplyResources(this.tbFastenImagePath, "tbFastenImagePath");
            this.tbFastenImagePath.Name = "tbFastenImagePath";
            this.tbFastenImagePath.Properties.AutoHeight = ((bool)(resources.GetObject("tbFastenImagePath.Properties.AutoHeight")));
            this.tbFastenImagePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbFastenImagePath.Properties.Buttons"))), resources.GetString("tbFastenImagePath.Properties.Buttons1"), ((int)(resources.GetObject("tbFastenImagePath.Properties.Buttons2"))), ((bool)(resources.GetObject("tbFastenImagePath.Properties.Buttons3"))), ((bool)(resources.GetObject("tbFastenImagePath.Properties.Buttons4"))), ((bool)(resources.GetObject("tbFastenImagePath.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("tbFastenImagePath.Properties.Buttons6"), resources.GetObject("tbFastenImagePath.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("tbFastenImagePath.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("tbFastenImagePath.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbFastenImagePath.Properties.Buttons10"))), resources.GetString("tbFastenImagePath.Properties.Buttons11"), ((int)(resources.GetObject("tbFastenImagePath.Properties.Buttons12"))), ((bool)(resources.GetObject("tbFastenImagePath.Properties.Buttons13"))), ((bool)(resources.GetObject("tbFastenImagePath.Properties.Buttons14"))), ((bool)(resources.GetObject("tbFastenImagePath.Properties.Buttons15"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("tbFastenImagePath.Properties.Buttons16"), resources.GetObject("tbFastenImagePath.Properties.Buttons17"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("tbFastenImagePath.Properties.Buttons18"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("tbFastenImagePath.Properties.Buttons19"))))});
            this.tbFastenImagePath.Properties.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tbFastenImagePath.Properties.ReadOnly = true;
            this.tbFastenImagePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tbImagePath_ButtonClick);
            // 
            // tbFastenSelectTool
            // 
            resources.ApplyResources(this.tbFastenSelectTool, "tbFastenSelectTool");
            this.tbFastenSelectTool.Name = "tbFastenSelectTool";
            this.tbFastenSelectTool.Properties.Appearance.Options.UseTextOptions = true;
            this.tbFastenSelectTool.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbFastenSelectTool.Properties.AutoHeight = ((bool)(resources.GetObject("tbFastenSelectTool.Properties.AutoHeight")));
            this.tbFastenSelectTool.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbFastenSelectTool.Properties.Buttons"))))});
            this.tbFastenSelectTool.Properties.DisplayMember = "ToolName";
            this.tbFastenSelectTool.Properties.NullText = resources.GetString("tbFastenSelectTool.Properties.NullText");
            this.tbFastenSelectTool.Properties.PopupView = this.tbFastenSelectToolView;
            this.tbFastenSelectTool.Properties.ValueMember = "ToolName";
            this.tbFastenSelectTool.EditValueChanged += new System.EventHandler(this.tbFasteningValue_Changed);
            // 
            // tbFastenSelectToolView
            // 
            this.tbFastenSelectToolView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colToolStatus,
            this.colToolIndex,
            this.colToolName,
            this.colToolSerial,
            this.colToolModel});
            this.tbFastenSelectToolView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.tbFastenSelectToolView.Name = "tbFastenSelectToolView";
            this.tbFastenSelectToolView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tbFastenSelectToolView.OptionsView.ShowGroupPanel = false;
            this.tbFastenSelectToolView.RowHeight = 30;
            this.tbFastenSelectToolView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvList_CustomUnboundColumnData);
            // 
            // colToolStatus
            // 
            this.colToolStatus.AppearanceCell.Options.UseTextOptions = true;
            this.colToolStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colToolStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.colToolStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colToolStatus, "colToolStatus");
            this.colToolStatus.FieldName = "Status";
            this.colToolStatus.Name = "colToolStatus";
            // 
            // colToolIndex
            // 
            this.colToolIndex.AppearanceCell.Options.UseTextOptions = true;
            this.colToolIndex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colToolIndex.AppearanceHeader.Options.UseTextOptions = true;
            this.colToolIndex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colToolIndex, "colToolIndex");
            this.colToolIndex.FieldName = "Index";
            this.colToolIndex.Name = "colToolIndex";
            this.colToolIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colToolName
            // 
            this.colToolName.AppearanceCell.Options.UseTextOptions = true;
            this.colToolName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colToolName.AppearanceHeader.Options.UseTextOptions = true;
            this.colToolName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colToolName, "colToolName");
            this.colToolName.FieldName = "ToolName";
            this.colToolName.Name = "colToolName";
            // 
            // colToolSerial
            // 
            this.colToolSerial.AppearanceCell.Options.UseTextOptions = true;
            this.colToolSerial.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colToolSerial.AppearanceHeader.Options.UseTextOptions = true;
            this.colToolSerial.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colToolSerial, "colToolSerial");
            this.colToolSerial.FieldName = "Serial";
            this.colToolSerial.Name = "colToolSerial";
            // 
            // colToolModel
            // 
            this.colToolModel.AppearanceCell.Options.UseTextOptions = true;
            this.colToolModel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colToolModel.AppearanceHeader.Options.UseTextOptions = true;
            this.colToolModel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colToolModel, "colToolModel");
            this.colToolModel.FieldName = "ModelName";
            this.colToolModel.Name = "colToolModel";
            // 
            // lbFastenTools
            // 
            resources.ApplyResources(lbFastenTools, "lbFastenTools");
            lbFastenTools.Name = "lbFastenTools";
            // 
            // pageStepInput
            // 
            this.pageStepInput.Controls.Add(gcInputType);
            this.pageStepInput.Controls.Add(gcInputValue);
            this.pageStepInput.Name = "pageStepInput";
            resources.ApplyResources(this.pageStepInput, "pageStepInput");
            // 
            // gcInputType
            // 
            gcInputType.Controls.Add(this.tbInputType);
            resources.ApplyResources(gcInputType, "gcInputType");
            gcInputType.Name = "gcInputType";
            // 
            // tbInputType
            // 
            resources.ApplyResources(this.tbInputType, "tbInputType");
            this.tbInputType.Name = "tbInputType";
            this.tbInputType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tbInputType.Properties.Appearance.Options.UseBackColor = true;
            this.tbInputType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbInputType.Properties.Columns = 4;
            this.tbInputType.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Columns;
            this.tbInputType.SelectedIndexChanged += new System.EventHandler(this.tbInputValue_Changed);
            // 
            // gcInputValue
            // 
            gcInputValue.Controls.Add(this.gcInputValues);
            resources.ApplyResources(gcInputValue, "gcInputValue");
            gcInputValue.Name = "gcInputValue";
            // 
            // gcInputValues
            // 
            resources.ApplyResources(this.gcInputValues, "gcInputValues");
            this.gcInputValues.MainView = this.gvInputValues;
            this.gcInputValues.Name = "gcInputValues";
            this.gcInputValues.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repInputState,
            this.repFunction});
            this.gcInputValues.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInputValues});
            // 
            // gvInputValues
            // 
            this.gvInputValues.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInputNo,
            this.colInputState,
            this.colInputName});
            this.gvInputValues.GridControl = this.gcInputValues;
            this.gvInputValues.Name = "gvInputValues";
            this.gvInputValues.OptionsCustomization.AllowFilter = false;
            this.gvInputValues.OptionsCustomization.AllowGroup = false;
            this.gvInputValues.OptionsCustomization.AllowSort = false;
            this.gvInputValues.OptionsMenu.EnableColumnMenu = false;
            this.gvInputValues.OptionsView.ShowColumnHeaders = false;
            this.gvInputValues.OptionsView.ShowGroupPanel = false;
            this.gvInputValues.OptionsView.ShowIndicator = false;
            this.gvInputValues.RowHeight = 30;
            this.gvInputValues.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvInOutValues_RowStyle);
            this.gvInputValues.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvInOutValues_ShowingEditor);
            this.gvInputValues.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvInputValues_CellValueChanged);
            this.gvInputValues.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvInOutValues_CustomColumnDisplayText);
            // 
            // colInputNo
            // 
            this.colInputNo.AppearanceCell.Options.UseTextOptions = true;
            this.colInputNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colInputNo, "colInputNo");
            this.colInputNo.FieldName = "Index";
            this.colInputNo.Name = "colInputNo";
            this.colInputNo.OptionsColumn.AllowEdit = false;
            this.colInputNo.OptionsColumn.AllowMove = false;
            this.colInputNo.OptionsColumn.ReadOnly = true;
            // 
            // colInputState
            // 
            this.colInputState.AppearanceCell.Options.UseTextOptions = true;
            this.colInputState.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colInputState, "colInputState");
            this.colInputState.ColumnEdit = this.repInputState;
            this.colInputState.FieldName = "State";
            this.colInputState.Name = "colInputState";
            this.colInputState.OptionsColumn.AllowMove = false;
            // 
            // repInputState
            // 
            resources.ApplyResources(this.repInputState, "repInputState");
            this.repInputState.Name = "repInputState";
            // 
            // colInputName
            // 
            resources.ApplyResources(this.colInputName, "colInputName");
            this.colInputName.ColumnEdit = this.repFunction;
            this.colInputName.FieldName = "Name";
            this.colInputName.Name = "colInputName";
            this.colInputName.OptionsColumn.AllowEdit = false;
            this.colInputName.OptionsColumn.AllowMove = false;
            this.colInputName.OptionsColumn.ReadOnly = true;
            // 
            // repFunction
            // 
            resources.ApplyResources(this.repFunction, "repFunction");
            this.repFunction.Name = "repFunction";
            this.repFunction.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            // 
            // pageStepOutput
            // 
            this.pageStepOutput.Controls.Add(gcOutputValue);
            this.pageStepOutput.Controls.Add(gcOutputTime);
            this.pageStepOutput.Name = "pageStepOutput";
            resources.ApplyResources(this.pageStepOutput, "pageStepOutput");
            // 
            // gcOutputValue
            // 
            gcOutputValue.Controls.Add(this.gcOutputValues);
            resources.ApplyResources(gcOutputValue, "gcOutputValue");
            gcOutputValue.Name = "gcOutputValue";
            // 
            // gcOutputValues
            // 
            resources.ApplyResources(this.gcOutputValues, "gcOutputValues");
            this.gcOutputValues.MainView = this.gvOutputValues;
            this.gcOutputValues.Name = "gcOutputValues";
            this.gcOutputValues.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repOutputValue,
            this.repOutputName,
            this.repOutputType});
            this.gcOutputValues.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOutputValues});
            // 
            // gvOutputValues
            // 
            this.gvOutputValues.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOutputNo,
            this.colOutputState,
            this.colOutputName,
            this.colOutputType});
            this.gvOutputValues.GridControl = this.gcOutputValues;
            this.gvOutputValues.Name = "gvOutputValues";
            this.gvOutputValues.OptionsCustomization.AllowFilter = false;
            this.gvOutputValues.OptionsCustomization.AllowGroup = false;
            this.gvOutputValues.OptionsCustomization.AllowSort = false;
            this.gvOutputValues.OptionsMenu.EnableColumnMenu = false;
            this.gvOutputValues.OptionsView.ShowColumnHeaders = false;
            this.gvOutputValues.OptionsView.ShowGroupPanel = false;
            this.gvOutputValues.OptionsView.ShowIndicator = false;
            this.gvOutputValues.RowHeight = 30;
            this.gvOutputValues.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvInOutValues_RowStyle);
            this.gvOutputValues.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvInOutValues_ShowingEditor);
            this.gvOutputValues.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvOutputValues_CellValueChanged);
            this.gvOutputValues.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvInOutValues_CustomColumnDisplayText);
            // 
            // colOutputNo
            // 
            this.colOutputNo.AppearanceCell.Options.UseTextOptions = true;
            this.colOutputNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colOutputNo, "colOutputNo");
            this.colOutputNo.FieldName = "Index";
            this.colOutputNo.Name = "colOutputNo";
            this.colOutputNo.OptionsColumn.AllowEdit = false;
            this.colOutputNo.OptionsColumn.AllowMove = false;
            this.colOutputNo.OptionsColumn.ReadOnly = true;
            // 
            // colOutputState
            // 
            this.colOutputState.AppearanceCell.Options.UseTextOptions = true;
            this.colOutputState.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colOutputState, "colOutputState");
            this.colOutputState.ColumnEdit = this.repOutputValue;
            this.colOutputState.FieldName = "State";
            this.colOutputState.Name = "colOutputState";
            this.colOutputState.OptionsColumn.AllowMove = false;
            // 
            // repOutputValue
            // 
            resources.ApplyResources(this.repOutputValue, "repOutputValue");
            this.repOutputValue.Name = "repOutputValue";
            // 
            // colOutputName
            // 
            resources.ApplyResources(this.colOutputName, "colOutputName");
            this.colOutputName.ColumnEdit = this.repOutputName;
            this.colOutputName.FieldName = "Name";
            this.colOutputName.Name = "colOutputName";
            this.colOutputName.OptionsColumn.AllowEdit = false;
            this.colOutputName.OptionsColumn.AllowMove = false;
            this.colOutputName.OptionsColumn.ReadOnly = true;
            // 
            // repOutputName
            // 
            resources.ApplyResources(this.repOutputName, "repOutputName");
            this.repOutputName.Name = "repOutputName";
            this.repOutputName.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            // 
            // colOutputType
            // 
            this.colOutputType.AppearanceCell.Options.UseTextOptions = true;
            this.colOutputType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colOutputType, "colOutputType");
            this.colOutputType.ColumnEdit = this.repOutputType;
            this.colOutputType.FieldName = "Type";
            this.colOutputType.Name = "colOutputType";
            this.colOutputType.OptionsColumn.AllowMove = false;
            // 
            // repOutputType
            // 
            resources.ApplyResources(this.repOutputType, "repOutputType");
            this.repOutputType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repOutputType.Buttons"))))});
            this.repOutputType.Name = "repOutputType";
            this.repOutputType.SmallImages = this.outputCollection;
            // 
            // outputCollection
            // 
            resources.ApplyResources(this.outputCollection, "outputCollection");
            this.outputCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("outputCollection.ImageStream")));
            this.outputCollection.Images.SetKeyName(0, "Impulse.png");
            this.outputCollection.Images.SetKeyName(1, "Continuous.png");
            // 
            // gcOutputTime
            // 
            gcOutputTime.Controls.Add(this.tbOutputTime);
            gcOutputTime.Controls.Add(lbOutputDuration);
            resources.ApplyResources(gcOutputTime, "gcOutputTime");
            gcOutputTime.Name = "gcOutputTime";
            // 
            // tbOutputTime
            // 
            resources.ApplyResources(this.tbOutputTime, "tbOutputTime");
            this.tbOutputTime.Name = "tbOutputTime";
            this.tbOutputTime.Properties.Appearance.Options.UseTextOptions = true;
            this.tbOutputTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbOutputTime.Properties.AutoHeight = ((bool)(resources.GetObject("tbOutputTime.Properties.AutoHeight")));
            this.tbOutputTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbOutputTime.Properties.Buttons"))))});
            this.tbOutputTime.Properties.IsFloatValue = false;
            this.tbOutputTime.Properties.Mask.EditMask = resources.GetString("tbOutputTime.Properties.Mask.EditMask");
            this.tbOutputTime.Properties.MaxValue = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.tbOutputTime.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbOutputTime.ValueChanged += new System.EventHandler(this.tbOutputValue_Changed);
            // 
            // lbOutputDuration
            // 
            resources.ApplyResources(lbOutputDuration, "lbOutputDuration");
            lbOutputDuration.Name = "lbOutputDuration";
            // 
            // pageStepDelay
            // 
            resources.ApplyResources(this.pageStepDelay, "pageStepDelay");
            this.pageStepDelay.Controls.Add(this.tbDelayBarcode);
            this.pageStepDelay.Controls.Add(this.tbDelayMessage);
            this.pageStepDelay.Controls.Add(this.tbDelayTime);
            this.pageStepDelay.Controls.Add(this.gcDelayBarcode);
            this.pageStepDelay.Controls.Add(this.gcDelayMessage);
            this.pageStepDelay.Controls.Add(this.gcDelayTime);
            this.pageStepDelay.Name = "pageStepDelay";
            // 
            // tbDelayBarcode
            // 
            resources.ApplyResources(this.tbDelayBarcode, "tbDelayBarcode");
            this.tbDelayBarcode.Name = "tbDelayBarcode";
            this.tbDelayBarcode.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.tbDelayBarcode.Properties.Appearance.Options.UseBackColor = true;
            this.tbDelayBarcode.Properties.Caption = resources.GetString("tbDelayBarcode.Properties.Caption");
            this.tbDelayBarcode.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.tbDelayBarcode.Properties.RadioGroupIndex = 0;
            this.tbDelayBarcode.TabStop = false;
            this.tbDelayBarcode.Tag = "2";
            this.tbDelayBarcode.CheckedChanged += new System.EventHandler(this.tbDelayValue_Changed);
            // 
            // tbDelayMessage
            // 
            resources.ApplyResources(this.tbDelayMessage, "tbDelayMessage");
            this.tbDelayMessage.Name = "tbDelayMessage";
            this.tbDelayMessage.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.tbDelayMessage.Properties.Appearance.Options.UseBackColor = true;
            this.tbDelayMessage.Properties.Caption = resources.GetString("tbDelayMessage.Properties.Caption");
            this.tbDelayMessage.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.tbDelayMessage.Properties.RadioGroupIndex = 0;
            this.tbDelayMessage.TabStop = false;
            this.tbDelayMessage.Tag = "1";
            this.tbDelayMessage.CheckedChanged += new System.EventHandler(this.tbDelayValue_Changed);
            // 
            // tbDelayTime
            // 
            resources.ApplyResources(this.tbDelayTime, "tbDelayTime");
            this.tbDelayTime.Name = "tbDelayTime";
            this.tbDelayTime.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.tbDelayTime.Properties.Appearance.Options.UseBackColor = true;
            this.tbDelayTime.Properties.Caption = resources.GetString("tbDelayTime.Properties.Caption");
            this.tbDelayTime.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.tbDelayTime.Properties.RadioGroupIndex = 0;
            this.tbDelayTime.TabStop = false;
            this.tbDelayTime.Tag = "0";
            this.tbDelayTime.CheckedChanged += new System.EventHandler(this.tbDelayValue_Changed);
            // 
            // gcDelayBarcode
            // 
            this.gcDelayBarcode.Controls.Add(lbDelayBarcodeSep);
            this.gcDelayBarcode.Controls.Add(this.tbDelayBarcodeEnd);
            this.gcDelayBarcode.Controls.Add(this.tbDelayBarcodeStart);
            this.gcDelayBarcode.Controls.Add(this.tbDelayBarcodeTypeValue);
            this.gcDelayBarcode.Controls.Add(this.tbDelayBarcodeValue);
            this.gcDelayBarcode.Controls.Add(lbDelayBarcode);
            resources.ApplyResources(this.gcDelayBarcode, "gcDelayBarcode");
            this.gcDelayBarcode.Name = "gcDelayBarcode";
            // 
            // lbDelayBarcodeSep
            // 
            resources.ApplyResources(lbDelayBarcodeSep, "lbDelayBarcodeSep");
            lbDelayBarcodeSep.Name = "lbDelayBarcodeSep";
            // 
            // tbDelayBarcodeEnd
            // 
            resources.ApplyResources(this.tbDelayBarcodeEnd, "tbDelayBarcodeEnd");
            this.tbDelayBarcodeEnd.Name = "tbDelayBarcodeEnd";
            this.tbDelayBarcodeEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.tbDelayBarcodeEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbDelayBarcodeEnd.Properties.AutoHeight = ((bool)(resources.GetObject("tbDelayBarcodeEnd.Properties.AutoHeight")));
            this.tbDelayBarcodeEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbDelayBarcodeEnd.Properties.Buttons"))))});
            this.tbDelayBarcodeEnd.Properties.IsFloatValue = false;
            this.tbDelayBarcodeEnd.Properties.Mask.EditMask = resources.GetString("tbDelayBarcodeEnd.Properties.Mask.EditMask");
            this.tbDelayBarcodeEnd.ValueChanged += new System.EventHandler(this.tbDelayValue_Changed);
            // 
            // tbDelayBarcodeStart
            // 
            resources.ApplyResources(this.tbDelayBarcodeStart, "tbDelayBarcodeStart");
            this.tbDelayBarcodeStart.Name = "tbDelayBarcodeStart";
            this.tbDelayBarcodeStart.Properties.Appearance.Options.UseTextOptions = true;
            this.tbDelayBarcodeStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbDelayBarcodeStart.Properties.AutoHeight = ((bool)(resources.GetObject("tbDelayBarcodeStart.Properties.AutoHeight")));
            this.tbDelayBarcodeStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbDelayBarcodeStart.Properties.Buttons"))))});
            this.tbDelayBarcodeStart.Properties.IsFloatValue = false;
            this.tbDelayBarcodeStart.Properties.Mask.EditMask = resources.GetString("tbDelayBarcodeStart.Properties.Mask.EditMask");
            this.tbDelayBarcodeStart.ValueChanged += new System.EventHandler(this.tbDelayValue_Changed);
            // 
            // tbDelayBarcodeTypeValue
            // 
            resources.ApplyResources(this.tbDelayBarcodeTypeValue, "tbDelayBarcodeTypeValue");
            this.tbDelayBarcodeTypeValue.Name = "tbDelayBarcodeTypeValue";
            this.tbDelayBarcodeTypeValue.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tbDelayBarcodeTypeValue.Properties.Appearance.Options.UseBackColor = true;
            this.tbDelayBarcodeTypeValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbDelayBarcodeTypeValue.SelectedIndexChanged += new System.EventHandler(this.tbDelayValue_Changed);
            // 
            // tbDelayBarcodeValue
            // 
            resources.ApplyResources(this.tbDelayBarcodeValue, "tbDelayBarcodeValue");
            this.tbDelayBarcodeValue.Name = "tbDelayBarcodeValue";
            this.tbDelayBarcodeValue.Properties.AutoHeight = ((bool)(resources.GetObject("tbDelayBarcodeValue.Properties.AutoHeight")));
            this.tbDelayBarcodeValue.Properties.MaxLength = 36;
            this.tbDelayBarcodeValue.EditValueChanged += new System.EventHandler(this.tbDelayValue_Changed);
            // 
            // lbDelayBarcode
            // 
            resources.ApplyResources(lbDelayBarcode, "lbDelayBarcode");
            lbDelayBarcode.Name = "lbDelayBarcode";
            // 
            // gcDelayMessage
            // 
            this.gcDelayMessage.Controls.Add(this.tbDelayMessageValue3);
            this.gcDelayMessage.Controls.Add(this.tbDelayMessageValue2);
            this.gcDelayMessage.Controls.Add(this.tbDelayMessageValue1);
            this.gcDelayMessage.Controls.Add(lbDelayMessage3);
            this.gcDelayMessage.Controls.Add(lbDelayMessage2);
            this.gcDelayMessage.Controls.Add(lbDelayMessage1);
            resources.ApplyResources(this.gcDelayMessage, "gcDelayMessage");
            this.gcDelayMessage.Name = "gcDelayMessage";
            // 
            // tbDelayMessageValue3
            // 
            resources.ApplyResources(this.tbDelayMessageValue3, "tbDelayMessageValue3");
            this.tbDelayMessageValue3.Name = "tbDelayMessageValue3";
            this.tbDelayMessageValue3.Properties.AutoHeight = ((bool)(resources.GetObject("tbDelayMessageValue3.Properties.AutoHeight")));
            this.tbDelayMessageValue3.Properties.MaxLength = 128;
            this.tbDelayMessageValue3.Properties.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tbDelayMessageValue3.Tag = "2";
            this.tbDelayMessageValue3.EditValueChanged += new System.EventHandler(this.tbDelayValue_Changed);
            // 
            // tbDelayMessageValue2
            // 
            resources.ApplyResources(this.tbDelayMessageValue2, "tbDelayMessageValue2");
            this.tbDelayMessageValue2.Name = "tbDelayMessageValue2";
            this.tbDelayMessageValue2.Properties.AutoHeight = ((bool)(resources.GetObject("tbDelayMessageValue2.Properties.AutoHeight")));
            this.tbDelayMessageValue2.Properties.MaxLength = 128;
            this.tbDelayMessageValue2.Properties.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tbDelayMessageValue2.Tag = "1";
            this.tbDelayMessageValue2.EditValueChanged += new System.EventHandler(this.tbDelayValue_Changed);
            // 
            // tbDelayMessageValue1
            // 
            resources.ApplyResources(this.tbDelayMessageValue1, "tbDelayMessageValue1");
            this.tbDelayMessageValue1.Name = "tbDelayMessageValue1";
            this.tbDelayMessageValue1.Properties.AutoHeight = ((bool)(resources.GetObject("tbDelayMessageValue1.Properties.AutoHeight")));
            this.tbDelayMessageValue1.Properties.MaxLength = 128;
            this.tbDelayMessageValue1.Properties.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tbDelayMessageValue1.Tag = "0";
            this.tbDelayMessageValue1.EditValueChanged += new System.EventHandler(this.tbDelayValue_Changed);
            // 
            // lbDelayMessage3
            // 
            resources.ApplyResources(lbDelayMessage3, "lbDelayMessage3");
            lbDelayMessage3.Name = "lbDelayMessage3";
            // 
            // lbDelayMessage2
            // 
            resources.ApplyResources(lbDelayMessage2, "lbDelayMessage2");
            lbDelayMessage2.Name = "lbDelayMessage2";
            // 
            // lbDelayMessage1
            // 
            resources.ApplyResources(lbDelayMessage1, "lbDelayMessage1");
            lbDelayMessage1.Name = "lbDelayMessage1";
            // 
            // gcDelayTime
            // 
            this.gcDelayTime.Controls.Add(this.tbDelayTimeUnitValue);
            this.gcDelayTime.Controls.Add(lbDelayTimeUnit);
            this.gcDelayTime.Controls.Add(this.tbDelayTimeValue);
            this.gcDelayTime.Controls.Add(lbDelayTime);
            resources.ApplyResources(this.gcDelayTime, "gcDelayTime");
            this.gcDelayTime.Name = "gcDelayTime";
            // 
            // tbDelayTimeUnitValue
            // 
            resources.ApplyResources(this.tbDelayTimeUnitValue, "tbDelayTimeUnitValue");
            this.tbDelayTimeUnitValue.Name = "tbDelayTimeUnitValue";
            this.tbDelayTimeUnitValue.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tbDelayTimeUnitValue.Properties.Appearance.Options.UseBackColor = true;
            this.tbDelayTimeUnitValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbDelayTimeUnitValue.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.tbDelayTimeUnitValue.SelectedIndexChanged += new System.EventHandler(this.tbDelayValue_Changed);
            // 
            // lbDelayTimeUnit
            // 
            resources.ApplyResources(lbDelayTimeUnit, "lbDelayTimeUnit");
            lbDelayTimeUnit.Name = "lbDelayTimeUnit";
            // 
            // tbDelayTimeValue
            // 
            resources.ApplyResources(this.tbDelayTimeValue, "tbDelayTimeValue");
            this.tbDelayTimeValue.Name = "tbDelayTimeValue";
            this.tbDelayTimeValue.Properties.Appearance.Options.UseTextOptions = true;
            this.tbDelayTimeValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbDelayTimeValue.Properties.AutoHeight = ((bool)(resources.GetObject("tbDelayTimeValue.Properties.AutoHeight")));
            this.tbDelayTimeValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbDelayTimeValue.Properties.Buttons"))))});
            this.tbDelayTimeValue.Properties.IsFloatValue = false;
            this.tbDelayTimeValue.Properties.Mask.EditMask = resources.GetString("tbDelayTimeValue.Properties.Mask.EditMask");
            this.tbDelayTimeValue.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.tbDelayTimeValue.ValueChanged += new System.EventHandler(this.tbDelayValue_Changed);
            // 
            // lbDelayTime
            // 
            resources.ApplyResources(lbDelayTime, "lbDelayTime");
            lbDelayTime.Name = "lbDelayTime";
            // 
            // pageStepMessage
            // 
            this.pageStepMessage.Controls.Add(this.tbMessageThumbnail);
            this.pageStepMessage.Controls.Add(this.tbMessageImagePath);
            this.pageStepMessage.Controls.Add(lbMessageImage);
            this.pageStepMessage.Controls.Add(this.tbMessageText3);
            this.pageStepMessage.Controls.Add(this.tbMessageText2);
            this.pageStepMessage.Controls.Add(lbMessageText);
            this.pageStepMessage.Controls.Add(this.tbMessageText1);
            this.pageStepMessage.Name = "pageStepMessage";
            resources.ApplyResources(this.pageStepMessage, "pageStepMessage");
            // 
            // tbMessageThumbnail
            // 
            resources.ApplyResources(this.tbMessageThumbnail, "tbMessageThumbnail");
            this.tbMessageThumbnail.Name = "tbMessageThumbnail";
            this.tbMessageThumbnail.Properties.ReadOnly = true;
            this.tbMessageThumbnail.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.tbMessageThumbnail.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // tbMessageImagePath
            // 
            resources.ApplyResources(this.tbMessageImagePath, "tbMessageImagePath");
            this.tbMessageImagePath.Name = "tbMessageImagePath";
            this.tbMessageImagePath.Properties.AutoHeight = ((bool)(resources.GetObject("tbMessageImagePath.Properties.AutoHeight")));
            this.tbMessageImagePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbMessageImagePath.Properties.Buttons"))), resources.GetString("tbMessageImagePath.Properties.Buttons1"), ((int)(resources.GetObject("tbMessageImagePath.Properties.Buttons2"))), ((bool)(resources.GetObject("tbMessageImagePath.Properties.Buttons3"))), ((bool)(resources.GetObject("tbMessageImagePath.Properties.Buttons4"))), ((bool)(resources.GetObject("tbMessageImagePath.Properties.Buttons5"))), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("tbMessageImagePath.Properties.Buttons6"), resources.GetObject("tbMessageImagePath.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("tbMessageImagePath.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("tbMessageImagePath.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbMessageImagePath.Properties.Buttons10"))), resources.GetString("tbMessageImagePath.Properties.Buttons11"), ((int)(resources.GetObject("tbMessageImagePath.Properties.Buttons12"))), ((bool)(resources.GetObject("tbMessageImagePath.Properties.Buttons13"))), ((bool)(resources.GetObject("tbMessageImagePath.Properties.Buttons14"))), ((bool)(resources.GetObject("tbMessageImagePath.Properties.Buttons15"))), editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, resources.GetString("tbMessageImagePath.Properties.Buttons16"), resources.GetObject("tbMessageImagePath.Properties.Buttons17"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("tbMessageImagePath.Properties.Buttons18"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("tbMessageImagePath.Properties.Buttons19"))))});
            this.tbMessageImagePath.Properties.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tbMessageImagePath.Properties.ReadOnly = true;
            this.tbMessageImagePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tbImagePath_ButtonClick);
            // 
            // lbMessageImage
            // 
            resources.ApplyResources(lbMessageImage, "lbMessageImage");
            lbMessageImage.Name = "lbMessageImage";
            // 
            // tbMessageText3
            // 
            resources.ApplyResources(this.tbMessageText3, "tbMessageText3");
            this.tbMessageText3.Name = "tbMessageText3";
            this.tbMessageText3.Properties.AutoHeight = ((bool)(resources.GetObject("tbMessageText3.Properties.AutoHeight")));
            this.tbMessageText3.Properties.MaxLength = 128;
            this.tbMessageText3.Properties.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tbMessageText3.Tag = "2";
            this.tbMessageText3.EditValueChanged += new System.EventHandler(this.tbMessageValue_Changed);
            // 
            // tbMessageText2
            // 
            resources.ApplyResources(this.tbMessageText2, "tbMessageText2");
            this.tbMessageText2.Name = "tbMessageText2";
            this.tbMessageText2.Properties.AutoHeight = ((bool)(resources.GetObject("tbMessageText2.Properties.AutoHeight")));
            this.tbMessageText2.Properties.MaxLength = 128;
            this.tbMessageText2.Properties.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tbMessageText2.Tag = "1";
            this.tbMessageText2.EditValueChanged += new System.EventHandler(this.tbMessageValue_Changed);
            // 
            // lbMessageText
            // 
            resources.ApplyResources(lbMessageText, "lbMessageText");
            lbMessageText.Name = "lbMessageText";
            // 
            // tbMessageText1
            // 
            resources.ApplyResources(this.tbMessageText1, "tbMessageText1");
            this.tbMessageText1.Name = "tbMessageText1";
            this.tbMessageText1.Properties.AutoHeight = ((bool)(resources.GetObject("tbMessageText1.Properties.AutoHeight")));
            this.tbMessageText1.Properties.MaxLength = 128;
            this.tbMessageText1.Properties.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tbMessageText1.Tag = "0";
            this.tbMessageText1.EditValueChanged += new System.EventHandler(this.tbMessageValue_Changed);
            // 
            // pageStepNone
            // 
            this.pageStepNone.Name = "pageStepNone";
            resources.ApplyResources(this.pageStepNone, "pageStepNone");
            // 
            // btStepSave
            // 
            resources.ApplyResources(this.btStepSave, "btStepSave");
            this.btStepSave.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btStepSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btStepSave.ImageOptions.SvgImage")));
            this.btStepSave.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btStepSave.Name = "btStepSave";
            this.btStepSave.Click += new System.EventHandler(this.JobSave_Click);
            // 
            // btStepCancel
            // 
            resources.ApplyResources(this.btStepCancel, "btStepCancel");
            this.btStepCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btStepCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btStepCancel.ImageOptions.SvgImage")));
            this.btStepCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btStepCancel.Name = "btStepCancel";
            this.btStepCancel.Click += new System.EventHandler(this.JobSave_Click);
            // 
            // tbJobName
            // 
            resources.ApplyResources(this.tbJobName, "tbJobName");
            this.tbJobName.Name = "tbJobName";
            this.tbJobName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbJobName.Properties.Appearance.Font")));
            this.tbJobName.Properties.Appearance.Options.UseFont = true;
            this.tbJobName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbJobName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbJobName.Properties.AutoHeight = ((bool)(resources.GetObject("tbJobName.Properties.AutoHeight")));
            this.tbJobName.Properties.MaxLength = 128;
            this.tbJobName.Properties.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbJobName.Properties.ReadOnly = true;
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
            resources.ApplyResources(lbImportPath, "lbImportPath");
            lbImportPath.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lbImportPath.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbImportPath.ImageOptions.Image")));
            lbImportPath.Name = "lbImportPath";
            // 
            // navFrame
            // 
            resources.ApplyResources(this.navFrame, "navFrame");
            this.navFrame.Controls.Add(this.pageJobList);
            this.navFrame.Controls.Add(this.pageStepList);
            this.navFrame.Controls.Add(this.pageBarcodeList);
            this.navFrame.Controls.Add(this.pageImportBarcode);
            this.navFrame.Name = "navFrame";
            this.navFrame.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.pageJobList,
            this.pageStepList,
            this.pageBarcodeList,
            this.pageImportBarcode});
            this.navFrame.SelectedPage = this.pageJobList;
            this.navFrame.TransitionAnimationProperties.FrameCount = 100;
            this.navFrame.TransitionAnimationProperties.FrameInterval = 1000;
            // 
            // pageJobList
            // 
            this.pageJobList.Controls.Add(this.btJobBarcode);
            this.pageJobList.Controls.Add(this.btJobRename);
            this.pageJobList.Controls.Add(this.btJobEdit);
            this.pageJobList.Controls.Add(this.btJobCopy);
            this.pageJobList.Controls.Add(this.btJobDelete);
            this.pageJobList.Controls.Add(this.btJobNew);
            this.pageJobList.Controls.Add(this.btJobDown);
            this.pageJobList.Controls.Add(this.btJobUp);
            this.pageJobList.Controls.Add(this.gcJobList);
            this.pageJobList.Name = "pageJobList";
            resources.ApplyResources(this.pageJobList, "pageJobList");
            // 
            // btJobBarcode
            // 
            resources.ApplyResources(this.btJobBarcode, "btJobBarcode");
            this.btJobBarcode.Appearance.Options.UseTextOptions = true;
            this.btJobBarcode.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btJobBarcode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btJobBarcode.ImageOptions.SvgImage")));
            this.btJobBarcode.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btJobBarcode.Name = "btJobBarcode";
            this.btJobBarcode.Click += new System.EventHandler(this.JobAction_Click);
            // 
            // btJobRename
            // 
            resources.ApplyResources(this.btJobRename, "btJobRename");
            this.btJobRename.Appearance.Options.UseTextOptions = true;
            this.btJobRename.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btJobRename.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btJobRename.ImageOptions.SvgImage")));
            this.btJobRename.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btJobRename.Name = "btJobRename";
            this.btJobRename.Click += new System.EventHandler(this.JobAction_Click);
            // 
            // btJobEdit
            // 
            resources.ApplyResources(this.btJobEdit, "btJobEdit");
            this.btJobEdit.Appearance.Options.UseTextOptions = true;
            this.btJobEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btJobEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btJobEdit.ImageOptions.SvgImage")));
            this.btJobEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btJobEdit.Name = "btJobEdit";
            this.btJobEdit.Click += new System.EventHandler(this.JobAction_Click);
            // 
            // btJobCopy
            // 
            resources.ApplyResources(this.btJobCopy, "btJobCopy");
            this.btJobCopy.Appearance.Options.UseTextOptions = true;
            this.btJobCopy.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btJobCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btJobCopy.ImageOptions.SvgImage")));
            this.btJobCopy.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btJobCopy.Name = "btJobCopy";
            this.btJobCopy.Click += new System.EventHandler(this.JobAction_Click);
            // 
            // btJobDelete
            // 
            resources.ApplyResources(this.btJobDelete, "btJobDelete");
            this.btJobDelete.Appearance.Options.UseTextOptions = true;
            this.btJobDelete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btJobDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btJobDelete.ImageOptions.SvgImage")));
            this.btJobDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btJobDelete.Name = "btJobDelete";
            this.btJobDelete.Click += new System.EventHandler(this.JobAction_Click);
            // 
            // btJobNew
            // 
            resources.ApplyResources(this.btJobNew, "btJobNew");
            this.btJobNew.Appearance.Options.UseTextOptions = true;
            this.btJobNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btJobNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btJobNew.ImageOptions.SvgImage")));
            this.btJobNew.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btJobNew.Name = "btJobNew";
            this.btJobNew.Click += new System.EventHandler(this.JobAction_Click);
            // 
            // btJobDown
            // 
            resources.ApplyResources(this.btJobDown, "btJobDown");
            this.btJobDown.Appearance.Options.UseTextOptions = true;
            this.btJobDown.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btJobDown.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btJobDown.ImageOptions.SvgImage")));
            this.btJobDown.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btJobDown.Name = "btJobDown";
            this.btJobDown.Click += new System.EventHandler(this.JobAction_Click);
            // 
            // btJobUp
            // 
            resources.ApplyResources(this.btJobUp, "btJobUp");
            this.btJobUp.Appearance.Options.UseTextOptions = true;
            this.btJobUp.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btJobUp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btJobUp.ImageOptions.SvgImage")));
            this.btJobUp.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btJobUp.Name = "btJobUp";
            this.btJobUp.Click += new System.EventHandler(this.JobAction_Click);
            // 
            // gcJobList
            // 
            resources.ApplyResources(this.gcJobList, "gcJobList");
            this.gcJobList.MainView = this.gvJobList;
            this.gcJobList.Name = "gcJobList";
            this.gcJobList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repJobName});
            this.gcJobList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvJobList});
            // 
            // gvJobList
            // 
            this.gvJobList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colJobIndex,
            this.colJobName,
            this.colJobSteps,
            this.colJobScrews});
            this.gvJobList.GridControl = this.gcJobList;
            this.gvJobList.Name = "gvJobList";
            this.gvJobList.OptionsBehavior.Editable = false;
            this.gvJobList.OptionsBehavior.ReadOnly = true;
            this.gvJobList.OptionsCustomization.AllowColumnMoving = false;
            this.gvJobList.OptionsCustomization.AllowColumnResizing = false;
            this.gvJobList.OptionsCustomization.AllowFilter = false;
            this.gvJobList.OptionsCustomization.AllowGroup = false;
            this.gvJobList.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvJobList.OptionsCustomization.AllowSort = false;
            this.gvJobList.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            this.gvJobList.OptionsDetail.ShowDetailTabs = false;
            this.gvJobList.OptionsView.ShowGroupPanel = false;
            this.gvJobList.OptionsView.ShowIndicator = false;
            this.gvJobList.RowHeight = 30;
            // 
            // colJobIndex
            // 
            this.colJobIndex.AppearanceCell.Options.UseTextOptions = true;
            this.colJobIndex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colJobIndex.AppearanceHeader.Options.UseTextOptions = true;
            this.colJobIndex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colJobIndex, "colJobIndex");
            this.colJobIndex.FieldName = "Index";
            this.colJobIndex.Name = "colJobIndex";
            this.colJobIndex.OptionsColumn.AllowMove = false;
            this.colJobIndex.OptionsColumn.AllowShowHide = false;
            // 
            // colJobName
            // 
            this.colJobName.AppearanceHeader.Options.UseTextOptions = true;
            this.colJobName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colJobName, "colJobName");
            this.colJobName.ColumnEdit = this.repJobName;
            this.colJobName.FieldName = "Name";
            this.colJobName.Name = "colJobName";
            this.colJobName.OptionsColumn.AllowMove = false;
            this.colJobName.OptionsColumn.AllowShowHide = false;
            // 
            // repJobName
            // 
            resources.ApplyResources(this.repJobName, "repJobName");
            this.repJobName.Name = "repJobName";
            this.repJobName.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            // 
            // colJobSteps
            // 
            this.colJobSteps.AppearanceCell.Options.UseTextOptions = true;
            this.colJobSteps.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colJobSteps.AppearanceHeader.Options.UseTextOptions = true;
            this.colJobSteps.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colJobSteps, "colJobSteps");
            this.colJobSteps.FieldName = "TotalSteps";
            this.colJobSteps.Name = "colJobSteps";
            this.colJobSteps.OptionsColumn.AllowMove = false;
            this.colJobSteps.OptionsColumn.AllowShowHide = false;
            // 
            // colJobScrews
            // 
            this.colJobScrews.AppearanceCell.Options.UseTextOptions = true;
            this.colJobScrews.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colJobScrews.AppearanceHeader.Options.UseTextOptions = true;
            this.colJobScrews.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colJobScrews, "colJobScrews");
            this.colJobScrews.FieldName = "TotalScrews";
            this.colJobScrews.Name = "colJobScrews";
            this.colJobScrews.OptionsColumn.AllowMove = false;
            this.colJobScrews.OptionsColumn.AllowShowHide = false;
            // 
            // pageStepList
            // 
            this.pageStepList.Controls.Add(panel);
            this.pageStepList.Name = "pageStepList";
            resources.ApplyResources(this.pageStepList, "pageStepList");
            // 
            // pageBarcodeList
            // 
            this.pageBarcodeList.Controls.Add(this.btBarcodeDelete);
            this.pageBarcodeList.Controls.Add(this.btBarcode);
            this.pageBarcodeList.Controls.Add(this.btJobBarcodeBack);
            this.pageBarcodeList.Controls.Add(this.btBarcodeEdit);
            this.pageBarcodeList.Controls.Add(this.btBarcodeAdd);
            this.pageBarcodeList.Controls.Add(this.btBarcodeDown);
            this.pageBarcodeList.Controls.Add(this.btBarcodeUp);
            this.pageBarcodeList.Controls.Add(this.gcBarcodeList);
            this.pageBarcodeList.Controls.Add(lbBarcodeList);
            this.pageBarcodeList.Name = "pageBarcodeList";
            resources.ApplyResources(this.pageBarcodeList, "pageBarcodeList");
            // 
            // btBarcodeDelete
            // 
            resources.ApplyResources(this.btBarcodeDelete, "btBarcodeDelete");
            this.btBarcodeDelete.DropDownControl = this.popDelete;
            this.btBarcodeDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btBarcodeDelete.ImageOptions.SvgImage")));
            this.btBarcodeDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btBarcodeDelete.MenuManager = this.barManager;
            this.btBarcodeDelete.Name = "btBarcodeDelete";
            this.btBarcodeDelete.Click += new System.EventHandler(this.BarcodeAction_Click);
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
            this.barManager.Form = this;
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
            this.btBarcode.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.btBarcode.DropDownControl = this.popBarcode;
            this.btBarcode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btBarcode.ImageOptions.SvgImage")));
            this.btBarcode.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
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
            // btJobBarcodeBack
            // 
            resources.ApplyResources(this.btJobBarcodeBack, "btJobBarcodeBack");
            this.btJobBarcodeBack.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btJobBarcodeBack.ImageOptions.SvgImage")));
            this.btJobBarcodeBack.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btJobBarcodeBack.Name = "btJobBarcodeBack";
            this.btJobBarcodeBack.Click += new System.EventHandler(this.BarcodeAction_Click);
            // 
            // btBarcodeEdit
            // 
            resources.ApplyResources(this.btBarcodeEdit, "btBarcodeEdit");
            this.btBarcodeEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btBarcodeEdit.ImageOptions.SvgImage")));
            this.btBarcodeEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btBarcodeEdit.Name = "btBarcodeEdit";
            this.btBarcodeEdit.Click += new System.EventHandler(this.BarcodeAction_Click);
            // 
            // btBarcodeAdd
            // 
            resources.ApplyResources(this.btBarcodeAdd, "btBarcodeAdd");
            this.btBarcodeAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btBarcodeAdd.ImageOptions.SvgImage")));
            this.btBarcodeAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btBarcodeAdd.Name = "btBarcodeAdd";
            this.btBarcodeAdd.Click += new System.EventHandler(this.BarcodeAction_Click);
            // 
            // btBarcodeDown
            // 
            resources.ApplyResources(this.btBarcodeDown, "btBarcodeDown");
            this.btBarcodeDown.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btBarcodeDown.ImageOptions.SvgImage")));
            this.btBarcodeDown.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btBarcodeDown.Name = "btBarcodeDown";
            this.btBarcodeDown.Click += new System.EventHandler(this.BarcodeAction_Click);
            // 
            // btBarcodeUp
            // 
            resources.ApplyResources(this.btBarcodeUp, "btBarcodeUp");
            this.btBarcodeUp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btBarcodeUp.ImageOptions.SvgImage")));
            this.btBarcodeUp.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btBarcodeUp.Name = "btBarcodeUp";
            this.btBarcodeUp.Click += new System.EventHandler(this.BarcodeAction_Click);
            // 
            // gcBarcodeList
            // 
            resources.ApplyResources(this.gcBarcodeList, "gcBarcodeList");
            this.gcBarcodeList.MainView = this.gvBarcodeList;
            this.gcBarcodeList.Name = "gcBarcodeList";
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
            this.colBarJobName});
            this.gvBarcodeList.GridControl = this.gcBarcodeList;
            this.gvBarcodeList.Name = "gvBarcodeList";
            this.gvBarcodeList.OptionsBehavior.Editable = false;
            this.gvBarcodeList.OptionsBehavior.ReadOnly = true;
            this.gvBarcodeList.OptionsCustomization.AllowColumnMoving = false;
            this.gvBarcodeList.OptionsCustomization.AllowColumnResizing = false;
            this.gvBarcodeList.OptionsCustomization.AllowFilter = false;
            this.gvBarcodeList.OptionsCustomization.AllowGroup = false;
            this.gvBarcodeList.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvBarcodeList.OptionsCustomization.AllowSort = false;
            this.gvBarcodeList.OptionsSelection.CheckBoxSelectorColumnWidth = 50;
            this.gvBarcodeList.OptionsView.ShowGroupPanel = false;
            this.gvBarcodeList.OptionsView.ShowIndicator = false;
            this.gvBarcodeList.RowHeight = 30;
            this.gvBarcodeList.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvList_CustomUnboundColumnData);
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
            this.colBarIndex.OptionsColumn.AllowMove = false;
            this.colBarIndex.OptionsColumn.AllowShowHide = false;
            this.colBarIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colBarCode
            // 
            this.colBarCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarCode, "colBarCode");
            this.colBarCode.FieldName = "Barcode";
            this.colBarCode.Name = "colBarCode";
            this.colBarCode.OptionsColumn.AllowMove = false;
            this.colBarCode.OptionsColumn.AllowShowHide = false;
            // 
            // colBarFrom
            // 
            this.colBarFrom.AppearanceCell.Options.UseTextOptions = true;
            this.colBarFrom.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarFrom.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarFrom.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarFrom, "colBarFrom");
            this.colBarFrom.FieldName = "From";
            this.colBarFrom.Name = "colBarFrom";
            this.colBarFrom.OptionsColumn.AllowMove = false;
            this.colBarFrom.OptionsColumn.AllowShowHide = false;
            // 
            // colBarTo
            // 
            this.colBarTo.AppearanceCell.Options.UseTextOptions = true;
            this.colBarTo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarTo.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarTo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarTo, "colBarTo");
            this.colBarTo.FieldName = "To";
            this.colBarTo.Name = "colBarTo";
            this.colBarTo.OptionsColumn.AllowMove = false;
            this.colBarTo.OptionsColumn.AllowShowHide = false;
            // 
            // colBarJobName
            // 
            this.colBarJobName.AppearanceCell.Options.UseTextOptions = true;
            this.colBarJobName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarJobName.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarJobName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarJobName, "colBarJobName");
            this.colBarJobName.FieldName = "JobName";
            this.colBarJobName.Name = "colBarJobName";
            this.colBarJobName.OptionsColumn.AllowMove = false;
            this.colBarJobName.OptionsColumn.AllowShowHide = false;
            // 
            // pageImportBarcode
            // 
            this.pageImportBarcode.Controls.Add(this.btImportCancel);
            this.pageImportBarcode.Controls.Add(this.btImportBarcode);
            this.pageImportBarcode.Controls.Add(this.gcBarcodeImport);
            this.pageImportBarcode.Controls.Add(this.tbImportFile);
            this.pageImportBarcode.Controls.Add(lbImportPath);
            this.pageImportBarcode.Name = "pageImportBarcode";
            resources.ApplyResources(this.pageImportBarcode, "pageImportBarcode");
            // 
            // btImportCancel
            // 
            resources.ApplyResources(this.btImportCancel, "btImportCancel");
            this.btImportCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btImportCancel.ImageOptions.SvgImage")));
            this.btImportCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btImportCancel.Name = "btImportCancel";
            this.btImportCancel.Click += new System.EventHandler(this.BarcodeAction_Click);
            // 
            // btImportBarcode
            // 
            resources.ApplyResources(this.btImportBarcode, "btImportBarcode");
            this.btImportBarcode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btImportBarcode.ImageOptions.SvgImage")));
            this.btImportBarcode.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btImportBarcode.Name = "btImportBarcode";
            this.btImportBarcode.Click += new System.EventHandler(this.BarcodeAction_Click);
            // 
            // gcBarcodeImport
            // 
            resources.ApplyResources(this.gcBarcodeImport, "gcBarcodeImport");
            this.gcBarcodeImport.MainView = this.gvBarcodeImport;
            this.gcBarcodeImport.Name = "gcBarcodeImport";
            this.gcBarcodeImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBarcodeImport});
            // 
            // gvBarcodeImport
            // 
            this.gvBarcodeImport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarImportNo,
            this.colBarImportCode,
            this.colBarImportFrom,
            this.colBarImportTo,
            this.colBarImportName});
            this.gvBarcodeImport.GridControl = this.gcBarcodeImport;
            this.gvBarcodeImport.Name = "gvBarcodeImport";
            this.gvBarcodeImport.OptionsBehavior.Editable = false;
            this.gvBarcodeImport.OptionsBehavior.ReadOnly = true;
            this.gvBarcodeImport.OptionsCustomization.AllowFilter = false;
            this.gvBarcodeImport.OptionsCustomization.AllowGroup = false;
            this.gvBarcodeImport.OptionsCustomization.AllowSort = false;
            this.gvBarcodeImport.OptionsMenu.EnableColumnMenu = false;
            this.gvBarcodeImport.OptionsSelection.CheckBoxSelectorColumnWidth = 50;
            this.gvBarcodeImport.OptionsView.ShowGroupPanel = false;
            this.gvBarcodeImport.OptionsView.ShowIndicator = false;
            this.gvBarcodeImport.RowHeight = 30;
            this.gvBarcodeImport.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvList_CustomUnboundColumnData);
            // 
            // colBarImportNo
            // 
            this.colBarImportNo.AppearanceCell.Options.UseTextOptions = true;
            this.colBarImportNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarImportNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarImportNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarImportNo, "colBarImportNo");
            this.colBarImportNo.FieldName = "colBarIndex";
            this.colBarImportNo.Name = "colBarImportNo";
            this.colBarImportNo.OptionsColumn.AllowMove = false;
            this.colBarImportNo.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colBarImportCode
            // 
            this.colBarImportCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarImportCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarImportCode, "colBarImportCode");
            this.colBarImportCode.FieldName = "Barcode";
            this.colBarImportCode.Name = "colBarImportCode";
            this.colBarImportCode.OptionsColumn.AllowMove = false;
            // 
            // colBarImportFrom
            // 
            this.colBarImportFrom.AppearanceCell.Options.UseTextOptions = true;
            this.colBarImportFrom.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarImportFrom.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarImportFrom.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarImportFrom, "colBarImportFrom");
            this.colBarImportFrom.FieldName = "From";
            this.colBarImportFrom.Name = "colBarImportFrom";
            this.colBarImportFrom.OptionsColumn.AllowMove = false;
            // 
            // colBarImportTo
            // 
            this.colBarImportTo.AppearanceCell.Options.UseTextOptions = true;
            this.colBarImportTo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarImportTo.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarImportTo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarImportTo, "colBarImportTo");
            this.colBarImportTo.FieldName = "To";
            this.colBarImportTo.Name = "colBarImportTo";
            this.colBarImportTo.OptionsColumn.AllowMove = false;
            // 
            // colBarImportName
            // 
            this.colBarImportName.AppearanceCell.Options.UseTextOptions = true;
            this.colBarImportName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarImportName.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarImportName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBarImportName, "colBarImportName");
            this.colBarImportName.FieldName = "JobName";
            this.colBarImportName.Name = "colBarImportName";
            this.colBarImportName.OptionsColumn.AllowMove = false;
            // 
            // tbImportFile
            // 
            resources.ApplyResources(this.tbImportFile, "tbImportFile");
            this.tbImportFile.Name = "tbImportFile";
            this.tbImportFile.Properties.AutoHeight = ((bool)(resources.GetObject("tbImportFile.Properties.AutoHeight")));
            this.tbImportFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbImportFile.Properties.Buttons"))), resources.GetString("tbImportFile.Properties.Buttons1"), ((int)(resources.GetObject("tbImportFile.Properties.Buttons2"))), ((bool)(resources.GetObject("tbImportFile.Properties.Buttons3"))), ((bool)(resources.GetObject("tbImportFile.Properties.Buttons4"))), ((bool)(resources.GetObject("tbImportFile.Properties.Buttons5"))), editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, resources.GetString("tbImportFile.Properties.Buttons6"), resources.GetObject("tbImportFile.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("tbImportFile.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("tbImportFile.Properties.Buttons9"))))});
            this.tbImportFile.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tbImportFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tbImportFile_ButtonClick);
            // 
            // PageJobManager
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.navFrame);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PageJobManager";
            this.Load += new System.EventHandler(this.PageJobManager_Load);
            ((System.ComponentModel.ISupportInitialize)(panel.Panel1)).EndInit();
            panel.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panel.Panel2)).EndInit();
            panel.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panel)).EndInit();
            panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcStepList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStepList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repStepType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgStepCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navFrameStep)).EndInit();
            this.navFrameStep.ResumeLayout(false);
            this.pageStepFastening.ResumeLayout(false);
            this.pageStepFastening.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(tabFasten)).EndInit();
            tabFasten.ResumeLayout(false);
            pageFastenTight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnFastenTight)).EndInit();
            this.pnFastenTight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbFastenScrews.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFastenPreset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rootFastenTight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFastenScrews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFastenPreset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFastenVirtual)).EndInit();
            this.pageFastenReTight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pnFastenReTight)).EndInit();
            pnFastenReTight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbFastenReScrews.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFastenRePreset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFastenReTight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rootFastenReTight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbFastenReScrews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbFastenReTight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbFastenReVirtual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbFastenRePreset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFastenThumbnail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFastenImagePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFastenSelectTool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFastenSelectToolView)).EndInit();
            this.pageStepInput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gcInputType)).EndInit();
            gcInputType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbInputType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcInputValue)).EndInit();
            gcInputValue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcInputValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInputValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repInputState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFunction)).EndInit();
            this.pageStepOutput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gcOutputValue)).EndInit();
            gcOutputValue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOutputValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOutputValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOutputValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOutputName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOutputType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcOutputTime)).EndInit();
            gcOutputTime.ResumeLayout(false);
            gcOutputTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbOutputTime.Properties)).EndInit();
            this.pageStepDelay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDelayBarcode)).EndInit();
            this.gcDelayBarcode.ResumeLayout(false);
            this.gcDelayBarcode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayBarcodeEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayBarcodeStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayBarcodeTypeValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayBarcodeValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDelayMessage)).EndInit();
            this.gcDelayMessage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayMessageValue3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayMessageValue2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayMessageValue1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDelayTime)).EndInit();
            this.gcDelayTime.ResumeLayout(false);
            this.gcDelayTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayTimeUnitValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayTimeValue.Properties)).EndInit();
            this.pageStepMessage.ResumeLayout(false);
            this.pageStepMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMessageThumbnail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMessageImagePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMessageText3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMessageText2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMessageText1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbJobName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navFrame)).EndInit();
            this.navFrame.ResumeLayout(false);
            this.pageJobList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcJobList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJobList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repJobName)).EndInit();
            this.pageStepList.ResumeLayout(false);
            this.pageBarcodeList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBarcodeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBarcodeList)).EndInit();
            this.pageImportBarcode.ResumeLayout(false);
            this.pageImportBarcode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBarcodeImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBarcodeImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbImportFile.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
