namespace SerialPortCommTool
{
    partial class SerialPortCommTool
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialPortCommTool));
            this.groupBoxSerialCommPort = new System.Windows.Forms.GroupBox();
            this.pictureBoxOpenPort = new System.Windows.Forms.PictureBox();
            this.pictureBoxClosePort = new System.Windows.Forms.PictureBox();
            this.buttonOpenCommPort = new System.Windows.Forms.Button();
            this.labelCommPort = new System.Windows.Forms.Label();
            this.comboBoxStopBits = new System.Windows.Forms.ComboBox();
            this.comboBoxCommPort = new System.Windows.Forms.ComboBox();
            this.comboBoxDataBits = new System.Windows.Forms.ComboBox();
            this.labelBaundRate = new System.Windows.Forms.Label();
            this.comboBoxParity = new System.Windows.Forms.ComboBox();
            this.comboBoxBaundRate = new System.Windows.Forms.ComboBox();
            this.labelDataBits = new System.Windows.Forms.Label();
            this.labelParity = new System.Windows.Forms.Label();
            this.labelStopBits = new System.Windows.Forms.Label();
            this.textBoxRx = new System.Windows.Forms.TextBox();
            this.textBoxTx = new System.Windows.Forms.TextBox();
            this.groupBoxRxStatus = new System.Windows.Forms.GroupBox();
            this.checkBoxRxTime = new System.Windows.Forms.CheckBox();
            this.checkBoxPauseRx = new System.Windows.Forms.CheckBox();
            this.checkBoxRxHEX = new System.Windows.Forms.CheckBox();
            this.buttonSaveRxData = new System.Windows.Forms.Button();
            this.buttonEmptyRxBuffer = new System.Windows.Forms.Button();
            this.textBoxAutoTxTime = new System.Windows.Forms.TextBox();
            this.labelAutoTxTime = new System.Windows.Forms.Label();
            this.checkBoxAutoTx = new System.Windows.Forms.CheckBox();
            this.checkBoxTxHEX = new System.Windows.Forms.CheckBox();
            this.buttonTxDat = new System.Windows.Forms.Button();
            this.buttonSelectFile = new System.Windows.Forms.Button();
            this.buttonTxFile = new System.Windows.Forms.Button();
            this.textBoxFilePath = new System.Windows.Forms.TextBox();
            this.textBoxCommPortStatus = new System.Windows.Forms.TextBox();
            this.buttonCleanTxRxCnt = new System.Windows.Forms.Button();
            this.textBoxRxCnt = new System.Windows.Forms.TextBox();
            this.textBoxTxCnt = new System.Windows.Forms.TextBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.AutoTxTimer = new System.Windows.Forms.Timer(this.components);
            this.groupBoxTxStatus = new System.Windows.Forms.GroupBox();
            this.butOpenCale = new System.Windows.Forms.Button();
            this.checkBoxTxEndClear = new System.Windows.Forms.CheckBox();
            this.butClearTxDat = new System.Windows.Forms.Button();
            this.labelRxCnt = new System.Windows.Forms.Label();
            this.labelTxCnt = new System.Windows.Forms.Label();
            this.groupBoxSerialCommPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOpenPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClosePort)).BeginInit();
            this.groupBoxRxStatus.SuspendLayout();
            this.groupBoxTxStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSerialCommPort
            // 
            this.groupBoxSerialCommPort.Controls.Add(this.pictureBoxOpenPort);
            this.groupBoxSerialCommPort.Controls.Add(this.pictureBoxClosePort);
            this.groupBoxSerialCommPort.Controls.Add(this.buttonOpenCommPort);
            this.groupBoxSerialCommPort.Controls.Add(this.labelCommPort);
            this.groupBoxSerialCommPort.Controls.Add(this.comboBoxStopBits);
            this.groupBoxSerialCommPort.Controls.Add(this.comboBoxCommPort);
            this.groupBoxSerialCommPort.Controls.Add(this.comboBoxDataBits);
            this.groupBoxSerialCommPort.Controls.Add(this.labelBaundRate);
            this.groupBoxSerialCommPort.Controls.Add(this.comboBoxParity);
            this.groupBoxSerialCommPort.Controls.Add(this.comboBoxBaundRate);
            this.groupBoxSerialCommPort.Controls.Add(this.labelDataBits);
            this.groupBoxSerialCommPort.Controls.Add(this.labelParity);
            this.groupBoxSerialCommPort.Controls.Add(this.labelStopBits);
            this.groupBoxSerialCommPort.Location = new System.Drawing.Point(2, 1);
            this.groupBoxSerialCommPort.Name = "groupBoxSerialCommPort";
            this.groupBoxSerialCommPort.Size = new System.Drawing.Size(137, 167);
            this.groupBoxSerialCommPort.TabIndex = 11;
            this.groupBoxSerialCommPort.TabStop = false;
            this.groupBoxSerialCommPort.Text = "串口参数";
            // 
            // pictureBoxOpenPort
            // 
            this.pictureBoxOpenPort.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxOpenPort.Image")));
            this.pictureBoxOpenPort.Location = new System.Drawing.Point(13, 138);
            this.pictureBoxOpenPort.Name = "pictureBoxOpenPort";
            this.pictureBoxOpenPort.Size = new System.Drawing.Size(26, 23);
            this.pictureBoxOpenPort.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxOpenPort.TabIndex = 12;
            this.pictureBoxOpenPort.TabStop = false;
            // 
            // pictureBoxClosePort
            // 
            this.pictureBoxClosePort.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxClosePort.Image")));
            this.pictureBoxClosePort.Location = new System.Drawing.Point(13, 138);
            this.pictureBoxClosePort.Name = "pictureBoxClosePort";
            this.pictureBoxClosePort.Size = new System.Drawing.Size(26, 23);
            this.pictureBoxClosePort.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxClosePort.TabIndex = 11;
            this.pictureBoxClosePort.TabStop = false;
            // 
            // buttonOpenCommPort
            // 
            this.buttonOpenCommPort.Location = new System.Drawing.Point(62, 138);
            this.buttonOpenCommPort.Name = "buttonOpenCommPort";
            this.buttonOpenCommPort.Size = new System.Drawing.Size(66, 23);
            this.buttonOpenCommPort.TabIndex = 10;
            this.buttonOpenCommPort.Text = "打开串口";
            this.buttonOpenCommPort.UseVisualStyleBackColor = true;
            this.buttonOpenCommPort.Click += new System.EventHandler(this.buttonOpenCommPort_Click);
            // 
            // labelCommPort
            // 
            this.labelCommPort.AutoSize = true;
            this.labelCommPort.Location = new System.Drawing.Point(6, 17);
            this.labelCommPort.Name = "labelCommPort";
            this.labelCommPort.Size = new System.Drawing.Size(41, 12);
            this.labelCommPort.TabIndex = 0;
            this.labelCommPort.Text = "串口号";
            // 
            // comboBoxStopBits
            // 
            this.comboBoxStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStopBits.FormattingEnabled = true;
            this.comboBoxStopBits.Location = new System.Drawing.Point(62, 114);
            this.comboBoxStopBits.Name = "comboBoxStopBits";
            this.comboBoxStopBits.Size = new System.Drawing.Size(66, 20);
            this.comboBoxStopBits.TabIndex = 9;
            // 
            // comboBoxCommPort
            // 
            this.comboBoxCommPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCommPort.FormattingEnabled = true;
            this.comboBoxCommPort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.comboBoxCommPort.Location = new System.Drawing.Point(62, 14);
            this.comboBoxCommPort.Name = "comboBoxCommPort";
            this.comboBoxCommPort.Size = new System.Drawing.Size(66, 20);
            this.comboBoxCommPort.TabIndex = 1;
            // 
            // comboBoxDataBits
            // 
            this.comboBoxDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDataBits.FormattingEnabled = true;
            this.comboBoxDataBits.Location = new System.Drawing.Point(62, 89);
            this.comboBoxDataBits.Name = "comboBoxDataBits";
            this.comboBoxDataBits.Size = new System.Drawing.Size(66, 20);
            this.comboBoxDataBits.TabIndex = 8;
            // 
            // labelBaundRate
            // 
            this.labelBaundRate.AutoSize = true;
            this.labelBaundRate.Location = new System.Drawing.Point(6, 42);
            this.labelBaundRate.Name = "labelBaundRate";
            this.labelBaundRate.Size = new System.Drawing.Size(41, 12);
            this.labelBaundRate.TabIndex = 2;
            this.labelBaundRate.Text = "波特率";
            // 
            // comboBoxParity
            // 
            this.comboBoxParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxParity.FormattingEnabled = true;
            this.comboBoxParity.Location = new System.Drawing.Point(62, 64);
            this.comboBoxParity.Name = "comboBoxParity";
            this.comboBoxParity.Size = new System.Drawing.Size(66, 20);
            this.comboBoxParity.TabIndex = 7;
            // 
            // comboBoxBaundRate
            // 
            this.comboBoxBaundRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaundRate.FormattingEnabled = true;
            this.comboBoxBaundRate.Location = new System.Drawing.Point(62, 39);
            this.comboBoxBaundRate.Name = "comboBoxBaundRate";
            this.comboBoxBaundRate.Size = new System.Drawing.Size(66, 20);
            this.comboBoxBaundRate.TabIndex = 3;
            // 
            // labelDataBits
            // 
            this.labelDataBits.AutoSize = true;
            this.labelDataBits.Location = new System.Drawing.Point(6, 91);
            this.labelDataBits.Name = "labelDataBits";
            this.labelDataBits.Size = new System.Drawing.Size(41, 12);
            this.labelDataBits.TabIndex = 6;
            this.labelDataBits.Text = "数据位";
            // 
            // labelParity
            // 
            this.labelParity.AutoSize = true;
            this.labelParity.Location = new System.Drawing.Point(6, 66);
            this.labelParity.Name = "labelParity";
            this.labelParity.Size = new System.Drawing.Size(41, 12);
            this.labelParity.TabIndex = 4;
            this.labelParity.Text = "校验位";
            // 
            // labelStopBits
            // 
            this.labelStopBits.AutoSize = true;
            this.labelStopBits.Location = new System.Drawing.Point(6, 116);
            this.labelStopBits.Name = "labelStopBits";
            this.labelStopBits.Size = new System.Drawing.Size(41, 12);
            this.labelStopBits.TabIndex = 5;
            this.labelStopBits.Text = "停止位";
            // 
            // textBoxRx
            // 
            this.textBoxRx.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textBoxRx.Location = new System.Drawing.Point(145, 1);
            this.textBoxRx.Multiline = true;
            this.textBoxRx.Name = "textBoxRx";
            this.textBoxRx.ReadOnly = true;
            this.textBoxRx.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxRx.Size = new System.Drawing.Size(403, 321);
            this.textBoxRx.TabIndex = 12;
            // 
            // textBoxTx
            // 
            this.textBoxTx.Location = new System.Drawing.Point(145, 334);
            this.textBoxTx.Multiline = true;
            this.textBoxTx.Name = "textBoxTx";
            this.textBoxTx.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxTx.Size = new System.Drawing.Size(330, 81);
            this.textBoxTx.TabIndex = 13;
            // 
            // groupBoxRxStatus
            // 
            this.groupBoxRxStatus.Controls.Add(this.checkBoxRxTime);
            this.groupBoxRxStatus.Controls.Add(this.checkBoxPauseRx);
            this.groupBoxRxStatus.Controls.Add(this.checkBoxRxHEX);
            this.groupBoxRxStatus.Controls.Add(this.buttonSaveRxData);
            this.groupBoxRxStatus.Controls.Add(this.buttonEmptyRxBuffer);
            this.groupBoxRxStatus.Location = new System.Drawing.Point(2, 174);
            this.groupBoxRxStatus.Name = "groupBoxRxStatus";
            this.groupBoxRxStatus.Size = new System.Drawing.Size(137, 148);
            this.groupBoxRxStatus.TabIndex = 14;
            this.groupBoxRxStatus.TabStop = false;
            this.groupBoxRxStatus.Text = "接收";
            // 
            // checkBoxRxTime
            // 
            this.checkBoxRxTime.AutoSize = true;
            this.checkBoxRxTime.Location = new System.Drawing.Point(6, 40);
            this.checkBoxRxTime.Name = "checkBoxRxTime";
            this.checkBoxRxTime.Size = new System.Drawing.Size(96, 16);
            this.checkBoxRxTime.TabIndex = 7;
            this.checkBoxRxTime.Text = "显示接收时间";
            this.checkBoxRxTime.UseVisualStyleBackColor = true;
            // 
            // checkBoxPauseRx
            // 
            this.checkBoxPauseRx.AutoSize = true;
            this.checkBoxPauseRx.Location = new System.Drawing.Point(6, 62);
            this.checkBoxPauseRx.Name = "checkBoxPauseRx";
            this.checkBoxPauseRx.Size = new System.Drawing.Size(72, 16);
            this.checkBoxPauseRx.TabIndex = 6;
            this.checkBoxPauseRx.Text = "暂停显示";
            this.checkBoxPauseRx.UseVisualStyleBackColor = true;
            // 
            // checkBoxRxHEX
            // 
            this.checkBoxRxHEX.AutoSize = true;
            this.checkBoxRxHEX.Location = new System.Drawing.Point(6, 18);
            this.checkBoxRxHEX.Name = "checkBoxRxHEX";
            this.checkBoxRxHEX.Size = new System.Drawing.Size(96, 16);
            this.checkBoxRxHEX.TabIndex = 5;
            this.checkBoxRxHEX.Text = "十六进制显示";
            this.checkBoxRxHEX.UseVisualStyleBackColor = true;
            this.checkBoxRxHEX.CheckedChanged += new System.EventHandler(this.checkBoxRxHEX_CheckedChanged);
            // 
            // buttonSaveRxData
            // 
            this.buttonSaveRxData.Location = new System.Drawing.Point(70, 113);
            this.buttonSaveRxData.Name = "buttonSaveRxData";
            this.buttonSaveRxData.Size = new System.Drawing.Size(62, 23);
            this.buttonSaveRxData.TabIndex = 4;
            this.buttonSaveRxData.Text = "保存数据";
            this.buttonSaveRxData.UseVisualStyleBackColor = true;
            this.buttonSaveRxData.Click += new System.EventHandler(this.buttonSaveRxData_Click);
            // 
            // buttonEmptyRxBuffer
            // 
            this.buttonEmptyRxBuffer.Location = new System.Drawing.Point(6, 113);
            this.buttonEmptyRxBuffer.Name = "buttonEmptyRxBuffer";
            this.buttonEmptyRxBuffer.Size = new System.Drawing.Size(62, 23);
            this.buttonEmptyRxBuffer.TabIndex = 0;
            this.buttonEmptyRxBuffer.Text = "清空数据";
            this.buttonEmptyRxBuffer.UseVisualStyleBackColor = true;
            this.buttonEmptyRxBuffer.Click += new System.EventHandler(this.buttonEmptyRxBuffer_Click);
            // 
            // textBoxAutoTxTime
            // 
            this.textBoxAutoTxTime.Location = new System.Drawing.Point(76, 78);
            this.textBoxAutoTxTime.Name = "textBoxAutoTxTime";
            this.textBoxAutoTxTime.Size = new System.Drawing.Size(52, 21);
            this.textBoxAutoTxTime.TabIndex = 4;
            this.textBoxAutoTxTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAutoTxTime_KeyPress);
            // 
            // labelAutoTxTime
            // 
            this.labelAutoTxTime.AutoSize = true;
            this.labelAutoTxTime.Location = new System.Drawing.Point(4, 81);
            this.labelAutoTxTime.Name = "labelAutoTxTime";
            this.labelAutoTxTime.Size = new System.Drawing.Size(53, 12);
            this.labelAutoTxTime.TabIndex = 3;
            this.labelAutoTxTime.Text = "周期(ms)";
            // 
            // checkBoxAutoTx
            // 
            this.checkBoxAutoTx.AutoSize = true;
            this.checkBoxAutoTx.Location = new System.Drawing.Point(6, 62);
            this.checkBoxAutoTx.Name = "checkBoxAutoTx";
            this.checkBoxAutoTx.Size = new System.Drawing.Size(72, 16);
            this.checkBoxAutoTx.TabIndex = 6;
            this.checkBoxAutoTx.Text = "自动发送";
            this.checkBoxAutoTx.UseVisualStyleBackColor = true;
            this.checkBoxAutoTx.CheckedChanged += new System.EventHandler(this.checkBoxAutoTx_CheckedChanged);
            // 
            // checkBoxTxHEX
            // 
            this.checkBoxTxHEX.AutoSize = true;
            this.checkBoxTxHEX.Location = new System.Drawing.Point(6, 18);
            this.checkBoxTxHEX.Name = "checkBoxTxHEX";
            this.checkBoxTxHEX.Size = new System.Drawing.Size(96, 16);
            this.checkBoxTxHEX.TabIndex = 5;
            this.checkBoxTxHEX.Text = "十六进制发送";
            this.checkBoxTxHEX.UseVisualStyleBackColor = true;
            this.checkBoxTxHEX.CheckedChanged += new System.EventHandler(this.checkBoxTxHEX_CheckedChanged);
            // 
            // buttonTxDat
            // 
            this.buttonTxDat.Location = new System.Drawing.Point(481, 334);
            this.buttonTxDat.Name = "buttonTxDat";
            this.buttonTxDat.Size = new System.Drawing.Size(70, 45);
            this.buttonTxDat.TabIndex = 16;
            this.buttonTxDat.Text = "发手动送";
            this.buttonTxDat.UseVisualStyleBackColor = true;
            this.buttonTxDat.Click += new System.EventHandler(this.buttonTxDat_Click);
            // 
            // buttonSelectFile
            // 
            this.buttonSelectFile.Location = new System.Drawing.Point(145, 431);
            this.buttonSelectFile.Name = "buttonSelectFile";
            this.buttonSelectFile.Size = new System.Drawing.Size(65, 23);
            this.buttonSelectFile.TabIndex = 17;
            this.buttonSelectFile.Text = "选择文件";
            this.buttonSelectFile.UseVisualStyleBackColor = true;
            this.buttonSelectFile.Click += new System.EventHandler(this.buttonSelectFile_Click);
            // 
            // buttonTxFile
            // 
            this.buttonTxFile.Location = new System.Drawing.Point(481, 431);
            this.buttonTxFile.Name = "buttonTxFile";
            this.buttonTxFile.Size = new System.Drawing.Size(70, 23);
            this.buttonTxFile.TabIndex = 18;
            this.buttonTxFile.Text = "发送文件";
            this.buttonTxFile.UseVisualStyleBackColor = true;
            this.buttonTxFile.Click += new System.EventHandler(this.buttonTxFile_Click);
            // 
            // textBoxFilePath
            // 
            this.textBoxFilePath.Location = new System.Drawing.Point(216, 433);
            this.textBoxFilePath.Name = "textBoxFilePath";
            this.textBoxFilePath.Size = new System.Drawing.Size(259, 21);
            this.textBoxFilePath.TabIndex = 19;
            // 
            // textBoxCommPortStatus
            // 
            this.textBoxCommPortStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxCommPortStatus.Enabled = false;
            this.textBoxCommPortStatus.Location = new System.Drawing.Point(2, 466);
            this.textBoxCommPortStatus.Name = "textBoxCommPortStatus";
            this.textBoxCommPortStatus.ReadOnly = true;
            this.textBoxCommPortStatus.ShortcutsEnabled = false;
            this.textBoxCommPortStatus.Size = new System.Drawing.Size(137, 14);
            this.textBoxCommPortStatus.TabIndex = 20;
            this.textBoxCommPortStatus.TabStop = false;
            this.textBoxCommPortStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCommPortStatus.WordWrap = false;
            // 
            // buttonCleanTxRxCnt
            // 
            this.buttonCleanTxRxCnt.Location = new System.Drawing.Point(481, 461);
            this.buttonCleanTxRxCnt.Name = "buttonCleanTxRxCnt";
            this.buttonCleanTxRxCnt.Size = new System.Drawing.Size(70, 23);
            this.buttonCleanTxRxCnt.TabIndex = 21;
            this.buttonCleanTxRxCnt.Text = "清空计数";
            this.buttonCleanTxRxCnt.UseVisualStyleBackColor = true;
            this.buttonCleanTxRxCnt.Click += new System.EventHandler(this.buttonCleanTxRxCnt_Click);
            // 
            // textBoxRxCnt
            // 
            this.textBoxRxCnt.Enabled = false;
            this.textBoxRxCnt.Location = new System.Drawing.Point(320, 461);
            this.textBoxRxCnt.Name = "textBoxRxCnt";
            this.textBoxRxCnt.ReadOnly = true;
            this.textBoxRxCnt.Size = new System.Drawing.Size(57, 21);
            this.textBoxRxCnt.TabIndex = 22;
            this.textBoxRxCnt.WordWrap = false;
            // 
            // textBoxTxCnt
            // 
            this.textBoxTxCnt.Enabled = false;
            this.textBoxTxCnt.Location = new System.Drawing.Point(418, 462);
            this.textBoxTxCnt.Name = "textBoxTxCnt";
            this.textBoxTxCnt.ReadOnly = true;
            this.textBoxTxCnt.Size = new System.Drawing.Size(57, 21);
            this.textBoxTxCnt.TabIndex = 23;
            this.textBoxTxCnt.WordWrap = false;
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // AutoTxTimer
            // 
            this.AutoTxTimer.Tick += new System.EventHandler(this.AutoTxTimer_Tick);
            // 
            // groupBoxTxStatus
            // 
            this.groupBoxTxStatus.Controls.Add(this.butOpenCale);
            this.groupBoxTxStatus.Controls.Add(this.checkBoxTxEndClear);
            this.groupBoxTxStatus.Controls.Add(this.checkBoxAutoTx);
            this.groupBoxTxStatus.Controls.Add(this.textBoxAutoTxTime);
            this.groupBoxTxStatus.Controls.Add(this.checkBoxTxHEX);
            this.groupBoxTxStatus.Controls.Add(this.labelAutoTxTime);
            this.groupBoxTxStatus.Location = new System.Drawing.Point(2, 328);
            this.groupBoxTxStatus.Name = "groupBoxTxStatus";
            this.groupBoxTxStatus.Size = new System.Drawing.Size(137, 130);
            this.groupBoxTxStatus.TabIndex = 24;
            this.groupBoxTxStatus.TabStop = false;
            this.groupBoxTxStatus.Text = "发送";
            // 
            // butOpenCale
            // 
            this.butOpenCale.Location = new System.Drawing.Point(6, 103);
            this.butOpenCale.Name = "butOpenCale";
            this.butOpenCale.Size = new System.Drawing.Size(65, 23);
            this.butOpenCale.TabIndex = 28;
            this.butOpenCale.Text = "计算器";
            this.butOpenCale.UseVisualStyleBackColor = true;
            this.butOpenCale.Click += new System.EventHandler(this.butOpenCale_Click);
            // 
            // checkBoxTxEndClear
            // 
            this.checkBoxTxEndClear.AutoSize = true;
            this.checkBoxTxEndClear.Location = new System.Drawing.Point(6, 40);
            this.checkBoxTxEndClear.Name = "checkBoxTxEndClear";
            this.checkBoxTxEndClear.Size = new System.Drawing.Size(108, 16);
            this.checkBoxTxEndClear.TabIndex = 7;
            this.checkBoxTxEndClear.Text = "发送完自动清空";
            this.checkBoxTxEndClear.UseVisualStyleBackColor = true;
            // 
            // butClearTxDat
            // 
            this.butClearTxDat.Location = new System.Drawing.Point(481, 392);
            this.butClearTxDat.Name = "butClearTxDat";
            this.butClearTxDat.Size = new System.Drawing.Size(70, 23);
            this.butClearTxDat.TabIndex = 25;
            this.butClearTxDat.Text = "清除发送";
            this.butClearTxDat.UseVisualStyleBackColor = true;
            this.butClearTxDat.Click += new System.EventHandler(this.butClearTxDat_Click);
            // 
            // labelRxCnt
            // 
            this.labelRxCnt.AutoSize = true;
            this.labelRxCnt.Location = new System.Drawing.Point(289, 464);
            this.labelRxCnt.Name = "labelRxCnt";
            this.labelRxCnt.Size = new System.Drawing.Size(29, 12);
            this.labelRxCnt.TabIndex = 26;
            this.labelRxCnt.Text = "接收";
            // 
            // labelTxCnt
            // 
            this.labelTxCnt.AutoSize = true;
            this.labelTxCnt.Location = new System.Drawing.Point(383, 466);
            this.labelTxCnt.Name = "labelTxCnt";
            this.labelTxCnt.Size = new System.Drawing.Size(29, 12);
            this.labelTxCnt.TabIndex = 27;
            this.labelTxCnt.Text = "发送";
            // 
            // SerialPortCommTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.ClientSize = new System.Drawing.Size(553, 487);
            this.Controls.Add(this.labelTxCnt);
            this.Controls.Add(this.labelRxCnt);
            this.Controls.Add(this.butClearTxDat);
            this.Controls.Add(this.groupBoxTxStatus);
            this.Controls.Add(this.textBoxTxCnt);
            this.Controls.Add(this.textBoxRxCnt);
            this.Controls.Add(this.buttonCleanTxRxCnt);
            this.Controls.Add(this.buttonTxDat);
            this.Controls.Add(this.textBoxCommPortStatus);
            this.Controls.Add(this.textBoxFilePath);
            this.Controls.Add(this.buttonTxFile);
            this.Controls.Add(this.buttonSelectFile);
            this.Controls.Add(this.groupBoxRxStatus);
            this.Controls.Add(this.textBoxTx);
            this.Controls.Add(this.textBoxRx);
            this.Controls.Add(this.groupBoxSerialCommPort);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SerialPortCommTool";
            this.Text = "串口调试助手";
            this.Load += new System.EventHandler(this.SerialPortCommTool_Load);
            this.groupBoxSerialCommPort.ResumeLayout(false);
            this.groupBoxSerialCommPort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOpenPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClosePort)).EndInit();
            this.groupBoxRxStatus.ResumeLayout(false);
            this.groupBoxRxStatus.PerformLayout();
            this.groupBoxTxStatus.ResumeLayout(false);
            this.groupBoxTxStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBoxSerialCommPort;
        private System.Windows.Forms.Label labelCommPort;
        private System.Windows.Forms.Label labelBaundRate;
        private System.Windows.Forms.Label labelDataBits;
        private System.Windows.Forms.Label labelParity;
        private System.Windows.Forms.Label labelStopBits;
        private System.Windows.Forms.ComboBox comboBoxParity;
        private System.Windows.Forms.ComboBox comboBoxBaundRate;
        private System.Windows.Forms.ComboBox comboBoxStopBits;
        private System.Windows.Forms.ComboBox comboBoxCommPort;
        private System.Windows.Forms.ComboBox comboBoxDataBits;
        private System.Windows.Forms.Button buttonOpenCommPort;
        private System.Windows.Forms.TextBox textBoxRx;
        private System.Windows.Forms.TextBox textBoxTx;
        private System.Windows.Forms.GroupBox groupBoxRxStatus;
        private System.Windows.Forms.Button buttonEmptyRxBuffer;
        private System.Windows.Forms.Button buttonSaveRxData;
        private System.Windows.Forms.TextBox textBoxAutoTxTime;
        private System.Windows.Forms.Label labelAutoTxTime;
        private System.Windows.Forms.Button buttonTxDat;
        private System.Windows.Forms.Button buttonSelectFile;
        private System.Windows.Forms.Button buttonTxFile;
        private System.Windows.Forms.TextBox textBoxFilePath;
        private System.Windows.Forms.TextBox textBoxCommPortStatus;
        private System.Windows.Forms.Button buttonCleanTxRxCnt;
        private System.Windows.Forms.TextBox textBoxRxCnt;
        private System.Windows.Forms.TextBox textBoxTxCnt;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.CheckBox checkBoxPauseRx;
        private System.Windows.Forms.CheckBox checkBoxRxHEX;
        private System.Windows.Forms.CheckBox checkBoxAutoTx;
        private System.Windows.Forms.CheckBox checkBoxTxHEX;
        private System.Windows.Forms.Timer AutoTxTimer;
        private System.Windows.Forms.PictureBox pictureBoxClosePort;
        private System.Windows.Forms.PictureBox pictureBoxOpenPort;
        private System.Windows.Forms.GroupBox groupBoxTxStatus;
        private System.Windows.Forms.CheckBox checkBoxRxTime;
        private System.Windows.Forms.CheckBox checkBoxTxEndClear;
        private System.Windows.Forms.Button butClearTxDat;
        private System.Windows.Forms.Label labelRxCnt;
        private System.Windows.Forms.Label labelTxCnt;
        private System.Windows.Forms.Button butOpenCale;
    }
}
