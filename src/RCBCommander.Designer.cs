namespace RcbCommander
{
    partial class RCBCommander
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.messageLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.autoTrackcheckBox = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.videoSourcePlayer = new AForge.Controls.VideoSourcePlayer();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.recognitionCountUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rangeUpDown = new System.Windows.Forms.NumericUpDown();
            this.ColorRecognitionCheckBox = new System.Windows.Forms.CheckBox();
            this.greenRangeSelectSlider = new AForge.Controls.ColorSlider();
            this.blueRangeSelectSlider = new AForge.Controls.ColorSlider();
            this.redRangeSelectSlider = new AForge.Controls.ColorSlider();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.thresholdRangeUpDown = new System.Windows.Forms.NumericUpDown();
            this.edgeCheckBox = new System.Windows.Forms.CheckBox();
            this.grayScaleCheckBox = new System.Windows.Forms.CheckBox();
            this.inputTimer = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.addressToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.ipAddressSelectBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.uvcVideoSelectBox = new System.Windows.Forms.ToolStripComboBox();
            this.connectUvcButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.controlPortToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.controlPortSelectBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.joyStickSelectBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutThisToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.colorChartBox = new System.Windows.Forms.PictureBox();
            this.LU = new System.Windows.Forms.CheckBox();
            this.LLD = new System.Windows.Forms.CheckBox();
            this.LR = new System.Windows.Forms.CheckBox();
            this.LL = new System.Windows.Forms.CheckBox();
            this.LLU = new System.Windows.Forms.CheckBox();
            this.LRU = new System.Windows.Forms.CheckBox();
            this.LD = new System.Windows.Forms.CheckBox();
            this.LRD = new System.Windows.Forms.CheckBox();
            this.RLU = new System.Windows.Forms.CheckBox();
            this.RU = new System.Windows.Forms.CheckBox();
            this.RRU = new System.Windows.Forms.CheckBox();
            this.RL = new System.Windows.Forms.CheckBox();
            this.RR = new System.Windows.Forms.CheckBox();
            this.NT = new System.Windows.Forms.CheckBox();
            this.RLD = new System.Windows.Forms.CheckBox();
            this.RD = new System.Windows.Forms.CheckBox();
            this.RRD = new System.Windows.Forms.CheckBox();
            this.S2 = new System.Windows.Forms.CheckBox();
            this.S1 = new System.Windows.Forms.CheckBox();
            this.S3 = new System.Windows.Forms.CheckBox();
            this.S4 = new System.Windows.Forms.CheckBox();
            this.commandGroup = new System.Windows.Forms.GroupBox();
            this.toggleAnalogCheckBox = new System.Windows.Forms.CheckBox();
            this.keyDataTextBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recognitionCountUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeUpDown)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.thresholdRangeUpDown)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorChartBox)).BeginInit();
            this.commandGroup.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel,
            this.messageLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 549);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(851, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(47, 17);
            this.statusLabel.Text = "STATUS";
            // 
            // messageLabel
            // 
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(42, 17);
            this.messageLabel.Text = "　　　　　";
            // 
            // autoTrackcheckBox
            // 
            this.autoTrackcheckBox.AutoSize = true;
            this.autoTrackcheckBox.Location = new System.Drawing.Point(8, 27);
            this.autoTrackcheckBox.Name = "autoTrackcheckBox";
            this.autoTrackcheckBox.Size = new System.Drawing.Size(78, 16);
            this.autoTrackcheckBox.TabIndex = 15;
            this.autoTrackcheckBox.Text = "Auto track";
            this.autoTrackcheckBox.UseVisualStyleBackColor = true;
            this.autoTrackcheckBox.CheckedChanged += new System.EventHandler(this.autoTrackcheckBox_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.videoSourcePlayer);
            this.panel1.Location = new System.Drawing.Point(207, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 480);
            this.panel1.TabIndex = 14;
            // 
            // videoSourcePlayer
            // 
            this.videoSourcePlayer.AutoSizeControl = true;
            this.videoSourcePlayer.Location = new System.Drawing.Point(158, 118);
            this.videoSourcePlayer.Name = "videoSourcePlayer";
            this.videoSourcePlayer.Size = new System.Drawing.Size(322, 242);
            this.videoSourcePlayer.TabIndex = 15;
            this.videoSourcePlayer.Text = "videoSourcePlayer";
            this.videoSourcePlayer.VideoSource = null;
            this.videoSourcePlayer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.videoSourcePlayer_MouseDown);
            this.videoSourcePlayer.NewFrame += new AForge.Controls.VideoSourcePlayer.NewFrameHandler(this.videoSourcePlayer_NewFrame);
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.recognitionCountUpDown);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.rangeUpDown);
            this.groupBox2.Controls.Add(this.ColorRecognitionCheckBox);
            this.groupBox2.Location = new System.Drawing.Point(3, 216);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(199, 102);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Color recognition";
            // 
            // recognitionCountUpDown
            // 
            this.recognitionCountUpDown.Location = new System.Drawing.Point(120, 72);
            this.recognitionCountUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.recognitionCountUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.recognitionCountUpDown.Name = "recognitionCountUpDown";
            this.recognitionCountUpDown.Size = new System.Drawing.Size(50, 19);
            this.recognitionCountUpDown.TabIndex = 21;
            this.recognitionCountUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.recognitionCountUpDown.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 12);
            this.label3.TabIndex = 20;
            this.label3.Text = "Max recognition";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 12);
            this.label2.TabIndex = 19;
            this.label2.Text = "Color range";
            // 
            // rangeUpDown
            // 
            this.rangeUpDown.Location = new System.Drawing.Point(120, 45);
            this.rangeUpDown.Name = "rangeUpDown";
            this.rangeUpDown.Size = new System.Drawing.Size(50, 19);
            this.rangeUpDown.TabIndex = 18;
            this.rangeUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.rangeUpDown.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // ColorRecognitionCheckBox
            // 
            this.ColorRecognitionCheckBox.AutoSize = true;
            this.ColorRecognitionCheckBox.Location = new System.Drawing.Point(6, 18);
            this.ColorRecognitionCheckBox.Name = "ColorRecognitionCheckBox";
            this.ColorRecognitionCheckBox.Size = new System.Drawing.Size(111, 16);
            this.ColorRecognitionCheckBox.TabIndex = 16;
            this.ColorRecognitionCheckBox.Text = "Color recognition";
            this.ColorRecognitionCheckBox.UseVisualStyleBackColor = true;
            // 
            // greenRangeSelectSlider
            // 
            this.greenRangeSelectSlider.EndColor = System.Drawing.Color.Lime;
            this.greenRangeSelectSlider.FillColor = System.Drawing.Color.White;
            this.greenRangeSelectSlider.Location = new System.Drawing.Point(289, 514);
            this.greenRangeSelectSlider.Name = "greenRangeSelectSlider";
            this.greenRangeSelectSlider.Size = new System.Drawing.Size(275, 23);
            this.greenRangeSelectSlider.TabIndex = 14;
            this.greenRangeSelectSlider.Text = "colorSlider1";
            this.greenRangeSelectSlider.Type = AForge.Controls.ColorSlider.ColorSliderType.InsideGradient;
            this.greenRangeSelectSlider.ValuesChanged += new System.EventHandler(this.greenRangeSelectSlider_ValuesChanged);
            // 
            // blueRangeSelectSlider
            // 
            this.blueRangeSelectSlider.EndColor = System.Drawing.Color.Blue;
            this.blueRangeSelectSlider.FillColor = System.Drawing.Color.White;
            this.blueRangeSelectSlider.Location = new System.Drawing.Point(570, 514);
            this.blueRangeSelectSlider.Name = "blueRangeSelectSlider";
            this.blueRangeSelectSlider.Size = new System.Drawing.Size(275, 23);
            this.blueRangeSelectSlider.TabIndex = 15;
            this.blueRangeSelectSlider.Text = "colorSlider1";
            this.blueRangeSelectSlider.Type = AForge.Controls.ColorSlider.ColorSliderType.InsideGradient;
            this.blueRangeSelectSlider.ValuesChanged += new System.EventHandler(this.blueRangeSelectSlider_ValuesChanged);
            // 
            // redRangeSelectSlider
            // 
            this.redRangeSelectSlider.EndColor = System.Drawing.Color.Red;
            this.redRangeSelectSlider.FillColor = System.Drawing.Color.White;
            this.redRangeSelectSlider.Location = new System.Drawing.Point(8, 514);
            this.redRangeSelectSlider.Name = "redRangeSelectSlider";
            this.redRangeSelectSlider.Size = new System.Drawing.Size(275, 23);
            this.redRangeSelectSlider.TabIndex = 13;
            this.redRangeSelectSlider.Text = "colorSlider1";
            this.redRangeSelectSlider.Type = AForge.Controls.ColorSlider.ColorSliderType.InsideGradient;
            this.redRangeSelectSlider.ValuesChanged += new System.EventHandler(this.redRangeSelectSlider_ValuesChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.thresholdRangeUpDown);
            this.groupBox3.Controls.Add(this.edgeCheckBox);
            this.groupBox3.Controls.Add(this.grayScaleCheckBox);
            this.groupBox3.Location = new System.Drawing.Point(3, 324);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(199, 70);
            this.groupBox3.TabIndex = 26;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Threshold Binary";
            // 
            // thresholdRangeUpDown
            // 
            this.thresholdRangeUpDown.Location = new System.Drawing.Point(120, 18);
            this.thresholdRangeUpDown.Name = "thresholdRangeUpDown";
            this.thresholdRangeUpDown.Size = new System.Drawing.Size(50, 19);
            this.thresholdRangeUpDown.TabIndex = 27;
            this.thresholdRangeUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // edgeCheckBox
            // 
            this.edgeCheckBox.AutoSize = true;
            this.edgeCheckBox.Location = new System.Drawing.Point(10, 42);
            this.edgeCheckBox.Name = "edgeCheckBox";
            this.edgeCheckBox.Size = new System.Drawing.Size(85, 16);
            this.edgeCheckBox.TabIndex = 26;
            this.edgeCheckBox.Text = "Edge detect";
            this.edgeCheckBox.UseVisualStyleBackColor = true;
            // 
            // grayScaleCheckBox
            // 
            this.grayScaleCheckBox.AutoSize = true;
            this.grayScaleCheckBox.Location = new System.Drawing.Point(10, 20);
            this.grayScaleCheckBox.Name = "grayScaleCheckBox";
            this.grayScaleCheckBox.Size = new System.Drawing.Size(57, 16);
            this.grayScaleCheckBox.TabIndex = 25;
            this.grayScaleCheckBox.Text = "Binary";
            this.grayScaleCheckBox.UseVisualStyleBackColor = true;
            // 
            // inputTimer
            // 
            this.inputTimer.Tick += new System.EventHandler(this.inputTimer_Tick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addressToolStripLabel,
            this.ipAddressSelectBox,
            this.toolStripSeparator1,
            this.uvcVideoSelectBox,
            this.connectUvcButton,
            this.toolStripSeparator2,
            this.controlPortToolStripLabel,
            this.controlPortSelectBox,
            this.toolStripSeparator3,
            this.joyStickSelectBox,
            this.toolStripSeparator4,
            this.aboutThisToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(851, 25);
            this.toolStrip1.TabIndex = 27;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // addressToolStripLabel
            // 
            this.addressToolStripLabel.Name = "addressToolStripLabel";
            this.addressToolStripLabel.Size = new System.Drawing.Size(44, 22);
            this.addressToolStripLabel.Text = "Address";
            // 
            // ipAddressSelectBox
            // 
            this.ipAddressSelectBox.Items.AddRange(new object[] {
            "192.168.1.100",
            "192.168.1.200",
            "192.168.100.100",
            "192.168.100.200"});
            this.ipAddressSelectBox.Name = "ipAddressSelectBox";
            this.ipAddressSelectBox.Size = new System.Drawing.Size(100, 25);
            this.ipAddressSelectBox.Text = "192.168.1.100";
            this.ipAddressSelectBox.SelectedIndexChanged += new System.EventHandler(this.ipAddressSelectBox_SelectedIndexChanged);
            this.ipAddressSelectBox.TextUpdate += new System.EventHandler(this.ipAddressSelectBox_TextUpdate);
            this.ipAddressSelectBox.TextChanged += new System.EventHandler(this.ipAddressSelectBox_TextChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // uvcVideoSelectBox
            // 
            this.uvcVideoSelectBox.Items.AddRange(new object[] {
            "8080",
            "8000"});
            this.uvcVideoSelectBox.Name = "uvcVideoSelectBox";
            this.uvcVideoSelectBox.Size = new System.Drawing.Size(75, 25);
            this.uvcVideoSelectBox.Text = "8080";
            this.uvcVideoSelectBox.TextChanged += new System.EventHandler(this.uvcVideoSelectBox_TextChanged);
            // 
            // connectUvcButton
            // 
            this.connectUvcButton.Image = global::RcbCommander.Properties.Resources.DataContainer_MoveNextHS;
            this.connectUvcButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.connectUvcButton.Name = "connectUvcButton";
            this.connectUvcButton.Size = new System.Drawing.Size(89, 22);
            this.connectUvcButton.Text = "Connect Uvc";
            this.connectUvcButton.Click += new System.EventHandler(this.connectUvcButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // controlPortToolStripLabel
            // 
            this.controlPortToolStripLabel.Name = "controlPortToolStripLabel";
            this.controlPortToolStripLabel.Size = new System.Drawing.Size(64, 22);
            this.controlPortToolStripLabel.Text = "Control port";
            // 
            // controlPortSelectBox
            // 
            this.controlPortSelectBox.Items.AddRange(new object[] {
            "8000",
            "8080"});
            this.controlPortSelectBox.Name = "controlPortSelectBox";
            this.controlPortSelectBox.Size = new System.Drawing.Size(75, 25);
            this.controlPortSelectBox.Text = "8000";
            this.controlPortSelectBox.SelectedIndexChanged += new System.EventHandler(this.controlPortSelectBox_SelectedIndexChanged);
            this.controlPortSelectBox.TextUpdate += new System.EventHandler(this.controlPortSelectBox_TextUpdate);
            this.controlPortSelectBox.TextChanged += new System.EventHandler(this.controlPortSelectBox_TextChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // joyStickSelectBox
            // 
            this.joyStickSelectBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.joyStickSelectBox.Name = "joyStickSelectBox";
            this.joyStickSelectBox.Size = new System.Drawing.Size(125, 25);
            this.joyStickSelectBox.SelectedIndexChanged += new System.EventHandler(this.joyStickSelectBox_SelectedIndexChanged);
            this.joyStickSelectBox.DropDown += new System.EventHandler(this.joyStickSelectBox_DropDown);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // aboutThisToolStripButton
            // 
            this.aboutThisToolStripButton.Image = global::RcbCommander.Properties.Resources.TextboxHS;
            this.aboutThisToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.aboutThisToolStripButton.Name = "aboutThisToolStripButton";
            this.aboutThisToolStripButton.Size = new System.Drawing.Size(75, 22);
            this.aboutThisToolStripButton.Text = "About this";
            this.aboutThisToolStripButton.Click += new System.EventHandler(this.aboutThisToolStripButton_Click);
            // 
            // colorChartBox
            // 
            this.colorChartBox.BackColor = System.Drawing.Color.White;
            this.colorChartBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorChartBox.Location = new System.Drawing.Point(6, 56);
            this.colorChartBox.Name = "colorChartBox";
            this.colorChartBox.Size = new System.Drawing.Size(184, 36);
            this.colorChartBox.TabIndex = 12;
            this.colorChartBox.TabStop = false;
            // 
            // LU
            // 
            this.LU.Appearance = System.Windows.Forms.Appearance.Button;
            this.LU.Location = new System.Drawing.Point(41, 80);
            this.LU.Name = "LU";
            this.LU.Size = new System.Drawing.Size(25, 25);
            this.LU.TabIndex = 5;
            this.LU.Tag = "1";
            this.LU.Text = "↑";
            this.LU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LU.UseVisualStyleBackColor = true;
            this.LU.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            this.LU.MouseDown += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseDown);
            this.LU.MouseUp += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseUp);
            // 
            // LLD
            // 
            this.LLD.Appearance = System.Windows.Forms.Appearance.Button;
            this.LLD.Location = new System.Drawing.Point(10, 142);
            this.LLD.Name = "LLD";
            this.LLD.Size = new System.Drawing.Size(25, 25);
            this.LLD.TabIndex = 12;
            this.LLD.Tag = "10";
            this.LLD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LLD.UseVisualStyleBackColor = true;
            this.LLD.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            this.LLD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseDown);
            this.LLD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseUp);
            // 
            // LR
            // 
            this.LR.Appearance = System.Windows.Forms.Appearance.Button;
            this.LR.Location = new System.Drawing.Point(72, 111);
            this.LR.Name = "LR";
            this.LR.Size = new System.Drawing.Size(25, 25);
            this.LR.TabIndex = 8;
            this.LR.Tag = "4";
            this.LR.Text = "→";
            this.LR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LR.UseVisualStyleBackColor = true;
            this.LR.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            this.LR.MouseDown += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseDown);
            this.LR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseUp);
            // 
            // LL
            // 
            this.LL.Appearance = System.Windows.Forms.Appearance.Button;
            this.LL.Location = new System.Drawing.Point(10, 111);
            this.LL.Name = "LL";
            this.LL.Size = new System.Drawing.Size(25, 25);
            this.LL.TabIndex = 7;
            this.LL.Tag = "8";
            this.LL.Text = "←";
            this.LL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LL.UseVisualStyleBackColor = true;
            this.LL.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            this.LL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseDown);
            this.LL.MouseUp += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseUp);
            // 
            // LLU
            // 
            this.LLU.Appearance = System.Windows.Forms.Appearance.Button;
            this.LLU.Location = new System.Drawing.Point(10, 80);
            this.LLU.Name = "LLU";
            this.LLU.Size = new System.Drawing.Size(25, 25);
            this.LLU.TabIndex = 9;
            this.LLU.Tag = "9";
            this.LLU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LLU.UseVisualStyleBackColor = true;
            this.LLU.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            this.LLU.MouseDown += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseDown);
            this.LLU.MouseUp += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseUp);
            // 
            // LRU
            // 
            this.LRU.Appearance = System.Windows.Forms.Appearance.Button;
            this.LRU.Location = new System.Drawing.Point(72, 80);
            this.LRU.Name = "LRU";
            this.LRU.Size = new System.Drawing.Size(25, 25);
            this.LRU.TabIndex = 10;
            this.LRU.Tag = "5";
            this.LRU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LRU.UseVisualStyleBackColor = true;
            this.LRU.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            this.LRU.MouseDown += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseDown);
            this.LRU.MouseUp += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseUp);
            // 
            // LD
            // 
            this.LD.Appearance = System.Windows.Forms.Appearance.Button;
            this.LD.Location = new System.Drawing.Point(41, 142);
            this.LD.Name = "LD";
            this.LD.Size = new System.Drawing.Size(25, 25);
            this.LD.TabIndex = 6;
            this.LD.Tag = "2";
            this.LD.Text = "↓";
            this.LD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LD.UseVisualStyleBackColor = true;
            this.LD.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            this.LD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseDown);
            this.LD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseUp);
            // 
            // LRD
            // 
            this.LRD.Appearance = System.Windows.Forms.Appearance.Button;
            this.LRD.Location = new System.Drawing.Point(72, 142);
            this.LRD.Name = "LRD";
            this.LRD.Size = new System.Drawing.Size(25, 25);
            this.LRD.TabIndex = 11;
            this.LRD.Tag = "6";
            this.LRD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LRD.UseVisualStyleBackColor = true;
            this.LRD.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            this.LRD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseDown);
            this.LRD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseUp);
            // 
            // RLU
            // 
            this.RLU.Appearance = System.Windows.Forms.Appearance.Button;
            this.RLU.Location = new System.Drawing.Point(103, 80);
            this.RLU.Name = "RLU";
            this.RLU.Size = new System.Drawing.Size(25, 25);
            this.RLU.TabIndex = 17;
            this.RLU.Tag = "272";
            this.RLU.Text = "C";
            this.RLU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RLU.UseVisualStyleBackColor = true;
            this.RLU.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            this.RLU.MouseDown += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseDown);
            this.RLU.MouseUp += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseUp);
            // 
            // RU
            // 
            this.RU.Appearance = System.Windows.Forms.Appearance.Button;
            this.RU.Location = new System.Drawing.Point(134, 80);
            this.RU.Name = "RU";
            this.RU.Size = new System.Drawing.Size(25, 25);
            this.RU.TabIndex = 13;
            this.RU.Tag = "16";
            this.RU.Text = "△";
            this.RU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RU.UseVisualStyleBackColor = true;
            this.RU.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            this.RU.MouseDown += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseDown);
            this.RU.MouseUp += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseUp);
            // 
            // RRU
            // 
            this.RRU.Appearance = System.Windows.Forms.Appearance.Button;
            this.RRU.Location = new System.Drawing.Point(165, 80);
            this.RRU.Name = "RRU";
            this.RRU.Size = new System.Drawing.Size(25, 25);
            this.RRU.TabIndex = 18;
            this.RRU.Tag = "80";
            this.RRU.Text = "A";
            this.RRU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RRU.UseVisualStyleBackColor = true;
            this.RRU.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            this.RRU.MouseDown += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseDown);
            this.RRU.MouseUp += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseUp);
            // 
            // RL
            // 
            this.RL.Appearance = System.Windows.Forms.Appearance.Button;
            this.RL.Location = new System.Drawing.Point(103, 111);
            this.RL.Name = "RL";
            this.RL.Size = new System.Drawing.Size(25, 25);
            this.RL.TabIndex = 15;
            this.RL.Tag = "256";
            this.RL.Text = "□";
            this.RL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RL.UseVisualStyleBackColor = true;
            this.RL.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            this.RL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseDown);
            this.RL.MouseUp += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseUp);
            // 
            // RR
            // 
            this.RR.Appearance = System.Windows.Forms.Appearance.Button;
            this.RR.Location = new System.Drawing.Point(165, 111);
            this.RR.Name = "RR";
            this.RR.Size = new System.Drawing.Size(25, 25);
            this.RR.TabIndex = 16;
            this.RR.Tag = "64";
            this.RR.Text = "○";
            this.RR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RR.UseVisualStyleBackColor = true;
            this.RR.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            this.RR.MouseDown += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseDown);
            this.RR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseUp);
            // 
            // NT
            // 
            this.NT.Appearance = System.Windows.Forms.Appearance.Button;
            this.NT.Location = new System.Drawing.Point(41, 111);
            this.NT.Name = "NT";
            this.NT.Size = new System.Drawing.Size(25, 25);
            this.NT.TabIndex = 19;
            this.NT.Tag = "0";
            this.NT.Text = "N";
            this.NT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.NT.UseVisualStyleBackColor = true;
            this.NT.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            this.NT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseDown);
            this.NT.MouseUp += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseUp);
            // 
            // RLD
            // 
            this.RLD.Appearance = System.Windows.Forms.Appearance.Button;
            this.RLD.Location = new System.Drawing.Point(103, 142);
            this.RLD.Name = "RLD";
            this.RLD.Size = new System.Drawing.Size(25, 25);
            this.RLD.TabIndex = 20;
            this.RLD.Tag = "288";
            this.RLD.Text = "D";
            this.RLD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RLD.UseVisualStyleBackColor = true;
            this.RLD.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            this.RLD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseDown);
            this.RLD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseUp);
            // 
            // RD
            // 
            this.RD.Appearance = System.Windows.Forms.Appearance.Button;
            this.RD.Location = new System.Drawing.Point(134, 142);
            this.RD.Name = "RD";
            this.RD.Size = new System.Drawing.Size(25, 25);
            this.RD.TabIndex = 14;
            this.RD.Tag = "32";
            this.RD.Text = "×";
            this.RD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RD.UseVisualStyleBackColor = true;
            this.RD.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            this.RD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseDown);
            this.RD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseUp);
            // 
            // RRD
            // 
            this.RRD.Appearance = System.Windows.Forms.Appearance.Button;
            this.RRD.Location = new System.Drawing.Point(165, 142);
            this.RRD.Name = "RRD";
            this.RRD.Size = new System.Drawing.Size(25, 25);
            this.RRD.TabIndex = 19;
            this.RRD.Tag = "96";
            this.RRD.Text = "B";
            this.RRD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RRD.UseVisualStyleBackColor = true;
            this.RRD.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            this.RRD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseDown);
            this.RRD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseUp);
            // 
            // S2
            // 
            this.S2.Appearance = System.Windows.Forms.Appearance.Button;
            this.S2.Location = new System.Drawing.Point(10, 18);
            this.S2.Name = "S2";
            this.S2.Size = new System.Drawing.Size(25, 25);
            this.S2.TabIndex = 2;
            this.S2.Tag = "1024";
            this.S2.Text = "2";
            this.S2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.S2.UseVisualStyleBackColor = true;
            this.S2.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            this.S2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseDown);
            this.S2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseUp);
            // 
            // S1
            // 
            this.S1.Appearance = System.Windows.Forms.Appearance.Button;
            this.S1.Location = new System.Drawing.Point(10, 49);
            this.S1.Name = "S1";
            this.S1.Size = new System.Drawing.Size(25, 25);
            this.S1.TabIndex = 1;
            this.S1.Tag = "512";
            this.S1.Text = "1";
            this.S1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.S1.UseVisualStyleBackColor = true;
            this.S1.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            this.S1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseDown);
            this.S1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseUp);
            // 
            // S3
            // 
            this.S3.Appearance = System.Windows.Forms.Appearance.Button;
            this.S3.Location = new System.Drawing.Point(165, 49);
            this.S3.Name = "S3";
            this.S3.Size = new System.Drawing.Size(25, 25);
            this.S3.TabIndex = 3;
            this.S3.Tag = "2048";
            this.S3.Text = "3";
            this.S3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.S3.UseVisualStyleBackColor = true;
            this.S3.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            this.S3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseDown);
            this.S3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseUp);
            // 
            // S4
            // 
            this.S4.Appearance = System.Windows.Forms.Appearance.Button;
            this.S4.Location = new System.Drawing.Point(165, 18);
            this.S4.Name = "S4";
            this.S4.Size = new System.Drawing.Size(25, 25);
            this.S4.TabIndex = 4;
            this.S4.Tag = "4096";
            this.S4.Text = "4";
            this.S4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.S4.UseVisualStyleBackColor = true;
            this.S4.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            this.S4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseDown);
            this.S4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.commandButton_MouseUp);
            // 
            // commandGroup
            // 
            this.commandGroup.Controls.Add(this.toggleAnalogCheckBox);
            this.commandGroup.Controls.Add(this.keyDataTextBox);
            this.commandGroup.Controls.Add(this.S4);
            this.commandGroup.Controls.Add(this.S3);
            this.commandGroup.Controls.Add(this.S1);
            this.commandGroup.Controls.Add(this.S2);
            this.commandGroup.Controls.Add(this.RRD);
            this.commandGroup.Controls.Add(this.RD);
            this.commandGroup.Controls.Add(this.RLD);
            this.commandGroup.Controls.Add(this.NT);
            this.commandGroup.Controls.Add(this.RR);
            this.commandGroup.Controls.Add(this.RL);
            this.commandGroup.Controls.Add(this.RRU);
            this.commandGroup.Controls.Add(this.RU);
            this.commandGroup.Controls.Add(this.RLU);
            this.commandGroup.Controls.Add(this.LRD);
            this.commandGroup.Controls.Add(this.LD);
            this.commandGroup.Controls.Add(this.LRU);
            this.commandGroup.Controls.Add(this.LLU);
            this.commandGroup.Controls.Add(this.LL);
            this.commandGroup.Controls.Add(this.LR);
            this.commandGroup.Controls.Add(this.LLD);
            this.commandGroup.Controls.Add(this.LU);
            this.commandGroup.Location = new System.Drawing.Point(3, 28);
            this.commandGroup.Name = "commandGroup";
            this.commandGroup.Size = new System.Drawing.Size(199, 182);
            this.commandGroup.TabIndex = 4;
            this.commandGroup.TabStop = false;
            this.commandGroup.Text = "Command";
            // 
            // toggleAnalogCheckBox
            // 
            this.toggleAnalogCheckBox.AutoSize = true;
            this.toggleAnalogCheckBox.Location = new System.Drawing.Point(56, 54);
            this.toggleAnalogCheckBox.Name = "toggleAnalogCheckBox";
            this.toggleAnalogCheckBox.Size = new System.Drawing.Size(90, 16);
            this.toggleAnalogCheckBox.TabIndex = 22;
            this.toggleAnalogCheckBox.Text = "Analog mode";
            this.toggleAnalogCheckBox.UseVisualStyleBackColor = true;
            // 
            // keyDataTextBox
            // 
            this.keyDataTextBox.BackColor = System.Drawing.Color.White;
            this.keyDataTextBox.Location = new System.Drawing.Point(72, 21);
            this.keyDataTextBox.Name = "keyDataTextBox";
            this.keyDataTextBox.ReadOnly = true;
            this.keyDataTextBox.Size = new System.Drawing.Size(56, 19);
            this.keyDataTextBox.TabIndex = 21;
            this.keyDataTextBox.Text = "0";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.autoTrackcheckBox);
            this.groupBox1.Controls.Add(this.colorChartBox);
            this.groupBox1.Location = new System.Drawing.Point(3, 400);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(199, 100);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Auto color tracking";
            // 
            // RCBCommander
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 571);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.greenRangeSelectSlider);
            this.Controls.Add(this.blueRangeSelectSlider);
            this.Controls.Add(this.redRangeSelectSlider);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.commandGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "RCBCommander";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RCB-3HV/4HV Commander";
            this.Shown += new System.EventHandler(this.RCBCommander_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RCBCommander_FormClosing);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recognitionCountUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeUpDown)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.thresholdRangeUpDown)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorChartBox)).EndInit();
            this.commandGroup.ResumeLayout(false);
            this.commandGroup.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.ToolStripStatusLabel messageLabel;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.PictureBox colorChartBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private AForge.Controls.ColorSlider greenRangeSelectSlider;
        private AForge.Controls.ColorSlider blueRangeSelectSlider;
        private AForge.Controls.ColorSlider redRangeSelectSlider;
        private System.Windows.Forms.CheckBox ColorRecognitionCheckBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox edgeCheckBox;
        private System.Windows.Forms.CheckBox grayScaleCheckBox;
        private System.Windows.Forms.NumericUpDown rangeUpDown;
        private System.Windows.Forms.NumericUpDown thresholdRangeUpDown;
        private System.Windows.Forms.Panel panel1;
        private AForge.Controls.VideoSourcePlayer videoSourcePlayer;
        private System.Windows.Forms.CheckBox autoTrackcheckBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown recognitionCountUpDown;
        private System.Windows.Forms.Timer inputTimer;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel addressToolStripLabel;
        private System.Windows.Forms.ToolStripComboBox ipAddressSelectBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox uvcVideoSelectBox;
        private System.Windows.Forms.ToolStripButton connectUvcButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton aboutThisToolStripButton;
        private System.Windows.Forms.ToolStripLabel controlPortToolStripLabel;
        private System.Windows.Forms.ToolStripComboBox controlPortSelectBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripComboBox joyStickSelectBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.CheckBox LU;
        private System.Windows.Forms.CheckBox LLD;
        private System.Windows.Forms.CheckBox LR;
        private System.Windows.Forms.CheckBox LL;
        private System.Windows.Forms.CheckBox LLU;
        private System.Windows.Forms.CheckBox LRU;
        private System.Windows.Forms.CheckBox LD;
        private System.Windows.Forms.CheckBox LRD;
        private System.Windows.Forms.CheckBox RLU;
        private System.Windows.Forms.CheckBox RU;
        private System.Windows.Forms.CheckBox RRU;
        private System.Windows.Forms.CheckBox RL;
        private System.Windows.Forms.CheckBox RR;
        private System.Windows.Forms.CheckBox NT;
        private System.Windows.Forms.CheckBox RLD;
        private System.Windows.Forms.CheckBox RD;
        private System.Windows.Forms.CheckBox RRD;
        private System.Windows.Forms.CheckBox S2;
        private System.Windows.Forms.CheckBox S1;
        private System.Windows.Forms.CheckBox S3;
        private System.Windows.Forms.CheckBox S4;
        private System.Windows.Forms.GroupBox commandGroup;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox keyDataTextBox;
        private System.Windows.Forms.CheckBox toggleAnalogCheckBox;

    }
}
