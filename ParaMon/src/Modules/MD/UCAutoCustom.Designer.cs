namespace ParaMon.Modules.MD
{
    partial class UCAutoCustom
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCAutoCustom));
            this.imgButtons = new DevExpress.Utils.ImageCollection();
            this.gcReseultControl = new DevExpress.XtraEditors.GroupControl();
            this.seAngle2 = new DevExpress.XtraEditors.SpinEdit();
            this.seResSeatingPoint = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.seResFreeAngle = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.seResFreeSpeed = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.seResSpeed = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.seAngle1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.cbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seHoldingTime = new DevExpress.XtraEditors.SpinEdit();
            this.seRisingTime = new DevExpress.XtraEditors.SpinEdit();
            this.seSnugTorque = new DevExpress.XtraEditors.SpinEdit();
            this.seMaxAngle = new DevExpress.XtraEditors.SpinEdit();
            this.seMinAngle = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.seSoftStart = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.seAngle = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.seTorqueComp = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.seTorqueLimit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gcControl = new DevExpress.XtraEditors.GroupControl();
            this.btApply = new DevExpress.XtraEditors.SimpleButton();
            this.btStartStop = new DevExpress.XtraEditors.CheckButton();
            this.btHardJoint = new DevExpress.XtraEditors.CheckButton();
            this.btSoftJoint = new DevExpress.XtraEditors.CheckButton();
            this.gcPreset = new DevExpress.XtraEditors.GroupControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.ceEditableParam = new DevExpress.XtraEditors.CheckEdit();
            this.seSeatingPoint = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.seFreeAngle = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.seFreeSpeed = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.seSpeed = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.seTorque = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sePreset = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imgButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReseultControl)).BeginInit();
            this.gcReseultControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seAngle2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seResSeatingPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seResFreeAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seResFreeSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seResSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAngle1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seHoldingTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRisingTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSnugTorque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMaxAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMinAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSoftStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTorqueComp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTorqueLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcControl)).BeginInit();
            this.gcControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPreset)).BeginInit();
            this.gcPreset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceEditableParam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeatingPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seFreeAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seFreeSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTorque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePreset.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imgButtons
            // 
            resources.ApplyResources(this.imgButtons, "imgButtons");
            this.imgButtons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgButtons.ImageStream")));
            this.imgButtons.InsertGalleryImage("play_32x32.png", "images/arrows/play_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrows/play_32x32.png"), 0);
            this.imgButtons.Images.SetKeyName(0, "play_32x32.png");
            this.imgButtons.InsertGalleryImage("record_32x32.png", "images/arrows/record_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrows/record_32x32.png"), 1);
            this.imgButtons.Images.SetKeyName(1, "record_32x32.png");
            this.imgButtons.InsertGalleryImage("saveto_32x32.png", "images/save/saveto_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/save/saveto_32x32.png"), 2);
            this.imgButtons.Images.SetKeyName(2, "saveto_32x32.png");
            this.imgButtons.InsertGalleryImage("movedown_32x32.png", "images/arrows/movedown_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrows/movedown_32x32.png"), 3);
            this.imgButtons.Images.SetKeyName(3, "movedown_32x32.png");
            this.imgButtons.InsertGalleryImage("download_32x32.png", "images/actions/download_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/download_32x32.png"), 4);
            this.imgButtons.Images.SetKeyName(4, "download_32x32.png");
            // 
            // gcReseultControl
            // 
            resources.ApplyResources(this.gcReseultControl, "gcReseultControl");
            this.gcReseultControl.Controls.Add(this.seAngle2);
            this.gcReseultControl.Controls.Add(this.seResSeatingPoint);
            this.gcReseultControl.Controls.Add(this.labelControl13);
            this.gcReseultControl.Controls.Add(this.labelControl8);
            this.gcReseultControl.Controls.Add(this.seResFreeAngle);
            this.gcReseultControl.Controls.Add(this.labelControl9);
            this.gcReseultControl.Controls.Add(this.seResFreeSpeed);
            this.gcReseultControl.Controls.Add(this.labelControl10);
            this.gcReseultControl.Controls.Add(this.seResSpeed);
            this.gcReseultControl.Controls.Add(this.labelControl11);
            this.gcReseultControl.Controls.Add(this.seAngle1);
            this.gcReseultControl.Controls.Add(this.labelControl12);
            this.gcReseultControl.Name = "gcReseultControl";
            // 
            // seAngle2
            // 
            resources.ApplyResources(this.seAngle2, "seAngle2");
            this.seAngle2.Name = "seAngle2";
            this.seAngle2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seAngle2.Properties.Buttons"))))});
            this.seAngle2.Properties.ReadOnly = true;
            // 
            // seResSeatingPoint
            // 
            resources.ApplyResources(this.seResSeatingPoint, "seResSeatingPoint");
            this.seResSeatingPoint.Name = "seResSeatingPoint";
            this.seResSeatingPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seResSeatingPoint.Properties.Buttons"))))});
            this.seResSeatingPoint.Properties.DisplayFormat.FormatString = "{0} %";
            this.seResSeatingPoint.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seResSeatingPoint.Properties.MaxValue = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.seResSeatingPoint.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.seResSeatingPoint.Properties.ReadOnly = true;
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // seResFreeAngle
            // 
            resources.ApplyResources(this.seResFreeAngle, "seResFreeAngle");
            this.seResFreeAngle.Name = "seResFreeAngle";
            this.seResFreeAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seResFreeAngle.Properties.Buttons"))))});
            this.seResFreeAngle.Properties.DisplayFormat.FormatString = "{0} º";
            this.seResFreeAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seResFreeAngle.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seResFreeAngle.Properties.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seResFreeAngle.Properties.ReadOnly = true;
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // seResFreeSpeed
            // 
            resources.ApplyResources(this.seResFreeSpeed, "seResFreeSpeed");
            this.seResFreeSpeed.Name = "seResFreeSpeed";
            this.seResFreeSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seResFreeSpeed.Properties.Buttons"))))});
            this.seResFreeSpeed.Properties.DisplayFormat.FormatString = "{0} UpM";
            this.seResFreeSpeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seResFreeSpeed.Properties.ReadOnly = true;
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // seResSpeed
            // 
            resources.ApplyResources(this.seResSpeed, "seResSpeed");
            this.seResSpeed.Name = "seResSpeed";
            this.seResSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seResSpeed.Properties.Buttons"))))});
            this.seResSpeed.Properties.DisplayFormat.FormatString = "{0} UpM";
            this.seResSpeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seResSpeed.Properties.ReadOnly = true;
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // seAngle1
            // 
            resources.ApplyResources(this.seAngle1, "seAngle1");
            this.seAngle1.Name = "seAngle1";
            this.seAngle1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seAngle1.Properties.Buttons"))))});
            this.seAngle1.Properties.ReadOnly = true;
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // cbType
            // 
            resources.ApplyResources(this.cbType, "cbType");
            this.cbType.Name = "cbType";
            this.cbType.Properties.AutoComplete = false;
            this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbType.Properties.Buttons"))))});
            this.cbType.Properties.Items.AddRange(new object[] {
            resources.GetString("cbType.Properties.Items"),
            resources.GetString("cbType.Properties.Items1")});
            this.cbType.Properties.ReadOnly = true;
            this.cbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbParams_EditValueChanged);
            // 
            // seHoldingTime
            // 
            resources.ApplyResources(this.seHoldingTime, "seHoldingTime");
            this.seHoldingTime.Name = "seHoldingTime";
            this.seHoldingTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seHoldingTime.Properties.Buttons"))))});
            this.seHoldingTime.Properties.DisplayFormat.FormatString = "{0} ms";
            this.seHoldingTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seHoldingTime.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.seHoldingTime.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seHoldingTime.Properties.ReadOnly = true;
            this.seHoldingTime.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // seRisingTime
            // 
            resources.ApplyResources(this.seRisingTime, "seRisingTime");
            this.seRisingTime.Name = "seRisingTime";
            this.seRisingTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seRisingTime.Properties.Buttons"))))});
            this.seRisingTime.Properties.DisplayFormat.FormatString = "{0} ms";
            this.seRisingTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seRisingTime.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.seRisingTime.Properties.MinValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.seRisingTime.Properties.ReadOnly = true;
            this.seRisingTime.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // seSnugTorque
            // 
            resources.ApplyResources(this.seSnugTorque, "seSnugTorque");
            this.seSnugTorque.Name = "seSnugTorque";
            this.seSnugTorque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seSnugTorque.Properties.Buttons"))))});
            this.seSnugTorque.Properties.DisplayFormat.FormatString = "{0} Kgf.cm";
            this.seSnugTorque.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seSnugTorque.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seSnugTorque.Properties.ReadOnly = true;
            this.seSnugTorque.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // seMaxAngle
            // 
            resources.ApplyResources(this.seMaxAngle, "seMaxAngle");
            this.seMaxAngle.Name = "seMaxAngle";
            this.seMaxAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seMaxAngle.Properties.Buttons"))))});
            this.seMaxAngle.Properties.DisplayFormat.FormatString = "{0} º";
            this.seMaxAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seMaxAngle.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seMaxAngle.Properties.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seMaxAngle.Properties.ReadOnly = true;
            this.seMaxAngle.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // seMinAngle
            // 
            resources.ApplyResources(this.seMinAngle, "seMinAngle");
            this.seMinAngle.Name = "seMinAngle";
            this.seMinAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seMinAngle.Properties.Buttons"))))});
            this.seMinAngle.Properties.DisplayFormat.FormatString = "{0} º";
            this.seMinAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seMinAngle.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seMinAngle.Properties.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seMinAngle.Properties.ReadOnly = true;
            this.seMinAngle.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // labelControl19
            // 
            resources.ApplyResources(this.labelControl19, "labelControl19");
            this.labelControl19.Name = "labelControl19";
            // 
            // labelControl20
            // 
            resources.ApplyResources(this.labelControl20, "labelControl20");
            this.labelControl20.Name = "labelControl20";
            // 
            // seSoftStart
            // 
            resources.ApplyResources(this.seSoftStart, "seSoftStart");
            this.seSoftStart.Name = "seSoftStart";
            this.seSoftStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seSoftStart.Properties.Buttons"))))});
            this.seSoftStart.Properties.DisplayFormat.FormatString = "{0} ms";
            this.seSoftStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seSoftStart.Properties.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.seSoftStart.Properties.ReadOnly = true;
            this.seSoftStart.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // labelControl21
            // 
            resources.ApplyResources(this.labelControl21, "labelControl21");
            this.labelControl21.Name = "labelControl21";
            // 
            // labelControl22
            // 
            resources.ApplyResources(this.labelControl22, "labelControl22");
            this.labelControl22.Name = "labelControl22";
            // 
            // labelControl23
            // 
            resources.ApplyResources(this.labelControl23, "labelControl23");
            this.labelControl23.Name = "labelControl23";
            // 
            // labelControl14
            // 
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // seAngle
            // 
            resources.ApplyResources(this.seAngle, "seAngle");
            this.seAngle.Name = "seAngle";
            this.seAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seAngle.Properties.Buttons"))))});
            this.seAngle.Properties.DisplayFormat.FormatString = "{0} º";
            this.seAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seAngle.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seAngle.Properties.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seAngle.Properties.ReadOnly = true;
            this.seAngle.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // seTorqueComp
            // 
            resources.ApplyResources(this.seTorqueComp, "seTorqueComp");
            this.seTorqueComp.Name = "seTorqueComp";
            this.seTorqueComp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seTorqueComp.Properties.Buttons"))))});
            this.seTorqueComp.Properties.DisplayFormat.FormatString = "{0} %";
            this.seTorqueComp.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seTorqueComp.Properties.MaxValue = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.seTorqueComp.Properties.MinValue = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.seTorqueComp.Properties.ReadOnly = true;
            this.seTorqueComp.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // labelControl16
            // 
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // seTorqueLimit
            // 
            resources.ApplyResources(this.seTorqueLimit, "seTorqueLimit");
            this.seTorqueLimit.Name = "seTorqueLimit";
            this.seTorqueLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seTorqueLimit.Properties.Buttons"))))});
            this.seTorqueLimit.Properties.DisplayFormat.FormatString = "{0} %";
            this.seTorqueLimit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seTorqueLimit.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seTorqueLimit.Properties.ReadOnly = true;
            this.seTorqueLimit.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl17.Appearance.Font")));
            this.labelControl17.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl3);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // gcControl
            // 
            resources.ApplyResources(this.gcControl, "gcControl");
            this.gcControl.Controls.Add(this.btApply);
            this.gcControl.Controls.Add(this.btStartStop);
            this.gcControl.Controls.Add(this.btHardJoint);
            this.gcControl.Controls.Add(this.btSoftJoint);
            this.gcControl.Name = "gcControl";
            // 
            // btApply
            // 
            resources.ApplyResources(this.btApply, "btApply");
            this.btApply.ImageOptions.ImageIndex = ((int)(resources.GetObject("btApply.ImageOptions.ImageIndex")));
            this.btApply.ImageOptions.ImageList = this.imgButtons;
            this.btApply.Name = "btApply";
            this.btApply.Click += new System.EventHandler(this.btApply_Click);
            // 
            // btStartStop
            // 
            resources.ApplyResources(this.btStartStop, "btStartStop");
            this.btStartStop.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btStartStop.ImageOptions.ImageIndex = ((int)(resources.GetObject("btStartStop.ImageOptions.ImageIndex")));
            this.btStartStop.ImageOptions.ImageList = this.imgButtons;
            this.btStartStop.Name = "btStartStop";
            this.btStartStop.CheckedChanged += new System.EventHandler(this.btCustom_CheckedChanged);
            // 
            // btHardJoint
            // 
            resources.ApplyResources(this.btHardJoint, "btHardJoint");
            this.btHardJoint.ImageOptions.ImageIndex = ((int)(resources.GetObject("btHardJoint.ImageOptions.ImageIndex")));
            this.btHardJoint.Name = "btHardJoint";
            this.btHardJoint.CheckedChanged += new System.EventHandler(this.btCustom_CheckedChanged);
            // 
            // btSoftJoint
            // 
            resources.ApplyResources(this.btSoftJoint, "btSoftJoint");
            this.btSoftJoint.ImageOptions.ImageIndex = ((int)(resources.GetObject("btSoftJoint.ImageOptions.ImageIndex")));
            this.btSoftJoint.Name = "btSoftJoint";
            this.btSoftJoint.CheckedChanged += new System.EventHandler(this.btCustom_CheckedChanged);
            // 
            // gcPreset
            // 
            resources.ApplyResources(this.gcPreset, "gcPreset");
            this.gcPreset.Controls.Add(this.cbType);
            this.gcPreset.Controls.Add(this.seHoldingTime);
            this.gcPreset.Controls.Add(this.seRisingTime);
            this.gcPreset.Controls.Add(this.seSnugTorque);
            this.gcPreset.Controls.Add(this.seMaxAngle);
            this.gcPreset.Controls.Add(this.seMinAngle);
            this.gcPreset.Controls.Add(this.labelControl19);
            this.gcPreset.Controls.Add(this.labelControl20);
            this.gcPreset.Controls.Add(this.seSoftStart);
            this.gcPreset.Controls.Add(this.labelControl21);
            this.gcPreset.Controls.Add(this.labelControl22);
            this.gcPreset.Controls.Add(this.labelControl23);
            this.gcPreset.Controls.Add(this.labelControl14);
            this.gcPreset.Controls.Add(this.seAngle);
            this.gcPreset.Controls.Add(this.labelControl15);
            this.gcPreset.Controls.Add(this.seTorqueComp);
            this.gcPreset.Controls.Add(this.labelControl16);
            this.gcPreset.Controls.Add(this.seTorqueLimit);
            this.gcPreset.Controls.Add(this.labelControl17);
            this.gcPreset.Controls.Add(this.labelControl18);
            this.gcPreset.Controls.Add(this.ceEditableParam);
            this.gcPreset.Controls.Add(this.seSeatingPoint);
            this.gcPreset.Controls.Add(this.labelControl7);
            this.gcPreset.Controls.Add(this.seFreeAngle);
            this.gcPreset.Controls.Add(this.labelControl6);
            this.gcPreset.Controls.Add(this.seFreeSpeed);
            this.gcPreset.Controls.Add(this.labelControl5);
            this.gcPreset.Controls.Add(this.seSpeed);
            this.gcPreset.Controls.Add(this.labelControl4);
            this.gcPreset.Controls.Add(this.seTorque);
            this.gcPreset.Controls.Add(this.labelControl2);
            this.gcPreset.Controls.Add(this.labelControl1);
            this.gcPreset.Controls.Add(this.sePreset);
            this.gcPreset.Name = "gcPreset";
            // 
            // labelControl18
            // 
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // ceEditableParam
            // 
            resources.ApplyResources(this.ceEditableParam, "ceEditableParam");
            this.ceEditableParam.Name = "ceEditableParam";
            this.ceEditableParam.Properties.Caption = resources.GetString("ceEditableParam.Properties.Caption");
            this.ceEditableParam.CheckedChanged += new System.EventHandler(this.ceEditableParam_CheckedChanged);
            // 
            // seSeatingPoint
            // 
            resources.ApplyResources(this.seSeatingPoint, "seSeatingPoint");
            this.seSeatingPoint.Name = "seSeatingPoint";
            this.seSeatingPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seSeatingPoint.Properties.Buttons"))))});
            this.seSeatingPoint.Properties.DisplayFormat.FormatString = "{0} %";
            this.seSeatingPoint.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seSeatingPoint.Properties.MaxValue = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.seSeatingPoint.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.seSeatingPoint.Properties.ReadOnly = true;
            this.seSeatingPoint.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // seFreeAngle
            // 
            resources.ApplyResources(this.seFreeAngle, "seFreeAngle");
            this.seFreeAngle.Name = "seFreeAngle";
            this.seFreeAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seFreeAngle.Properties.Buttons"))))});
            this.seFreeAngle.Properties.DisplayFormat.FormatString = "{0} º";
            this.seFreeAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seFreeAngle.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seFreeAngle.Properties.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seFreeAngle.Properties.ReadOnly = true;
            this.seFreeAngle.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // seFreeSpeed
            // 
            resources.ApplyResources(this.seFreeSpeed, "seFreeSpeed");
            this.seFreeSpeed.Name = "seFreeSpeed";
            this.seFreeSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seFreeSpeed.Properties.Buttons"))))});
            this.seFreeSpeed.Properties.DisplayFormat.FormatString = "{0} UpM";
            this.seFreeSpeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seFreeSpeed.Properties.ReadOnly = true;
            this.seFreeSpeed.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // seSpeed
            // 
            resources.ApplyResources(this.seSpeed, "seSpeed");
            this.seSpeed.Name = "seSpeed";
            this.seSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seSpeed.Properties.Buttons"))))});
            this.seSpeed.Properties.DisplayFormat.FormatString = "{0} UpM";
            this.seSpeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seSpeed.Properties.ReadOnly = true;
            this.seSpeed.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // seTorque
            // 
            resources.ApplyResources(this.seTorque, "seTorque");
            this.seTorque.Name = "seTorque";
            this.seTorque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seTorque.Properties.Buttons"))))});
            this.seTorque.Properties.DisplayFormat.FormatString = "{0} Kgf.cm";
            this.seTorque.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seTorque.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seTorque.Properties.ReadOnly = true;
            this.seTorque.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // sePreset
            // 
            resources.ApplyResources(this.sePreset, "sePreset");
            this.sePreset.Name = "sePreset";
            this.sePreset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sePreset.Properties.Buttons"))))});
            this.sePreset.Properties.MaxValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.sePreset.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sePreset.EditValueChanged += new System.EventHandler(this.sePreset_EditValueChanged);
            // 
            // UCAutoCustom
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcReseultControl);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.gcControl);
            this.Controls.Add(this.gcPreset);
            this.Name = "UCAutoCustom";
            ((System.ComponentModel.ISupportInitialize)(this.imgButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReseultControl)).EndInit();
            this.gcReseultControl.ResumeLayout(false);
            this.gcReseultControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seAngle2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seResSeatingPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seResFreeAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seResFreeSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seResSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAngle1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seHoldingTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRisingTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSnugTorque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMaxAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMinAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSoftStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTorqueComp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTorqueLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcControl)).EndInit();
            this.gcControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPreset)).EndInit();
            this.gcPreset.ResumeLayout(false);
            this.gcPreset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceEditableParam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeatingPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seFreeAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seFreeSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTorque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePreset.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gcReseultControl;
        private DevExpress.XtraEditors.SpinEdit seAngle2;
        private DevExpress.XtraEditors.SpinEdit seResSeatingPoint;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SpinEdit seResFreeAngle;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SpinEdit seResFreeSpeed;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SpinEdit seResSpeed;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SpinEdit seAngle1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit cbType;
        private DevExpress.XtraEditors.SpinEdit seHoldingTime;
        private DevExpress.XtraEditors.SpinEdit seRisingTime;
        private DevExpress.XtraEditors.SpinEdit seSnugTorque;
        private DevExpress.XtraEditors.SpinEdit seMaxAngle;
        private DevExpress.XtraEditors.SpinEdit seMinAngle;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.SpinEdit seSoftStart;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SpinEdit seAngle;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SpinEdit seTorqueComp;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SpinEdit seTorqueLimit;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl gcControl;
        private DevExpress.XtraEditors.SimpleButton btApply;
        private DevExpress.XtraEditors.CheckButton btStartStop;
        private DevExpress.XtraEditors.CheckButton btHardJoint;
        private DevExpress.XtraEditors.CheckButton btSoftJoint;
        private DevExpress.XtraEditors.GroupControl gcPreset;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.CheckEdit ceEditableParam;
        private DevExpress.XtraEditors.SpinEdit seSeatingPoint;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit seFreeAngle;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit seFreeSpeed;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit seSpeed;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit seTorque;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit sePreset;
        private DevExpress.Utils.ImageCollection imgButtons;
    }
}
