namespace UARTPLOT
{
    partial class UartPlotter
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UartPlotter));
            this.chartcontrolHR = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.button_Connect = new System.Windows.Forms.Button();
            this.comboBox_SerialPortNames = new System.Windows.Forms.ComboBox();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.timerHR = new System.Windows.Forms.Timer(this.components);
            this.numericUpDownHRGraphX = new System.Windows.Forms.NumericUpDown();
            this.labelYAxisMax = new System.Windows.Forms.Label();
            this.numericUpDownYMax = new System.Windows.Forms.NumericUpDown();
            this.labelYAxisMin = new System.Windows.Forms.Label();
            this.numericUpDownYmin = new System.Windows.Forms.NumericUpDown();
            this.checkBoxYAuto = new System.Windows.Forms.CheckBox();
            this.comboBoxDataSelect = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelportstatuslabel = new System.Windows.Forms.Label();
            this.labelConnectStatus = new System.Windows.Forms.Label();
            this.comboBox_FlowControl = new System.Windows.Forms.ComboBox();
            this.comboBox_StopBits = new System.Windows.Forms.ComboBox();
            this.comboBox_Parity = new System.Windows.Forms.ComboBox();
            this.comboBox_DataBits = new System.Windows.Forms.ComboBox();
            this.comboBox_BaudRate = new System.Windows.Forms.ComboBox();
            this.label_FlowControl = new System.Windows.Forms.Label();
            this.label_StopBits = new System.Windows.Forms.Label();
            this.label_Parity = new System.Windows.Forms.Label();
            this.label_DataBits = new System.Windows.Forms.Label();
            this.label_BaudRate = new System.Windows.Forms.Label();
            this.groupBox_GraphSettings = new System.Windows.Forms.GroupBox();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label_Yaxis = new System.Windows.Forms.Label();
            this.textBoxAxisYLabel = new System.Windows.Forms.TextBox();
            this.label_mergin = new System.Windows.Forms.Label();
            this.numericUpDown_mergin = new System.Windows.Forms.NumericUpDown();
            this.labelXlabel = new System.Windows.Forms.Label();
            this.labelXNumberofData = new System.Windows.Forms.Label();
            this.textBoxXlabel = new System.Windows.Forms.TextBox();
            this.textBoxLatestData = new System.Windows.Forms.TextBox();
            this.labelReceivedLine = new System.Windows.Forms.Label();
            this.groupBoxLineSetting = new System.Windows.Forms.GroupBox();
            this.checkBox_DataGridLock = new System.Windows.Forms.CheckBox();
            this.buttonGridDeleteRow = new System.Windows.Forms.Button();
            this.buttonGridClear = new System.Windows.Forms.Button();
            this.dataGridView_LineData = new System.Windows.Forms.DataGridView();
            this.ColumnDataNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColmnEnable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnDataColor = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnDataLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboBox_DataColor = new System.Windows.Forms.ComboBox();
            this.labelLinelabel = new System.Windows.Forms.Label();
            this.labelLineColor = new System.Windows.Forms.Label();
            this.textBox_DataLabel = new System.Windows.Forms.TextBox();
            this.labelLineDataSourceSelect = new System.Windows.Forms.Label();
            this.button_addLine = new System.Windows.Forms.Button();
            this.timerAutoReconnect = new System.Windows.Forms.Timer(this.components);
            this.checkBoxLog = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelPackets = new System.Windows.Forms.Label();
            this.labelPacketData = new System.Windows.Forms.Label();
            this.timerPackets = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.chartcontrolHR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHRGraphX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYmin)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox_GraphSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_mergin)).BeginInit();
            this.groupBoxLineSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_LineData)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chartcontrolHR
            // 
            this.chartcontrolHR.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.Name = "Default";
            this.chartcontrolHR.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chartcontrolHR.Legends.Add(legend1);
            this.chartcontrolHR.Location = new System.Drawing.Point(12, 355);
            this.chartcontrolHR.Name = "chartcontrolHR";
            series1.ChartArea = "Default";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chartcontrolHR.Series.Add(series1);
            this.chartcontrolHR.Size = new System.Drawing.Size(600, 394);
            this.chartcontrolHR.TabIndex = 0;
            this.chartcontrolHR.Text = "chart1";
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title1.Name = "Title1";
            this.chartcontrolHR.Titles.Add(title1);
            // 
            // button_Connect
            // 
            this.button_Connect.Location = new System.Drawing.Point(45, 44);
            this.button_Connect.Name = "button_Connect";
            this.button_Connect.Size = new System.Drawing.Size(86, 23);
            this.button_Connect.TabIndex = 1;
            this.button_Connect.Text = "Connect";
            this.button_Connect.UseVisualStyleBackColor = true;
            this.button_Connect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // comboBox_SerialPortNames
            // 
            this.comboBox_SerialPortNames.FormattingEnabled = true;
            this.comboBox_SerialPortNames.Location = new System.Drawing.Point(6, 19);
            this.comboBox_SerialPortNames.Name = "comboBox_SerialPortNames";
            this.comboBox_SerialPortNames.Size = new System.Drawing.Size(125, 21);
            this.comboBox_SerialPortNames.TabIndex = 2;
            this.comboBox_SerialPortNames.SelectedIndexChanged += new System.EventHandler(this.comboBox_SerialPortNames_SelectedIndexChanged);
            this.comboBox_SerialPortNames.Click += new System.EventHandler(this.comboBox_SerialPortNames_Click);
            // 
            // serialPort
            // 
            this.serialPort.BaudRate = 115200;
            this.serialPort.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.serialPort_ErrorReceived);
            // 
            // timerHR
            // 
            this.timerHR.Interval = 1;
            this.timerHR.Tick += new System.EventHandler(this.timerHR_Tick);
            // 
            // numericUpDownHRGraphX
            // 
            this.numericUpDownHRGraphX.Location = new System.Drawing.Point(71, 145);
            this.numericUpDownHRGraphX.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
            this.numericUpDownHRGraphX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownHRGraphX.Name = "numericUpDownHRGraphX";
            this.numericUpDownHRGraphX.Size = new System.Drawing.Size(64, 20);
            this.numericUpDownHRGraphX.TabIndex = 3;
            this.numericUpDownHRGraphX.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // labelYAxisMax
            // 
            this.labelYAxisMax.AutoSize = true;
            this.labelYAxisMax.Location = new System.Drawing.Point(13, 213);
            this.labelYAxisMax.Name = "labelYAxisMax";
            this.labelYAxisMax.Size = new System.Drawing.Size(37, 13);
            this.labelYAxisMax.TabIndex = 6;
            this.labelYAxisMax.Text = "Y Max";
            // 
            // numericUpDownYMax
            // 
            this.numericUpDownYMax.Location = new System.Drawing.Point(70, 211);
            this.numericUpDownYMax.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
            this.numericUpDownYMax.Minimum = new decimal(new int[] {
            0,
            1,
            0,
            -2147483648});
            this.numericUpDownYMax.Name = "numericUpDownYMax";
            this.numericUpDownYMax.Size = new System.Drawing.Size(64, 20);
            this.numericUpDownYMax.TabIndex = 5;
            this.numericUpDownYMax.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownYMax.ValueChanged += new System.EventHandler(this.numericUpDownYMax_ValueChanged);
            // 
            // labelYAxisMin
            // 
            this.labelYAxisMin.AutoSize = true;
            this.labelYAxisMin.Location = new System.Drawing.Point(13, 239);
            this.labelYAxisMin.Name = "labelYAxisMin";
            this.labelYAxisMin.Size = new System.Drawing.Size(34, 13);
            this.labelYAxisMin.TabIndex = 8;
            this.labelYAxisMin.Text = "Y Min";
            // 
            // numericUpDownYmin
            // 
            this.numericUpDownYmin.Location = new System.Drawing.Point(70, 237);
            this.numericUpDownYmin.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
            this.numericUpDownYmin.Minimum = new decimal(new int[] {
            0,
            1,
            0,
            -2147483648});
            this.numericUpDownYmin.Name = "numericUpDownYmin";
            this.numericUpDownYmin.Size = new System.Drawing.Size(64, 20);
            this.numericUpDownYmin.TabIndex = 7;
            this.numericUpDownYmin.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericUpDownYmin.ValueChanged += new System.EventHandler(this.numericUpDownYmin_ValueChanged);
            // 
            // checkBoxYAuto
            // 
            this.checkBoxYAuto.AutoSize = true;
            this.checkBoxYAuto.Checked = true;
            this.checkBoxYAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxYAuto.Location = new System.Drawing.Point(15, 188);
            this.checkBoxYAuto.Name = "checkBoxYAuto";
            this.checkBoxYAuto.Size = new System.Drawing.Size(80, 17);
            this.checkBoxYAuto.TabIndex = 9;
            this.checkBoxYAuto.Text = "Auto Y Axis";
            this.checkBoxYAuto.UseVisualStyleBackColor = true;
            // 
            // comboBoxDataSelect
            // 
            this.comboBoxDataSelect.FormattingEnabled = true;
            this.comboBoxDataSelect.Location = new System.Drawing.Point(79, 22);
            this.comboBoxDataSelect.Name = "comboBoxDataSelect";
            this.comboBoxDataSelect.Size = new System.Drawing.Size(96, 21);
            this.comboBoxDataSelect.TabIndex = 10;
            this.comboBoxDataSelect.MouseClick += new System.Windows.Forms.MouseEventHandler(this.comboBoxDataSelect_MouseClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelportstatuslabel);
            this.groupBox1.Controls.Add(this.labelConnectStatus);
            this.groupBox1.Controls.Add(this.comboBox_FlowControl);
            this.groupBox1.Controls.Add(this.comboBox_StopBits);
            this.groupBox1.Controls.Add(this.comboBox_Parity);
            this.groupBox1.Controls.Add(this.comboBox_DataBits);
            this.groupBox1.Controls.Add(this.comboBox_BaudRate);
            this.groupBox1.Controls.Add(this.label_FlowControl);
            this.groupBox1.Controls.Add(this.label_StopBits);
            this.groupBox1.Controls.Add(this.label_Parity);
            this.groupBox1.Controls.Add(this.label_DataBits);
            this.groupBox1.Controls.Add(this.label_BaudRate);
            this.groupBox1.Controls.Add(this.comboBox_SerialPortNames);
            this.groupBox1.Controls.Add(this.button_Connect);
            this.groupBox1.Location = new System.Drawing.Point(12, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(142, 293);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Connection";
            // 
            // labelportstatuslabel
            // 
            this.labelportstatuslabel.AutoSize = true;
            this.labelportstatuslabel.Location = new System.Drawing.Point(3, 70);
            this.labelportstatuslabel.Name = "labelportstatuslabel";
            this.labelportstatuslabel.Size = new System.Drawing.Size(59, 13);
            this.labelportstatuslabel.TabIndex = 14;
            this.labelportstatuslabel.Text = "port status:";
            // 
            // labelConnectStatus
            // 
            this.labelConnectStatus.AutoSize = true;
            this.labelConnectStatus.ForeColor = System.Drawing.Color.Red;
            this.labelConnectStatus.Location = new System.Drawing.Point(61, 70);
            this.labelConnectStatus.Name = "labelConnectStatus";
            this.labelConnectStatus.Size = new System.Drawing.Size(71, 13);
            this.labelConnectStatus.TabIndex = 13;
            this.labelConnectStatus.Text = "disconnected";
            // 
            // comboBox_FlowControl
            // 
            this.comboBox_FlowControl.FormattingEnabled = true;
            this.comboBox_FlowControl.Items.AddRange(new object[] {
            "Xon/Xoff",
            "Hardware",
            "None"});
            this.comboBox_FlowControl.Location = new System.Drawing.Point(6, 266);
            this.comboBox_FlowControl.Name = "comboBox_FlowControl";
            this.comboBox_FlowControl.Size = new System.Drawing.Size(125, 21);
            this.comboBox_FlowControl.TabIndex = 12;
            this.comboBox_FlowControl.Text = "None";
            // 
            // comboBox_StopBits
            // 
            this.comboBox_StopBits.FormattingEnabled = true;
            this.comboBox_StopBits.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.comboBox_StopBits.Location = new System.Drawing.Point(6, 226);
            this.comboBox_StopBits.Name = "comboBox_StopBits";
            this.comboBox_StopBits.Size = new System.Drawing.Size(125, 21);
            this.comboBox_StopBits.TabIndex = 11;
            this.comboBox_StopBits.Text = "1";
            // 
            // comboBox_Parity
            // 
            this.comboBox_Parity.FormattingEnabled = true;
            this.comboBox_Parity.Items.AddRange(new object[] {
            "Even",
            "Odd",
            "None",
            "Mark",
            "Space"});
            this.comboBox_Parity.Location = new System.Drawing.Point(6, 186);
            this.comboBox_Parity.Name = "comboBox_Parity";
            this.comboBox_Parity.Size = new System.Drawing.Size(125, 21);
            this.comboBox_Parity.TabIndex = 10;
            this.comboBox_Parity.Text = "None";
            // 
            // comboBox_DataBits
            // 
            this.comboBox_DataBits.FormattingEnabled = true;
            this.comboBox_DataBits.Items.AddRange(new object[] {
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_DataBits.Location = new System.Drawing.Point(6, 146);
            this.comboBox_DataBits.Name = "comboBox_DataBits";
            this.comboBox_DataBits.Size = new System.Drawing.Size(125, 21);
            this.comboBox_DataBits.TabIndex = 9;
            this.comboBox_DataBits.Text = "8";
            this.comboBox_DataBits.SelectedIndexChanged += new System.EventHandler(this.comboBox_DataBits_SelectedIndexChanged);
            // 
            // comboBox_BaudRate
            // 
            this.comboBox_BaudRate.FormattingEnabled = true;
            this.comboBox_BaudRate.Items.AddRange(new object[] {
            "75",
            "110",
            "134",
            "150",
            "300",
            "600",
            "1200",
            "1800",
            "2400",
            "4800",
            "7200",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200",
            "128000"});
            this.comboBox_BaudRate.Location = new System.Drawing.Point(6, 106);
            this.comboBox_BaudRate.Name = "comboBox_BaudRate";
            this.comboBox_BaudRate.Size = new System.Drawing.Size(125, 21);
            this.comboBox_BaudRate.TabIndex = 8;
            this.comboBox_BaudRate.Text = "9600";
            // 
            // label_FlowControl
            // 
            this.label_FlowControl.AutoSize = true;
            this.label_FlowControl.Location = new System.Drawing.Point(3, 250);
            this.label_FlowControl.Name = "label_FlowControl";
            this.label_FlowControl.Size = new System.Drawing.Size(65, 13);
            this.label_FlowControl.TabIndex = 7;
            this.label_FlowControl.Text = "Flow Control";
            // 
            // label_StopBits
            // 
            this.label_StopBits.AutoSize = true;
            this.label_StopBits.Location = new System.Drawing.Point(3, 210);
            this.label_StopBits.Name = "label_StopBits";
            this.label_StopBits.Size = new System.Drawing.Size(49, 13);
            this.label_StopBits.TabIndex = 6;
            this.label_StopBits.Text = "Stop Bits";
            // 
            // label_Parity
            // 
            this.label_Parity.AutoSize = true;
            this.label_Parity.Location = new System.Drawing.Point(3, 170);
            this.label_Parity.Name = "label_Parity";
            this.label_Parity.Size = new System.Drawing.Size(33, 13);
            this.label_Parity.TabIndex = 5;
            this.label_Parity.Text = "Parity";
            // 
            // label_DataBits
            // 
            this.label_DataBits.AutoSize = true;
            this.label_DataBits.Location = new System.Drawing.Point(3, 130);
            this.label_DataBits.Name = "label_DataBits";
            this.label_DataBits.Size = new System.Drawing.Size(50, 13);
            this.label_DataBits.TabIndex = 4;
            this.label_DataBits.Text = "Data Bits";
            // 
            // label_BaudRate
            // 
            this.label_BaudRate.AutoSize = true;
            this.label_BaudRate.Location = new System.Drawing.Point(3, 90);
            this.label_BaudRate.Name = "label_BaudRate";
            this.label_BaudRate.Size = new System.Drawing.Size(58, 13);
            this.label_BaudRate.TabIndex = 3;
            this.label_BaudRate.Text = "Baud Rate";
            // 
            // groupBox_GraphSettings
            // 
            this.groupBox_GraphSettings.Controls.Add(this.textBoxTitle);
            this.groupBox_GraphSettings.Controls.Add(this.label1);
            this.groupBox_GraphSettings.Controls.Add(this.label_Yaxis);
            this.groupBox_GraphSettings.Controls.Add(this.textBoxAxisYLabel);
            this.groupBox_GraphSettings.Controls.Add(this.label_mergin);
            this.groupBox_GraphSettings.Controls.Add(this.numericUpDown_mergin);
            this.groupBox_GraphSettings.Controls.Add(this.labelXlabel);
            this.groupBox_GraphSettings.Controls.Add(this.labelXNumberofData);
            this.groupBox_GraphSettings.Controls.Add(this.textBoxXlabel);
            this.groupBox_GraphSettings.Controls.Add(this.numericUpDownHRGraphX);
            this.groupBox_GraphSettings.Controls.Add(this.numericUpDownYMax);
            this.groupBox_GraphSettings.Controls.Add(this.checkBoxYAuto);
            this.groupBox_GraphSettings.Controls.Add(this.labelYAxisMax);
            this.groupBox_GraphSettings.Controls.Add(this.labelYAxisMin);
            this.groupBox_GraphSettings.Controls.Add(this.numericUpDownYmin);
            this.groupBox_GraphSettings.Location = new System.Drawing.Point(160, 3);
            this.groupBox_GraphSettings.Name = "groupBox_GraphSettings";
            this.groupBox_GraphSettings.Size = new System.Drawing.Size(153, 293);
            this.groupBox_GraphSettings.TabIndex = 12;
            this.groupBox_GraphSettings.TabStop = false;
            this.groupBox_GraphSettings.Text = "Graph Area Settings";
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Location = new System.Drawing.Point(15, 35);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(120, 20);
            this.textBoxTitle.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Title";
            // 
            // label_Yaxis
            // 
            this.label_Yaxis.AutoSize = true;
            this.label_Yaxis.Location = new System.Drawing.Point(13, 93);
            this.label_Yaxis.Name = "label_Yaxis";
            this.label_Yaxis.Size = new System.Drawing.Size(43, 13);
            this.label_Yaxis.TabIndex = 17;
            this.label_Yaxis.Text = "Y Label";
            // 
            // textBoxAxisYLabel
            // 
            this.textBoxAxisYLabel.Location = new System.Drawing.Point(15, 109);
            this.textBoxAxisYLabel.Name = "textBoxAxisYLabel";
            this.textBoxAxisYLabel.Size = new System.Drawing.Size(120, 20);
            this.textBoxAxisYLabel.TabIndex = 16;
            // 
            // label_mergin
            // 
            this.label_mergin.AutoSize = true;
            this.label_mergin.Location = new System.Drawing.Point(12, 266);
            this.label_mergin.Name = "label_mergin";
            this.label_mergin.Size = new System.Drawing.Size(53, 13);
            this.label_mergin.TabIndex = 15;
            this.label_mergin.Text = "Mergin[%]";
            // 
            // numericUpDown_mergin
            // 
            this.numericUpDown_mergin.Location = new System.Drawing.Point(70, 264);
            this.numericUpDown_mergin.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.numericUpDown_mergin.Name = "numericUpDown_mergin";
            this.numericUpDown_mergin.Size = new System.Drawing.Size(64, 20);
            this.numericUpDown_mergin.TabIndex = 14;
            this.numericUpDown_mergin.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labelXlabel
            // 
            this.labelXlabel.AutoSize = true;
            this.labelXlabel.Location = new System.Drawing.Point(13, 55);
            this.labelXlabel.Name = "labelXlabel";
            this.labelXlabel.Size = new System.Drawing.Size(43, 13);
            this.labelXlabel.TabIndex = 13;
            this.labelXlabel.Text = "X Label";
            // 
            // labelXNumberofData
            // 
            this.labelXNumberofData.AutoSize = true;
            this.labelXNumberofData.Location = new System.Drawing.Point(14, 147);
            this.labelXNumberofData.Name = "labelXNumberofData";
            this.labelXNumberofData.Size = new System.Drawing.Size(33, 13);
            this.labelXNumberofData.TabIndex = 12;
            this.labelXNumberofData.Text = "XAxis";
            // 
            // textBoxXlabel
            // 
            this.textBoxXlabel.Location = new System.Drawing.Point(15, 71);
            this.textBoxXlabel.Name = "textBoxXlabel";
            this.textBoxXlabel.Size = new System.Drawing.Size(119, 20);
            this.textBoxXlabel.TabIndex = 11;
            // 
            // textBoxLatestData
            // 
            this.textBoxLatestData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLatestData.Location = new System.Drawing.Point(126, 13);
            this.textBoxLatestData.Name = "textBoxLatestData";
            this.textBoxLatestData.Size = new System.Drawing.Size(464, 20);
            this.textBoxLatestData.TabIndex = 13;
            // 
            // labelReceivedLine
            // 
            this.labelReceivedLine.AutoSize = true;
            this.labelReceivedLine.Location = new System.Drawing.Point(6, 16);
            this.labelReceivedLine.Name = "labelReceivedLine";
            this.labelReceivedLine.Size = new System.Drawing.Size(102, 13);
            this.labelReceivedLine.TabIndex = 14;
            this.labelReceivedLine.Text = "Last Received Data";
            // 
            // groupBoxLineSetting
            // 
            this.groupBoxLineSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxLineSetting.Controls.Add(this.checkBox_DataGridLock);
            this.groupBoxLineSetting.Controls.Add(this.buttonGridDeleteRow);
            this.groupBoxLineSetting.Controls.Add(this.buttonGridClear);
            this.groupBoxLineSetting.Controls.Add(this.dataGridView_LineData);
            this.groupBoxLineSetting.Controls.Add(this.comboBox_DataColor);
            this.groupBoxLineSetting.Controls.Add(this.labelLinelabel);
            this.groupBoxLineSetting.Controls.Add(this.labelLineColor);
            this.groupBoxLineSetting.Controls.Add(this.textBox_DataLabel);
            this.groupBoxLineSetting.Controls.Add(this.labelLineDataSourceSelect);
            this.groupBoxLineSetting.Controls.Add(this.button_addLine);
            this.groupBoxLineSetting.Controls.Add(this.comboBoxDataSelect);
            this.groupBoxLineSetting.Location = new System.Drawing.Point(319, 3);
            this.groupBoxLineSetting.Name = "groupBoxLineSetting";
            this.groupBoxLineSetting.Size = new System.Drawing.Size(293, 293);
            this.groupBoxLineSetting.TabIndex = 15;
            this.groupBoxLineSetting.TabStop = false;
            this.groupBoxLineSetting.Text = "Plot Line Settings";
            // 
            // checkBox_DataGridLock
            // 
            this.checkBox_DataGridLock.AutoSize = true;
            this.checkBox_DataGridLock.Location = new System.Drawing.Point(23, 270);
            this.checkBox_DataGridLock.Name = "checkBox_DataGridLock";
            this.checkBox_DataGridLock.Size = new System.Drawing.Size(50, 17);
            this.checkBox_DataGridLock.TabIndex = 24;
            this.checkBox_DataGridLock.Text = "Lock";
            this.checkBox_DataGridLock.UseVisualStyleBackColor = true;
            this.checkBox_DataGridLock.CheckedChanged += new System.EventHandler(this.checkBox_DataGridLock_CheckedChanged);
            // 
            // buttonGridDeleteRow
            // 
            this.buttonGridDeleteRow.Location = new System.Drawing.Point(200, 266);
            this.buttonGridDeleteRow.Name = "buttonGridDeleteRow";
            this.buttonGridDeleteRow.Size = new System.Drawing.Size(83, 23);
            this.buttonGridDeleteRow.TabIndex = 22;
            this.buttonGridDeleteRow.Text = "Delete Row";
            this.buttonGridDeleteRow.UseVisualStyleBackColor = true;
            this.buttonGridDeleteRow.Click += new System.EventHandler(this.buttonGridDeleteRow_Click);
            // 
            // buttonGridClear
            // 
            this.buttonGridClear.Location = new System.Drawing.Point(111, 266);
            this.buttonGridClear.Name = "buttonGridClear";
            this.buttonGridClear.Size = new System.Drawing.Size(83, 23);
            this.buttonGridClear.TabIndex = 21;
            this.buttonGridClear.Text = "Delete All";
            this.buttonGridClear.UseVisualStyleBackColor = true;
            this.buttonGridClear.Click += new System.EventHandler(this.buttonGridClear_Click);
            // 
            // dataGridView_LineData
            // 
            this.dataGridView_LineData.AllowUserToAddRows = false;
            this.dataGridView_LineData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_LineData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_LineData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnDataNo,
            this.ColmnEnable,
            this.ColumnDataColor,
            this.ColumnDataLabel});
            this.dataGridView_LineData.Location = new System.Drawing.Point(7, 75);
            this.dataGridView_LineData.Name = "dataGridView_LineData";
            this.dataGridView_LineData.RowHeadersVisible = false;
            this.dataGridView_LineData.Size = new System.Drawing.Size(280, 188);
            this.dataGridView_LineData.TabIndex = 20;
            this.dataGridView_LineData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_LineData_CellContentClick);
            this.dataGridView_LineData.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_LineData_CellValueChanged);
            this.dataGridView_LineData.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView_LineData_MouseClick);
            // 
            // ColumnDataNo
            // 
            this.ColumnDataNo.HeaderText = "Data";
            this.ColumnDataNo.Name = "ColumnDataNo";
            this.ColumnDataNo.ReadOnly = true;
            this.ColumnDataNo.Width = 40;
            // 
            // ColmnEnable
            // 
            this.ColmnEnable.HeaderText = "Enable";
            this.ColmnEnable.Name = "ColmnEnable";
            this.ColmnEnable.Width = 45;
            // 
            // ColumnDataColor
            // 
            this.ColumnDataColor.HeaderText = "Color";
            this.ColumnDataColor.Items.AddRange(new object[] {
            "Black",
            "Brown",
            "Red",
            "Orange",
            "Yellow",
            "Blue",
            "Green",
            "Purple",
            "Gray"});
            this.ColumnDataColor.Name = "ColumnDataColor";
            this.ColumnDataColor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDataColor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColumnDataColor.Width = 80;
            // 
            // ColumnDataLabel
            // 
            this.ColumnDataLabel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnDataLabel.HeaderText = "Label";
            this.ColumnDataLabel.Name = "ColumnDataLabel";
            // 
            // comboBox_DataColor
            // 
            this.comboBox_DataColor.FormattingEnabled = true;
            this.comboBox_DataColor.Items.AddRange(new object[] {
            "Black",
            "Brown",
            "Red",
            "Orange",
            "Yellow",
            "Green",
            "Blue",
            "Purple",
            "Gray"});
            this.comboBox_DataColor.Location = new System.Drawing.Point(218, 22);
            this.comboBox_DataColor.Name = "comboBox_DataColor";
            this.comboBox_DataColor.Size = new System.Drawing.Size(69, 21);
            this.comboBox_DataColor.TabIndex = 13;
            this.comboBox_DataColor.Text = "Red";
            // 
            // labelLinelabel
            // 
            this.labelLinelabel.AutoSize = true;
            this.labelLinelabel.Location = new System.Drawing.Point(6, 51);
            this.labelLinelabel.Name = "labelLinelabel";
            this.labelLinelabel.Size = new System.Drawing.Size(33, 13);
            this.labelLinelabel.TabIndex = 19;
            this.labelLinelabel.Text = "Label";
            // 
            // labelLineColor
            // 
            this.labelLineColor.AutoSize = true;
            this.labelLineColor.Location = new System.Drawing.Point(181, 25);
            this.labelLineColor.Name = "labelLineColor";
            this.labelLineColor.Size = new System.Drawing.Size(31, 13);
            this.labelLineColor.TabIndex = 19;
            this.labelLineColor.Text = "Color";
            // 
            // textBox_DataLabel
            // 
            this.textBox_DataLabel.Location = new System.Drawing.Point(79, 48);
            this.textBox_DataLabel.Name = "textBox_DataLabel";
            this.textBox_DataLabel.Size = new System.Drawing.Size(96, 20);
            this.textBox_DataLabel.TabIndex = 18;
            // 
            // labelLineDataSourceSelect
            // 
            this.labelLineDataSourceSelect.AutoSize = true;
            this.labelLineDataSourceSelect.Location = new System.Drawing.Point(6, 25);
            this.labelLineDataSourceSelect.Name = "labelLineDataSourceSelect";
            this.labelLineDataSourceSelect.Size = new System.Drawing.Size(67, 13);
            this.labelLineDataSourceSelect.TabIndex = 18;
            this.labelLineDataSourceSelect.Text = "Data Source";
            // 
            // button_addLine
            // 
            this.button_addLine.Location = new System.Drawing.Point(181, 46);
            this.button_addLine.Name = "button_addLine";
            this.button_addLine.Size = new System.Drawing.Size(106, 23);
            this.button_addLine.TabIndex = 11;
            this.button_addLine.Text = "Add";
            this.button_addLine.UseVisualStyleBackColor = true;
            this.button_addLine.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // timerAutoReconnect
            // 
            this.timerAutoReconnect.Tick += new System.EventHandler(this.timerAutoReconnect_Tick);
            // 
            // checkBoxLog
            // 
            this.checkBoxLog.AutoSize = true;
            this.checkBoxLog.Location = new System.Drawing.Point(8, 36);
            this.checkBoxLog.Name = "checkBoxLog";
            this.checkBoxLog.Size = new System.Drawing.Size(44, 17);
            this.checkBoxLog.TabIndex = 13;
            this.checkBoxLog.Text = "Log";
            this.checkBoxLog.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.labelPackets);
            this.groupBox2.Controls.Add(this.labelPacketData);
            this.groupBox2.Controls.Add(this.labelReceivedLine);
            this.groupBox2.Controls.Add(this.checkBoxLog);
            this.groupBox2.Controls.Add(this.textBoxLatestData);
            this.groupBox2.Location = new System.Drawing.Point(12, 296);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(600, 55);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Data";
            // 
            // labelPackets
            // 
            this.labelPackets.AutoSize = true;
            this.labelPackets.Location = new System.Drawing.Point(160, 36);
            this.labelPackets.Name = "labelPackets";
            this.labelPackets.Size = new System.Drawing.Size(38, 13);
            this.labelPackets.TabIndex = 16;
            this.labelPackets.Text = "Pkts/s";
            // 
            // labelPacketData
            // 
            this.labelPacketData.AutoSize = true;
            this.labelPacketData.Location = new System.Drawing.Point(126, 36);
            this.labelPacketData.Name = "labelPacketData";
            this.labelPacketData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelPacketData.Size = new System.Drawing.Size(25, 13);
            this.labelPacketData.TabIndex = 15;
            this.labelPacketData.Text = "100";
            this.labelPacketData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timerPackets
            // 
            this.timerPackets.Interval = 1000;
            this.timerPackets.Tick += new System.EventHandler(this.timerPackets_Tick);
            // 
            // UartPlotter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 761);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxLineSetting);
            this.Controls.Add(this.groupBox_GraphSettings);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chartcontrolHR);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(640, 800);
            this.Name = "UartPlotter";
            this.Text = "UART Plotter V1.02";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UartGraph_FormClosing);
            this.Load += new System.EventHandler(this.UartGraph_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chartcontrolHR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHRGraphX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYmin)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_GraphSettings.ResumeLayout(false);
            this.groupBox_GraphSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_mergin)).EndInit();
            this.groupBoxLineSetting.ResumeLayout(false);
            this.groupBoxLineSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_LineData)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart chartcontrolHR;
        private System.Windows.Forms.Button button_Connect;
        private System.Windows.Forms.ComboBox comboBox_SerialPortNames;
        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.Timer timerHR;
        private System.Windows.Forms.NumericUpDown numericUpDownHRGraphX;
        private System.Windows.Forms.Label labelYAxisMax;
        private System.Windows.Forms.NumericUpDown numericUpDownYMax;
        private System.Windows.Forms.Label labelYAxisMin;
        private System.Windows.Forms.NumericUpDown numericUpDownYmin;
        private System.Windows.Forms.CheckBox checkBoxYAuto;
        private System.Windows.Forms.ComboBox comboBoxDataSelect;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox_GraphSettings;
        private System.Windows.Forms.TextBox textBoxLatestData;
        private System.Windows.Forms.Label labelXlabel;
        private System.Windows.Forms.Label labelXNumberofData;
        private System.Windows.Forms.TextBox textBoxXlabel;
        private System.Windows.Forms.Label labelReceivedLine;
        private System.Windows.Forms.ComboBox comboBox_DataBits;
        private System.Windows.Forms.ComboBox comboBox_BaudRate;
        private System.Windows.Forms.Label label_FlowControl;
        private System.Windows.Forms.Label label_StopBits;
        private System.Windows.Forms.Label label_Parity;
        private System.Windows.Forms.Label label_DataBits;
        private System.Windows.Forms.Label label_BaudRate;
        private System.Windows.Forms.ComboBox comboBox_FlowControl;
        private System.Windows.Forms.ComboBox comboBox_StopBits;
        private System.Windows.Forms.ComboBox comboBox_Parity;
        private System.Windows.Forms.Label label_mergin;
        private System.Windows.Forms.NumericUpDown numericUpDown_mergin;
        private System.Windows.Forms.Label label_Yaxis;
        private System.Windows.Forms.TextBox textBoxAxisYLabel;
        private System.Windows.Forms.GroupBox groupBoxLineSetting;
        private System.Windows.Forms.Button button_addLine;
        private System.Windows.Forms.ComboBox comboBox_DataColor;
        private System.Windows.Forms.Label labelLinelabel;
        private System.Windows.Forms.Label labelLineColor;
        private System.Windows.Forms.TextBox textBox_DataLabel;
        private System.Windows.Forms.Label labelLineDataSourceSelect;
        private System.Windows.Forms.DataGridView dataGridView_LineData;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timerAutoReconnect;
        private System.Windows.Forms.Button buttonGridClear;
        private System.Windows.Forms.Button buttonGridDeleteRow;
        private System.Windows.Forms.CheckBox checkBoxLog;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelportstatuslabel;
        private System.Windows.Forms.Label labelConnectStatus;
        private System.Windows.Forms.CheckBox checkBox_DataGridLock;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDataNo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColmnEnable;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnDataColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDataLabel;
        private System.Windows.Forms.Label labelPackets;
        private System.Windows.Forms.Label labelPacketData;
        private System.Windows.Forms.Timer timerPackets;
    }
}
