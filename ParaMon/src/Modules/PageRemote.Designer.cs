using DevExpress.XtraCharts;

using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace ParaMon.Modules
{
    partial class PageRemote
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageRemote));
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.LayoutDefinition layoutDefinition1 = new DevExpress.XtraCharts.LayoutDefinition();
            DevExpress.XtraCharts.LayoutDefinition layoutDefinition2 = new DevExpress.XtraCharts.LayoutDefinition();
            DevExpress.XtraCharts.LayoutDefinition layoutDefinition3 = new DevExpress.XtraCharts.LayoutDefinition();
            DevExpress.XtraCharts.XYDiagramPane xyDiagramPane1 = new DevExpress.XtraCharts.XYDiagramPane();
            DevExpress.XtraCharts.XYDiagramPane xyDiagramPane2 = new DevExpress.XtraCharts.XYDiagramPane();
            DevExpress.XtraCharts.SecondaryAxisX secondaryAxisX1 = new DevExpress.XtraCharts.SecondaryAxisX();
            DevExpress.XtraCharts.SecondaryAxisX secondaryAxisX2 = new DevExpress.XtraCharts.SecondaryAxisX();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY1 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY2 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY3 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel1 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel2 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY4 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel3 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel4 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.Legend legend1 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Legend legend2 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView1 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView2 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView3 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView1 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView2 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series6 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView3 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series7 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView4 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series8 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView5 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series9 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView6 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series10 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView7 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series11 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView8 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series12 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView9 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series13 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView10 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series14 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView11 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series15 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView12 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series16 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView13 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series17 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView14 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series18 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView15 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series19 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView16 = new DevExpress.XtraCharts.StepLineSeriesView();
            cbOut1 = new CheckEdit();
            barMgr = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            bbExportChart = new DevExpress.XtraBars.BarButtonItem();
            pnOutput = new DevExpress.XtraLayout.LayoutControl();
            cbOut8 = new CheckEdit();
            cbOut7 = new CheckEdit();
            cbOut5 = new CheckEdit();
            cbOut6 = new CheckEdit();
            cbOut4 = new CheckEdit();
            cbOut3 = new CheckEdit();
            cbOut2 = new CheckEdit();
            Root = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            lbPreset = new LabelControl();
            lbLock = new LabelControl();
            nmPreset = new SpinEdit();
            cbLocks = new ComboBoxEdit();
            btInitTool = new SimpleButton();
            imgMorButton = new DevExpress.Utils.ImageCollection(components);
            btReset = new SimpleButton();
            btDirection = new SimpleButton();
            btControl = new SimpleButton();
            btRemote = new SimpleButton();
            chart = new DevExpress.XtraCharts.ChartControl();
            lbMorTitle = new LabelControl();
            sepTitle = new SeparatorControl();
            cbAlarmStatus = new LabelControl();
            imgLEDs = new DevExpress.Utils.ImageCollection(components);
            cbTemp = new LabelControl();
            cbRemainScrews = new LabelControl();
            cbDirection = new LabelControl();
            cbFastenOkStatus = new LabelControl();
            cbTorqueStatus = new LabelControl();
            cbRunStatus = new LabelControl();
            cbReadyStatus = new LabelControl();
            sepLine = new SeparatorControl();
            popRemoteMenu = new DevExpress.XtraBars.PopupMenu(components);
            btOutputRemote = new CheckButton();
            flyoutPanel = new DevExpress.Utils.FlyoutPanel();
            pnOutputControl = new DevExpress.Utils.FlyoutPanelControl();
            layoutControlItem1 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbOut1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barMgr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnOutput).BeginInit();
            pnOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbOut8.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbOut7.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbOut5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbOut6.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbOut4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbOut3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbOut2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nmPreset.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbLocks.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgMorButton).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xyDiagram1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xyDiagramPane1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xyDiagramPane2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)secondaryAxisX1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)secondaryAxisX2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)secondaryAxisY1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)secondaryAxisY2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)secondaryAxisY3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)secondaryAxisY4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splineSeriesView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splineSeriesView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splineSeriesView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sepTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgLEDs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sepLine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popRemoteMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)flyoutPanel).BeginInit();
            flyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnOutputControl).BeginInit();
            pnOutputControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = cbOut1;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(153, 24);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // cbOut1
            // 
            resources.ApplyResources(cbOut1, "cbOut1");
            cbOut1.MenuManager = barMgr;
            cbOut1.Name = "cbOut1";
            cbOut1.Properties.Appearance.Options.UseTextOptions = true;
            cbOut1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cbOut1.Properties.Caption = resources.GetString("cbOut1.Properties.Caption");
            cbOut1.Properties.Tag = "0";
            cbOut1.StyleController = pnOutput;
            cbOut1.Tag = "1";
            // 
            // barMgr
            // 
            barMgr.DockControls.Add(barDockControlTop);
            barMgr.DockControls.Add(barDockControlBottom);
            barMgr.DockControls.Add(barDockControlLeft);
            barMgr.DockControls.Add(barDockControlRight);
            barMgr.Form = this;
            barMgr.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bbExportChart });
            barMgr.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.Manager = barMgr;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.Manager = barMgr;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.Manager = barMgr;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = barMgr;
            // 
            // bbExportChart
            // 
            resources.ApplyResources(bbExportChart, "bbExportChart");
            bbExportChart.Id = 0;
            bbExportChart.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("bbExportImage.ImageOptions.Image");
            bbExportChart.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("bbExportImage.ImageOptions.LargeImage");
            bbExportChart.Name = "bbExportChart";
            bbExportChart.ItemClick += bbExportChart_ItemClick;
            // 
            // pnOutput
            // 
            pnOutput.Controls.Add(cbOut8);
            pnOutput.Controls.Add(cbOut7);
            pnOutput.Controls.Add(cbOut5);
            pnOutput.Controls.Add(cbOut6);
            pnOutput.Controls.Add(cbOut4);
            pnOutput.Controls.Add(cbOut3);
            pnOutput.Controls.Add(cbOut2);
            pnOutput.Controls.Add(cbOut1);
            resources.ApplyResources(pnOutput, "pnOutput");
            pnOutput.Name = "pnOutput";
            pnOutput.OptionsPrint.AppearanceGroupCaption.BackColor = Color.LightGray;
            pnOutput.OptionsPrint.AppearanceGroupCaption.Font = (Font)resources.GetObject("pnOutput.OptionsPrint.AppearanceGroupCaption.Font");
            pnOutput.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            pnOutput.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            pnOutput.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            pnOutput.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            pnOutput.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            pnOutput.Root = Root;
            // 
            // cbOut8
            // 
            resources.ApplyResources(cbOut8, "cbOut8");
            cbOut8.MenuManager = barMgr;
            cbOut8.Name = "cbOut8";
            cbOut8.Properties.Appearance.Options.UseTextOptions = true;
            cbOut8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cbOut8.Properties.Caption = resources.GetString("cbOut8.Properties.Caption");
            cbOut8.Properties.Tag = "7";
            cbOut8.StyleController = pnOutput;
            cbOut8.Tag = "8";
            // 
            // cbOut7
            // 
            resources.ApplyResources(cbOut7, "cbOut7");
            cbOut7.MenuManager = barMgr;
            cbOut7.Name = "cbOut7";
            cbOut7.Properties.Appearance.Options.UseTextOptions = true;
            cbOut7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cbOut7.Properties.Caption = resources.GetString("cbOut7.Properties.Caption");
            cbOut7.Properties.Tag = "6";
            cbOut7.StyleController = pnOutput;
            cbOut7.Tag = "7";
            // 
            // cbOut5
            // 
            resources.ApplyResources(cbOut5, "cbOut5");
            cbOut5.MenuManager = barMgr;
            cbOut5.Name = "cbOut5";
            cbOut5.Properties.Appearance.Options.UseTextOptions = true;
            cbOut5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cbOut5.Properties.Caption = resources.GetString("cbOut5.Properties.Caption");
            cbOut5.Properties.Tag = "4";
            cbOut5.StyleController = pnOutput;
            cbOut5.Tag = "5";
            // 
            // cbOut6
            // 
            resources.ApplyResources(cbOut6, "cbOut6");
            cbOut6.MenuManager = barMgr;
            cbOut6.Name = "cbOut6";
            cbOut6.Properties.Appearance.Options.UseTextOptions = true;
            cbOut6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cbOut6.Properties.Caption = resources.GetString("cbOut6.Properties.Caption");
            cbOut6.Properties.Tag = "5";
            cbOut6.StyleController = pnOutput;
            cbOut6.Tag = "6";
            // 
            // cbOut4
            // 
            resources.ApplyResources(cbOut4, "cbOut4");
            cbOut4.MenuManager = barMgr;
            cbOut4.Name = "cbOut4";
            cbOut4.Properties.Appearance.Options.UseTextOptions = true;
            cbOut4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cbOut4.Properties.Caption = resources.GetString("cbOut4.Properties.Caption");
            cbOut4.Properties.Tag = "3";
            cbOut4.StyleController = pnOutput;
            cbOut4.Tag = "4";
            // 
            // cbOut3
            // 
            resources.ApplyResources(cbOut3, "cbOut3");
            cbOut3.MenuManager = barMgr;
            cbOut3.Name = "cbOut3";
            cbOut3.Properties.Appearance.Options.UseTextOptions = true;
            cbOut3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cbOut3.Properties.Caption = resources.GetString("cbOut3.Properties.Caption");
            cbOut3.Properties.Tag = "2";
            cbOut3.StyleController = pnOutput;
            cbOut3.Tag = "3";
            // 
            // cbOut2
            // 
            resources.ApplyResources(cbOut2, "cbOut2");
            cbOut2.MenuManager = barMgr;
            cbOut2.Name = "cbOut2";
            cbOut2.Properties.Appearance.Options.UseTextOptions = true;
            cbOut2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cbOut2.Properties.Caption = resources.GetString("cbOut2.Properties.Caption");
            cbOut2.Properties.Tag = "1";
            cbOut2.StyleController = pnOutput;
            cbOut2.Tag = "2";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem6, layoutControlItem7, layoutControlItem8 });
            Root.Name = "Root";
            Root.Size = new Size(634, 89);
            resources.ApplyResources(Root, "Root");
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = cbOut2;
            layoutControlItem2.Location = new Point(153, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(154, 24);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = cbOut3;
            layoutControlItem3.Location = new Point(307, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(153, 24);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = cbOut4;
            layoutControlItem4.Location = new Point(460, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(154, 24);
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = cbOut6;
            layoutControlItem5.Location = new Point(153, 24);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(154, 24);
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = cbOut5;
            layoutControlItem6.Location = new Point(0, 24);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(153, 24);
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = cbOut7;
            layoutControlItem7.Location = new Point(307, 24);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(153, 24);
            layoutControlItem7.TextSize = new Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = cbOut8;
            layoutControlItem8.Location = new Point(460, 24);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(154, 24);
            layoutControlItem8.TextSize = new Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // lbPreset
            // 
            resources.ApplyResources(lbPreset, "lbPreset");
            lbPreset.Name = "lbPreset";
            // 
            // lbLock
            // 
            resources.ApplyResources(lbLock, "lbLock");
            lbLock.Name = "lbLock";
            // 
            // nmPreset
            // 
            resources.ApplyResources(nmPreset, "nmPreset");
            nmPreset.Name = "nmPreset";
            nmPreset.Properties.Appearance.Options.UseTextOptions = true;
            nmPreset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            nmPreset.Properties.AutoHeight = (bool)resources.GetObject("nmPreset.Properties.AutoHeight");
            nmPreset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("nmPreset.Properties.Buttons")) });
            nmPreset.Properties.IsFloatValue = false;
            nmPreset.Properties.Mask.EditMask = resources.GetString("nmPreset.Properties.Mask.EditMask");
            nmPreset.Properties.MaxValue = new decimal(new int[] { 17, 0, 0, 0 });
            nmPreset.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            nmPreset.ValueChanged += nmPreset_ValueChanged;
            // 
            // cbLocks
            // 
            resources.ApplyResources(cbLocks, "cbLocks");
            cbLocks.Name = "cbLocks";
            cbLocks.Properties.Appearance.Options.UseTextOptions = true;
            cbLocks.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cbLocks.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            cbLocks.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cbLocks.Properties.AutoHeight = (bool)resources.GetObject("cbLocks.Properties.AutoHeight");
            cbLocks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cbLocks.Properties.Buttons")) });
            cbLocks.Properties.DropDownItemHeight = 25;
            cbLocks.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbLocks.SelectedIndexChanged += cbLocks_SelectedIndexChanged;
            // 
            // btInitTool
            // 
            resources.ApplyResources(btInitTool, "btInitTool");
            btInitTool.Appearance.Options.UseTextOptions = true;
            btInitTool.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btInitTool.ImageOptions.ImageIndex = (int)resources.GetObject("btInitTool.ImageOptions.ImageIndex");
            btInitTool.ImageOptions.ImageList = imgMorButton;
            btInitTool.Name = "btInitTool";
            btInitTool.Click += btRemoteAction_Click;
            // 
            // imgMorButton
            // 
            resources.ApplyResources(imgMorButton, "imgMorButton");
            imgMorButton.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imgMorButton.ImageStream");
            imgMorButton.Images.SetKeyName(0, "play_32x32.png");
            imgMorButton.Images.SetKeyName(1, "stop_32x32.png");
            imgMorButton.Images.SetKeyName(2, "apply_32x32.png");
            imgMorButton.Images.SetKeyName(3, "refresh_32x32.png");
            imgMorButton.Images.SetKeyName(4, "refresh2_32x32.png");
            imgMorButton.Images.SetKeyName(5, "reset2_32x32.png");
            imgMorButton.Images.SetKeyName(6, "doublenext_32x32.png");
            imgMorButton.Images.SetKeyName(7, "record_32x32.png");
            imgMorButton.Images.SetKeyName(8, "save_32x32.png");
            imgMorButton.Images.SetKeyName(9, "clear_32x32.png");
            imgMorButton.Images.SetKeyName(10, "status_32x32.png");
            // 
            // btReset
            // 
            resources.ApplyResources(btReset, "btReset");
            btReset.Appearance.Options.UseTextOptions = true;
            btReset.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btReset.ImageOptions.ImageIndex = (int)resources.GetObject("btReset.ImageOptions.ImageIndex");
            btReset.ImageOptions.ImageList = imgMorButton;
            btReset.Name = "btReset";
            btReset.Click += btRemoteAction_Click;
            // 
            // btDirection
            // 
            resources.ApplyResources(btDirection, "btDirection");
            btDirection.Appearance.Options.UseTextOptions = true;
            btDirection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btDirection.ImageOptions.ImageIndex = (int)resources.GetObject("btDirection.ImageOptions.ImageIndex");
            btDirection.ImageOptions.ImageList = imgMorButton;
            btDirection.Name = "btDirection";
            btDirection.Tag = "false";
            btDirection.Click += btRemoteAction_Click;
            // 
            // btControl
            // 
            resources.ApplyResources(btControl, "btControl");
            btControl.Appearance.Options.UseTextOptions = true;
            btControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btControl.ImageOptions.ImageIndex = (int)resources.GetObject("btControl.ImageOptions.ImageIndex");
            btControl.ImageOptions.ImageList = imgMorButton;
            btControl.Name = "btControl";
            btControl.Tag = "false";
            btControl.Click += btRemoteAction_Click;
            // 
            // btRemote
            // 
            resources.ApplyResources(btRemote, "btRemote");
            btRemote.Appearance.Options.UseTextOptions = true;
            btRemote.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btRemote.ImageOptions.ImageIndex = (int)resources.GetObject("btRemote.ImageOptions.ImageIndex");
            btRemote.ImageOptions.ImageList = imgMorButton;
            btRemote.Name = "btRemote";
            btRemote.Click += btRemoteAction_Click;
            // 
            // chart
            // 
            resources.ApplyResources(chart, "chart");
            xyDiagram1.AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Millisecond;
            xyDiagram1.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "1";
            xyDiagram1.PaneDistance = 5;
            xyDiagram1.PaneLayout.AutoLayoutMode = DevExpress.XtraCharts.PaneAutoLayoutMode.Grid;
            layoutDefinition3.Weight = 2.5D;
            xyDiagram1.PaneLayout.RowDefinitions.AddRange(new DevExpress.XtraCharts.LayoutDefinition[] { layoutDefinition1, layoutDefinition2, layoutDefinition3 });
            xyDiagramPane1.Name = "Output";
            xyDiagramPane1.PaneID = 0;
            xyDiagramPane2.Name = "TSC";
            xyDiagramPane2.PaneID = 1;
            xyDiagram1.Panes.AddRange(new DevExpress.XtraCharts.XYDiagramPane[] { xyDiagramPane1, xyDiagramPane2 });
            secondaryAxisX1.AxisID = 0;
            secondaryAxisX1.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Millisecond;
            secondaryAxisX1.Name = "Secondary AxisX 1";
            secondaryAxisX1.Visibility = DevExpress.Utils.DefaultBoolean.False;
            secondaryAxisX1.VisibleInPanesSerializable = "-1";
            secondaryAxisX2.AxisID = 1;
            secondaryAxisX2.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Millisecond;
            secondaryAxisX2.Name = "Secondary AxisX 2";
            secondaryAxisX2.Visibility = DevExpress.Utils.DefaultBoolean.False;
            secondaryAxisX2.VisibleInPanesSerializable = "0";
            xyDiagram1.SecondaryAxesX.AddRange(new DevExpress.XtraCharts.SecondaryAxisX[] { secondaryAxisX1, secondaryAxisX2 });
            secondaryAxisY1.AxisID = 0;
            secondaryAxisY1.Name = "Secondary AxisY 1";
            secondaryAxisY1.VisibleInPanesSerializable = "1";
            secondaryAxisY2.AxisID = 1;
            secondaryAxisY2.Name = "Secondary AxisY 2";
            secondaryAxisY2.VisibleInPanesSerializable = "1";
            resources.ApplyResources(secondaryAxisY3, "secondaryAxisY3");
            secondaryAxisY3.AxisID = 2;
            customAxisLabel1.AxisValueSerializable = "0";
            customAxisLabel1.Name = "OFF";
            customAxisLabel2.AxisValueSerializable = "1";
            customAxisLabel2.Name = "ON";
            secondaryAxisY3.CustomLabels.AddRange(new DevExpress.XtraCharts.CustomAxisLabel[] { customAxisLabel1, customAxisLabel2 });
            secondaryAxisY3.Name = "Secondary AxisY 3";
            secondaryAxisY3.VisibleInPanesSerializable = "0";
            secondaryAxisY3.WholeRange.Auto = false;
            secondaryAxisY3.WholeRange.AutoSideMargins = false;
            secondaryAxisY3.WholeRange.MaxValueSerializable = "1.4";
            secondaryAxisY3.WholeRange.MinValueSerializable = "0";
            secondaryAxisY3.WholeRange.SideMarginsValue = 0.1D;
            resources.ApplyResources(secondaryAxisY4, "secondaryAxisY4");
            secondaryAxisY4.AxisID = 3;
            customAxisLabel3.AxisValueSerializable = "0";
            customAxisLabel3.Name = "OFF";
            customAxisLabel4.AxisValueSerializable = "1";
            customAxisLabel4.Name = "ON";
            secondaryAxisY4.CustomLabels.AddRange(new DevExpress.XtraCharts.CustomAxisLabel[] { customAxisLabel3, customAxisLabel4 });
            secondaryAxisY4.Name = "Secondary AxisY 4";
            secondaryAxisY4.VisibleInPanesSerializable = "-1";
            secondaryAxisY4.WholeRange.Auto = false;
            secondaryAxisY4.WholeRange.AutoSideMargins = false;
            secondaryAxisY4.WholeRange.MaxValueSerializable = "1.4";
            secondaryAxisY4.WholeRange.MinValueSerializable = "0";
            secondaryAxisY4.WholeRange.SideMarginsValue = 0.1D;
            xyDiagram1.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SecondaryAxisY[] { secondaryAxisY1, secondaryAxisY2, secondaryAxisY3, secondaryAxisY4 });
            chart.Diagram = xyDiagram1;
            chart.Legend.AlignmentHorizontal = (DevExpress.XtraCharts.LegendAlignmentHorizontal)resources.GetObject("chart.Legend.AlignmentHorizontal");
            chart.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            chart.Legend.DockTargetName = "Default Pane";
            chart.Legend.MarkerMode = DevExpress.XtraCharts.LegendMarkerMode.CheckBox;
            chart.Legend.Name = "Default Legend";
            resources.ApplyResources(legend1, "legend1");
            legend1.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            legend1.DockTargetName = "Output";
            legend1.MarkerMode = DevExpress.XtraCharts.LegendMarkerMode.CheckBox;
            legend1.Name = "Legend 1";
            resources.ApplyResources(legend2, "legend2");
            legend2.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            legend2.DockTargetName = "TSC";
            legend2.MarkerMode = DevExpress.XtraCharts.LegendMarkerMode.CheckBox;
            legend2.Name = "Legend 2";
            chart.Legends.AddRange(new DevExpress.XtraCharts.Legend[] { legend1, legend2 });
            chart.Name = "chart";
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series1.LegendName = "Legend 2";
            resources.ApplyResources(series1, "series1");
            splineSeriesView1.LineTensionPercent = 50;
            splineSeriesView1.PaneName = "TSC";
            series1.View = splineSeriesView1;
            series2.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series2.LegendName = "Legend 2";
            resources.ApplyResources(series2, "series2");
            splineSeriesView2.AxisYName = "Secondary AxisY 1";
            splineSeriesView2.LineTensionPercent = 50;
            splineSeriesView2.PaneName = "TSC";
            series2.View = splineSeriesView2;
            series3.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series3.LegendName = "Legend 2";
            resources.ApplyResources(series3, "series3");
            splineSeriesView3.AxisYName = "Secondary AxisY 2";
            splineSeriesView3.LineTensionPercent = 50;
            splineSeriesView3.PaneName = "TSC";
            series3.View = splineSeriesView3;
            series4.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series4.LegendName = "Default Legend";
            resources.ApplyResources(series4, "series4");
            stepLineSeriesView1.AxisXName = "Secondary AxisX 1";
            stepLineSeriesView1.AxisYName = "Secondary AxisY 4";
            series4.View = stepLineSeriesView1;
            series5.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series5.LegendName = "Default Legend";
            resources.ApplyResources(series5, "series5");
            stepLineSeriesView2.AxisXName = "Secondary AxisX 1";
            stepLineSeriesView2.AxisYName = "Secondary AxisY 4";
            series5.View = stepLineSeriesView2;
            series6.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series6.LegendName = "Default Legend";
            resources.ApplyResources(series6, "series6");
            stepLineSeriesView3.AxisXName = "Secondary AxisX 1";
            stepLineSeriesView3.AxisYName = "Secondary AxisY 4";
            series6.View = stepLineSeriesView3;
            series7.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series7.LegendName = "Default Legend";
            resources.ApplyResources(series7, "series7");
            stepLineSeriesView4.AxisXName = "Secondary AxisX 1";
            stepLineSeriesView4.AxisYName = "Secondary AxisY 4";
            series7.View = stepLineSeriesView4;
            series8.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series8.LegendName = "Default Legend";
            resources.ApplyResources(series8, "series8");
            stepLineSeriesView5.AxisXName = "Secondary AxisX 1";
            stepLineSeriesView5.AxisYName = "Secondary AxisY 4";
            series8.View = stepLineSeriesView5;
            series9.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series9.LegendName = "Default Legend";
            resources.ApplyResources(series9, "series9");
            stepLineSeriesView6.AxisXName = "Secondary AxisX 1";
            stepLineSeriesView6.AxisYName = "Secondary AxisY 4";
            series9.View = stepLineSeriesView6;
            series10.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series10.LegendName = "Default Legend";
            resources.ApplyResources(series10, "series10");
            stepLineSeriesView7.AxisXName = "Secondary AxisX 1";
            stepLineSeriesView7.AxisYName = "Secondary AxisY 4";
            series10.View = stepLineSeriesView7;
            series11.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series11.LegendName = "Default Legend";
            resources.ApplyResources(series11, "series11");
            stepLineSeriesView8.AxisXName = "Secondary AxisX 1";
            stepLineSeriesView8.AxisYName = "Secondary AxisY 4";
            series11.View = stepLineSeriesView8;
            series12.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series12.LegendName = "Legend 1";
            resources.ApplyResources(series12, "series12");
            stepLineSeriesView9.AxisXName = "Secondary AxisX 2";
            stepLineSeriesView9.AxisYName = "Secondary AxisY 3";
            stepLineSeriesView9.PaneName = "Output";
            series12.View = stepLineSeriesView9;
            series13.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series13.LegendName = "Legend 1";
            resources.ApplyResources(series13, "series13");
            stepLineSeriesView10.AxisXName = "Secondary AxisX 2";
            stepLineSeriesView10.AxisYName = "Secondary AxisY 3";
            stepLineSeriesView10.PaneName = "Output";
            series13.View = stepLineSeriesView10;
            series14.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series14.LegendName = "Legend 1";
            resources.ApplyResources(series14, "series14");
            stepLineSeriesView11.AxisXName = "Secondary AxisX 2";
            stepLineSeriesView11.AxisYName = "Secondary AxisY 3";
            stepLineSeriesView11.PaneName = "Output";
            series14.View = stepLineSeriesView11;
            series15.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series15.LegendName = "Legend 1";
            resources.ApplyResources(series15, "series15");
            stepLineSeriesView12.AxisXName = "Secondary AxisX 2";
            stepLineSeriesView12.AxisYName = "Secondary AxisY 3";
            stepLineSeriesView12.PaneName = "Output";
            series15.View = stepLineSeriesView12;
            series16.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series16.LegendName = "Legend 1";
            resources.ApplyResources(series16, "series16");
            stepLineSeriesView13.AxisXName = "Secondary AxisX 2";
            stepLineSeriesView13.AxisYName = "Secondary AxisY 3";
            stepLineSeriesView13.PaneName = "Output";
            series16.View = stepLineSeriesView13;
            series17.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series17.LegendName = "Legend 1";
            resources.ApplyResources(series17, "series17");
            stepLineSeriesView14.AxisXName = "Secondary AxisX 2";
            stepLineSeriesView14.AxisYName = "Secondary AxisY 3";
            stepLineSeriesView14.PaneName = "Output";
            series17.View = stepLineSeriesView14;
            series18.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series18.LegendName = "Legend 1";
            resources.ApplyResources(series18, "series18");
            stepLineSeriesView15.AxisXName = "Secondary AxisX 2";
            stepLineSeriesView15.AxisYName = "Secondary AxisY 3";
            stepLineSeriesView15.PaneName = "Output";
            series18.View = stepLineSeriesView15;
            series19.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series19.LegendName = "Legend 1";
            resources.ApplyResources(series19, "series19");
            stepLineSeriesView16.AxisXName = "Secondary AxisX 2";
            stepLineSeriesView16.AxisYName = "Secondary AxisY 3";
            stepLineSeriesView16.PaneName = "Output";
            series19.View = stepLineSeriesView16;
            chart.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series1, series2, series3, series4, series5, series6, series7, series8, series9, series10, series11, series12, series13, series14, series15, series16, series17, series18, series19 };
            chart.MouseClick += chart_MouseClick;
            // 
            // lbMorTitle
            // 
            lbMorTitle.Appearance.Font = (Font)resources.GetObject("lbMorTitle.Appearance.Font");
            lbMorTitle.Appearance.Options.UseFont = true;
            lbMorTitle.Appearance.Options.UseTextOptions = true;
            lbMorTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lbMorTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(lbMorTitle, "lbMorTitle");
            lbMorTitle.IndentBetweenImageAndText = 15;
            lbMorTitle.Name = "lbMorTitle";
            // 
            // sepTitle
            // 
            sepTitle.AutoSizeMode = true;
            sepTitle.LineAlignment = DevExpress.XtraEditors.Alignment.Center;
            sepTitle.LineColor = Color.Gray;
            sepTitle.LineThickness = 1;
            resources.ApplyResources(sepTitle, "sepTitle");
            sepTitle.Name = "sepTitle";
            // 
            // cbAlarmStatus
            // 
            cbAlarmStatus.Appearance.Font = (Font)resources.GetObject("cbAlarmStatus.Appearance.Font");
            cbAlarmStatus.Appearance.Options.UseFont = true;
            cbAlarmStatus.Appearance.Options.UseTextOptions = true;
            cbAlarmStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            cbAlarmStatus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(cbAlarmStatus, "cbAlarmStatus");
            cbAlarmStatus.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            cbAlarmStatus.ImageOptions.ImageIndex = 0;
            cbAlarmStatus.ImageOptions.Images = imgLEDs;
            cbAlarmStatus.IndentBetweenImageAndText = 15;
            cbAlarmStatus.Name = "cbAlarmStatus";
            // 
            // imgLEDs
            // 
            imgLEDs.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imgLEDs.ImageStream");
            imgLEDs.Images.SetKeyName(0, "blueCircle.png");
            imgLEDs.Images.SetKeyName(1, "greenCircle.png");
            imgLEDs.Images.SetKeyName(2, "greyCircle.png");
            imgLEDs.Images.SetKeyName(3, "redCircle.png");
            // 
            // cbTemp
            // 
            cbTemp.Appearance.Font = (Font)resources.GetObject("cbTemp.Appearance.Font");
            cbTemp.Appearance.Options.UseFont = true;
            cbTemp.Appearance.Options.UseTextOptions = true;
            cbTemp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(cbTemp, "cbTemp");
            cbTemp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            cbTemp.ImageOptions.ImageIndex = 0;
            cbTemp.ImageOptions.Images = imgLEDs;
            cbTemp.IndentBetweenImageAndText = 15;
            cbTemp.Name = "cbTemp";
            // 
            // cbRemainScrews
            // 
            cbRemainScrews.Appearance.Font = (Font)resources.GetObject("cbRemainScrews.Appearance.Font");
            cbRemainScrews.Appearance.Options.UseFont = true;
            cbRemainScrews.Appearance.Options.UseTextOptions = true;
            cbRemainScrews.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            cbRemainScrews.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(cbRemainScrews, "cbRemainScrews");
            cbRemainScrews.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            cbRemainScrews.ImageOptions.ImageIndex = 1;
            cbRemainScrews.ImageOptions.Images = imgLEDs;
            cbRemainScrews.IndentBetweenImageAndText = 15;
            cbRemainScrews.Name = "cbRemainScrews";
            // 
            // cbDirection
            // 
            cbDirection.Appearance.Font = (Font)resources.GetObject("cbDirection.Appearance.Font");
            cbDirection.Appearance.Options.UseFont = true;
            cbDirection.Appearance.Options.UseTextOptions = true;
            cbDirection.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            cbDirection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(cbDirection, "cbDirection");
            cbDirection.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            cbDirection.ImageOptions.ImageIndex = 0;
            cbDirection.ImageOptions.Images = imgLEDs;
            cbDirection.IndentBetweenImageAndText = 15;
            cbDirection.Name = "cbDirection";
            // 
            // cbFastenOkStatus
            // 
            cbFastenOkStatus.Appearance.Font = (Font)resources.GetObject("cbFastenOkStatus.Appearance.Font");
            cbFastenOkStatus.Appearance.Options.UseFont = true;
            cbFastenOkStatus.Appearance.Options.UseTextOptions = true;
            cbFastenOkStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            cbFastenOkStatus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(cbFastenOkStatus, "cbFastenOkStatus");
            cbFastenOkStatus.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            cbFastenOkStatus.ImageOptions.ImageIndex = 2;
            cbFastenOkStatus.ImageOptions.Images = imgLEDs;
            cbFastenOkStatus.IndentBetweenImageAndText = 15;
            cbFastenOkStatus.Name = "cbFastenOkStatus";
            // 
            // cbTorqueStatus
            // 
            cbTorqueStatus.Appearance.Font = (Font)resources.GetObject("cbTorqueStatus.Appearance.Font");
            cbTorqueStatus.Appearance.Options.UseFont = true;
            cbTorqueStatus.Appearance.Options.UseTextOptions = true;
            cbTorqueStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            cbTorqueStatus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(cbTorqueStatus, "cbTorqueStatus");
            cbTorqueStatus.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            cbTorqueStatus.ImageOptions.ImageIndex = 2;
            cbTorqueStatus.ImageOptions.Images = imgLEDs;
            cbTorqueStatus.IndentBetweenImageAndText = 15;
            cbTorqueStatus.Name = "cbTorqueStatus";
            // 
            // cbRunStatus
            // 
            cbRunStatus.Appearance.Font = (Font)resources.GetObject("cbRunStatus.Appearance.Font");
            cbRunStatus.Appearance.Options.UseFont = true;
            cbRunStatus.Appearance.Options.UseTextOptions = true;
            cbRunStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            cbRunStatus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(cbRunStatus, "cbRunStatus");
            cbRunStatus.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            cbRunStatus.ImageOptions.ImageIndex = 3;
            cbRunStatus.ImageOptions.Images = imgLEDs;
            cbRunStatus.IndentBetweenImageAndText = 15;
            cbRunStatus.Name = "cbRunStatus";
            // 
            // cbReadyStatus
            // 
            cbReadyStatus.Appearance.Font = (Font)resources.GetObject("cbReadyStatus.Appearance.Font");
            cbReadyStatus.Appearance.Options.UseFont = true;
            cbReadyStatus.Appearance.Options.UseTextOptions = true;
            cbReadyStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            cbReadyStatus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(cbReadyStatus, "cbReadyStatus");
            cbReadyStatus.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            cbReadyStatus.ImageOptions.ImageIndex = 0;
            cbReadyStatus.ImageOptions.Images = imgLEDs;
            cbReadyStatus.IndentBetweenImageAndText = 15;
            cbReadyStatus.Name = "cbReadyStatus";
            // 
            // sepLine
            // 
            resources.ApplyResources(sepLine, "sepLine");
            sepLine.LineOrientation = Orientation.Vertical;
            sepLine.Name = "sepLine";
            // 
            // popRemoteMenu
            // 
            popRemoteMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bbExportChart) });
            popRemoteMenu.Manager = barMgr;
            popRemoteMenu.Name = "popRemoteMenu";
            // 
            // btOutputRemote
            // 
            resources.ApplyResources(btOutputRemote, "btOutputRemote");
            btOutputRemote.Appearance.Options.UseTextOptions = true;
            btOutputRemote.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btOutputRemote.ImageOptions.Image = (Image)resources.GetObject("btOutputRemote.ImageOptions.Image");
            btOutputRemote.Name = "btOutputRemote";
            btOutputRemote.CheckedChanged += btOutputRemote_CheckedChanged;
            // 
            // flyoutPanel
            // 
            flyoutPanel.Controls.Add(pnOutputControl);
            resources.ApplyResources(flyoutPanel, "flyoutPanel");
            flyoutPanel.Name = "flyoutPanel";
            flyoutPanel.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Bottom;
            flyoutPanel.Options.CloseOnOuterClick = true;
            flyoutPanel.OptionsButtonPanel.ButtonPanelContentAlignment = ContentAlignment.TopRight;
            flyoutPanel.OptionsButtonPanel.ButtonPanelHeight = 28;
            flyoutPanel.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Bottom;
            flyoutPanel.OwnerControl = chart;
            // 
            // pnOutputControl
            // 
            pnOutputControl.Controls.Add(pnOutput);
            resources.ApplyResources(pnOutputControl, "pnOutputControl");
            pnOutputControl.FlyoutPanel = flyoutPanel;
            pnOutputControl.Name = "pnOutputControl";
            // 
            // PageRemote
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(flyoutPanel);
            Controls.Add(btOutputRemote);
            Controls.Add(sepLine);
            Controls.Add(lbMorTitle);
            Controls.Add(sepTitle);
            Controls.Add(cbAlarmStatus);
            Controls.Add(cbTemp);
            Controls.Add(cbRemainScrews);
            Controls.Add(cbDirection);
            Controls.Add(cbFastenOkStatus);
            Controls.Add(cbTorqueStatus);
            Controls.Add(cbRunStatus);
            Controls.Add(cbReadyStatus);
            Controls.Add(chart);
            Controls.Add(nmPreset);
            Controls.Add(lbPreset);
            Controls.Add(lbLock);
            Controls.Add(cbLocks);
            Controls.Add(btInitTool);
            Controls.Add(btReset);
            Controls.Add(btDirection);
            Controls.Add(btControl);
            Controls.Add(btRemote);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "PageRemote";
            Load += PageRemote_Load;
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbOut1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)barMgr).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnOutput).EndInit();
            pnOutput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbOut8.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbOut7.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbOut5.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbOut6.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbOut4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbOut3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbOut2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)nmPreset.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbLocks.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgMorButton).EndInit();
            ((System.ComponentModel.ISupportInitialize)xyDiagramPane1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xyDiagramPane2).EndInit();
            ((System.ComponentModel.ISupportInitialize)secondaryAxisX1).EndInit();
            ((System.ComponentModel.ISupportInitialize)secondaryAxisX2).EndInit();
            ((System.ComponentModel.ISupportInitialize)secondaryAxisY1).EndInit();
            ((System.ComponentModel.ISupportInitialize)secondaryAxisY2).EndInit();
            ((System.ComponentModel.ISupportInitialize)secondaryAxisY3).EndInit();
            ((System.ComponentModel.ISupportInitialize)secondaryAxisY4).EndInit();
            ((System.ComponentModel.ISupportInitialize)xyDiagram1).EndInit();
            ((System.ComponentModel.ISupportInitialize)splineSeriesView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)series1).EndInit();
            ((System.ComponentModel.ISupportInitialize)splineSeriesView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)series2).EndInit();
            ((System.ComponentModel.ISupportInitialize)splineSeriesView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)series3).EndInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)series4).EndInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)series5).EndInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)series6).EndInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)series7).EndInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView5).EndInit();
            ((System.ComponentModel.ISupportInitialize)series8).EndInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView6).EndInit();
            ((System.ComponentModel.ISupportInitialize)series9).EndInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView7).EndInit();
            ((System.ComponentModel.ISupportInitialize)series10).EndInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView8).EndInit();
            ((System.ComponentModel.ISupportInitialize)series11).EndInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView9).EndInit();
            ((System.ComponentModel.ISupportInitialize)series12).EndInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView10).EndInit();
            ((System.ComponentModel.ISupportInitialize)series13).EndInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView11).EndInit();
            ((System.ComponentModel.ISupportInitialize)series14).EndInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView12).EndInit();
            ((System.ComponentModel.ISupportInitialize)series15).EndInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView13).EndInit();
            ((System.ComponentModel.ISupportInitialize)series16).EndInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView14).EndInit();
            ((System.ComponentModel.ISupportInitialize)series17).EndInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView15).EndInit();
            ((System.ComponentModel.ISupportInitialize)series18).EndInit();
            ((System.ComponentModel.ISupportInitialize)stepLineSeriesView16).EndInit();
            ((System.ComponentModel.ISupportInitialize)series19).EndInit();
            ((System.ComponentModel.ISupportInitialize)chart).EndInit();
            ((System.ComponentModel.ISupportInitialize)sepTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgLEDs).EndInit();
            ((System.ComponentModel.ISupportInitialize)sepLine).EndInit();
            ((System.ComponentModel.ISupportInitialize)popRemoteMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)flyoutPanel).EndInit();
            flyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnOutputControl).EndInit();
            pnOutputControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SpinEdit nmPreset;
        private DevExpress.XtraEditors.ComboBoxEdit cbLocks;
        private DevExpress.XtraEditors.SimpleButton btInitTool;
        private DevExpress.XtraEditors.SimpleButton btReset;
        private DevExpress.XtraEditors.SimpleButton btDirection;
        private DevExpress.XtraEditors.SimpleButton btControl;
        private DevExpress.XtraEditors.SimpleButton btRemote;
        private DevExpress.XtraCharts.ChartControl chart;
        private DevExpress.XtraEditors.LabelControl lbMorTitle;
        private DevExpress.XtraEditors.SeparatorControl sepTitle;
        private DevExpress.XtraEditors.LabelControl cbAlarmStatus;
        private DevExpress.XtraEditors.LabelControl cbTemp;
        private DevExpress.XtraEditors.LabelControl cbRemainScrews;
        private DevExpress.XtraEditors.LabelControl cbDirection;
        private DevExpress.XtraEditors.LabelControl cbFastenOkStatus;
        private DevExpress.XtraEditors.LabelControl cbTorqueStatus;
        private DevExpress.XtraEditors.LabelControl cbRunStatus;
        private DevExpress.XtraEditors.LabelControl cbReadyStatus;
        private DevExpress.XtraEditors.SeparatorControl sepLine;
        private DevExpress.XtraBars.BarManager barMgr;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popRemoteMenu;
        private DevExpress.XtraBars.BarButtonItem bbExportChart;
        private DevExpress.XtraEditors.LabelControl lbPreset;
        private DevExpress.XtraEditors.LabelControl lbLock;
        private DevExpress.XtraEditors.CheckButton btOutputRemote;
        private DevExpress.Utils.FlyoutPanel flyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl pnOutputControl;
        private DevExpress.XtraLayout.LayoutControl pnOutput;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private CheckEdit cbOut8;
        private CheckEdit cbOut7;
        private CheckEdit cbOut5;
        private CheckEdit cbOut6;
        private CheckEdit cbOut4;
        private CheckEdit cbOut3;
        private CheckEdit cbOut2;
        private CheckEdit cbOut1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private DevExpress.Utils.ImageCollection imgLEDs;
        private DevExpress.Utils.ImageCollection imgMorButton;
    }
}
