/*
 * A serial-port terminal form: the Load handler fills the port, baud, parity, data-bit and
 * stop-bit lists, and the open button copies those choices into serialPort1 through
 * setSerialPortProperty and locks the lists while the port is open. Incoming data arrives through
 * serialPort1_DataReceived, or through a polling timer under Mono, and is appended to the receive
 * box either as text or as space-separated hex pairs. Sending goes through SerialPortSendTextDat,
 * called by the manual button and by AutoTxTimer. The static counters mRxDatCnt and mTxDatCnt are
 * shared by the receive, send and reset handlers. The static flag bTxHexChecked, set by the
 * send-hex checkbox, tells the send routine whether the box holds hex pairs, and strToHexBytes
 * parses hex both for sending and for converting the boxes back to text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;


namespace SerialPortCommTool
{
    public partial class SerialPortCommTool : Form
    {
        public SerialPortCommTool()
        {
            // This must run first, because the Mono timer below is added to components and its
            // handler uses serialPort1.
            InitializeComponent();
            //Mono不触发DataReceived事件, 改为定时查询串口
            if (Type.GetType("Mono.Runtime") != null)
            {
                // Adding the timer to components means the form's Dispose also disposes it.
                Timer monoRxTimer = new Timer(components);
                // The timer polls every 20 ms; a WinForms timer ticks on the UI thread.
                monoRxTimer.Interval = 20;
                monoRxTimer.Tick += delegate(object sender, EventArgs e)
                {
                    // IsOpen is tested first, because BytesToRead throws on a closed port.
                    if (serialPort1.IsOpen && serialPort1.BytesToRead > 0)
                    {
                        // The event args are passed as null, which works because the receive
                        // handler never reads e.
                        serialPort1_DataReceived(serialPort1, null);
                    }
                };
                monoRxTimer.Enabled = true;
            }
        }
        /// <summary>
        /// This is true while the send box holds hex text; only checkBoxTxHEX_CheckedChanged sets
        /// it.
        /// </summary>
        public static bool bTxHexChecked = false;

        private void SerialPortCommTool_Load(object sender, EventArgs e)
        {
            //最大化窗体按钮无效
            MaximizeBox = false;
            // Pinning both the maximum and minimum size to the designed size stops the window from
            // being resized.
            MaximumSize = Size;
            MinimumSize = Size;
            ////----自动获取当前有效打开的串口号----//
            string[] serialPortName = SerialPort.GetPortNames();
            //数组进行排序
            Array.Sort(serialPortName);
            comboBoxCommPort.Items.AddRange(serialPortName);
            // If no ports are found, the index is -1 and nothing is selected; the open button then
            // reports the failure from an empty port name in its message box.
            comboBoxCommPort.SelectedIndex = comboBoxCommPort.Items.Count > 0 ? 0 : -1;
            //----初始化串口波特率列表----//
            comboBoxBaundRate.Items.Add("9600");
            comboBoxBaundRate.Items.Add("19200");
            comboBoxBaundRate.Items.Add("38400");
            comboBoxBaundRate.Items.Add("57600");
            comboBoxBaundRate.Items.Add("115200");
            comboBoxBaundRate.SelectedIndex = 0;
            //----初始化串口校验位列表----//
            comboBoxParity.Items.Add("NONE");
            comboBoxParity.Items.Add("ODD");
            comboBoxParity.Items.Add("EVEN");
            comboBoxParity.Items.Add("MARK");
            comboBoxParity.Items.Add("SPACE");
            // The order here (0 NONE to 4 SPACE) must match the index switch in
            // setSerialPortProperty, which maps by position rather than by text.
            comboBoxParity.SelectedIndex = 0;
            //----初始化数据位列表----//
            comboBoxDataBits.Items.Add("5");
            comboBoxDataBits.Items.Add("6");
            comboBoxDataBits.Items.Add("7");
            comboBoxDataBits.Items.Add("8");
            // Index 3 is "8", so eight data bits is the default.
            comboBoxDataBits.SelectedIndex = 3;
            //----初始化停止位列表----//
            comboBoxStopBits.Items.Add("1");
            comboBoxStopBits.Items.Add("2");
            comboBoxStopBits.SelectedIndex = 0;
            //----初始化发送及接收状态----//
            checkBoxTxHEX.Checked = false;
            checkBoxRxHEX.Checked = false;
            //----初始化发送周期----//
            textBoxAutoTxTime.Text = "500";
            //----初始化串口控制图标----//
            pictureBoxClosePort.Visible = true;
            pictureBoxOpenPort.Visible = false;
            //----收发数据计数----//
            textBoxRxCnt.Text = mRxDatCnt.ToString();
            textBoxTxCnt.Text = mTxDatCnt.ToString();
        }

        //----串口设置函数 setting serial port props----//
        private void setSerialPortProperty()
        {
            //---setting serial port name---//
            serialPort1.PortName = comboBoxCommPort.Text.Trim();
            //get baund rate
            serialPort1.BaudRate = Convert.ToInt32(comboBoxBaundRate.Text.Trim());
            //get parity
            Parity parity = Parity.None;
            // Parity is chosen by list position: for example "EVEN" at index 2 becomes
            // Parity.Even. Index -1 or any unlisted index falls back to None.
            switch (comboBoxParity.SelectedIndex)
            {
                case 0: parity = Parity.None; break;
                case 1: parity = Parity.Odd; break;
                case 2: parity = Parity.Even; break;
                case 3: parity = Parity.Mark; break;
                case 4: parity = Parity.Space; break;
                default: parity = Parity.None; break;
            }
            serialPort1.Parity = parity;
            //get stop bits
            StopBits stopBits = StopBits.One;
            // Only one and two stop bits are offered; the positions map 0 to One and 1 to Two.
            switch (comboBoxStopBits.SelectedIndex)
            {
                case 0: stopBits = StopBits.One; break;
                case 1: stopBits = StopBits.Two; break;
                default: stopBits = StopBits.One; break;
            }
            serialPort1.StopBits = stopBits;
            //get data bits
            serialPort1.DataBits = Convert.ToInt32(comboBoxDataBits.Text.Trim());
            //---display comm port status---//
            textBoxCommPortStatus.Text = serialPort1.PortName + ',' + serialPort1.BaudRate.ToString() +
                ',' + comboBoxParity.Text.Trim() + ',' + serialPort1.DataBits.ToString() +
                ',' + comboBoxStopBits.Text.Trim();
        }

        //---打开关闭串口---//
        private void buttonOpenCommPort_Click(object sender, EventArgs e)
        {
            // The same button both opens and closes the port; IsOpen decides which.
            if (!serialPort1.IsOpen)
            {
                try
                {
                    // The settings are applied before Open, and the UI changes come after it, so
                    // if applying or opening throws, the icons, caption and lists stay in their
                    // closed state.
                    setSerialPortProperty();

                    serialPort1.Open();

                    pictureBoxClosePort.Visible = false;
                    pictureBoxOpenPort.Visible = true;

                    buttonOpenCommPort.Text = "关闭串口";
                    // The lists stay disabled while the port is open, so they keep showing the
                    // settings in use.
                    comboBoxCommPort.Enabled = false;
                    comboBoxBaundRate.Enabled = false;
                    comboBoxDataBits.Enabled = false;
                    comboBoxParity.Enabled = false;
                    comboBoxStopBits.Enabled = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                try
                {
                    serialPort1.Close();
                    //关闭串口时停止自动发送
                    checkBoxAutoTx.Checked = false;
                    textBoxCommPortStatus.Clear();
                    pictureBoxClosePort.Visible = true;
                    pictureBoxOpenPort.Visible = false;
                    //重新刷新一次串口列表
                    string[] serialPortName = SerialPort.GetPortNames();
                    Array.Sort(serialPortName);
                    comboBoxCommPort.Items.Clear();
                    comboBoxCommPort.Items.AddRange(serialPortName);
                    comboBoxCommPort.SelectedIndex = comboBoxCommPort.Items.Count > 0 ? 0 : -1;
                    buttonOpenCommPort.Text = "打开串口";
                    comboBoxCommPort.Enabled = true;
                    comboBoxBaundRate.Enabled = true;
                    comboBoxDataBits.Enabled = true;
                    comboBoxParity.Enabled = true;
                    comboBoxStopBits.Enabled = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        //---串口收到数据事件---//
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
             string serialReadStringTemp = null;
            // DataReceived runs on a SerialPort worker thread, not the UI thread, so every control
            // update below goes through BeginInvoke. Close on the UI thread waits for this thread,
            // so waiting here for the UI thread would hang both. The count adds what was read.
            if (checkBoxRxHEX.Checked)
            {
                // The buffer is sized to the bytes waiting at this moment, and the count adds what
                // Read actually returned. For example, bytes 0x41 and 0x0A become "41 0A ".
                byte[] readBuffer = new byte[serialPort1.BytesToRead];
                mRxDatCnt += serialPort1.Read(readBuffer, 0, readBuffer.Length);
                for (int i = 0; i < readBuffer.Length; i++)
                {
                    serialReadStringTemp += readBuffer[i].ToString("X2") + " ";
                }
            }
            else
            {
                // ReadExisting decodes with the port's Encoding, so in text mode the counter adds
                // characters, not bytes.
                serialReadStringTemp = serialPort1.ReadExisting();
                mRxDatCnt += serialReadStringTemp.Length;
            }

            textBoxRxCnt.BeginInvoke(new MethodInvoker(delegate() { textBoxRxCnt.Text = mRxDatCnt.ToString(); }));
            
            // The pause and timestamp checkboxes are read inside the queued delegate, so their
            // state is the one at display time; the text itself was captured when it was read.
            textBoxRx.BeginInvoke(new MethodInvoker(delegate()
            {
                // While paused, the data is still read from the port and counted but is dropped
                // instead of shown.
                if (checkBoxPauseRx.Checked)
                {
                    //暂停显示: 只计数, 不显示
                }
                else if (checkBoxRxTime.Checked)
                {
                      // Each event's chunk gets its own timestamp and newline. A chunk is whatever
                      // arrived in one event, so a single device message may be split across
                      // several stamped lines.
                      textBoxRx.AppendText(DateTime.Now.ToString("【yyyy-MM-dd HH:mm:ss:ffff】")+ serialReadStringTemp + "\n");
                 }
                else
                {
                    textBoxRx.AppendText(serialReadStringTemp);
                }
            }));
        }

        //---接收清空---//
        private void buttonEmptyRxBuffer_Click(object sender, EventArgs e)
        {
            // Only the display is cleared; mRxDatCnt keeps its value until
            // buttonCleanTxRxCnt_Click.
            textBoxRx.Clear();
        }

        //---接收数据保存---//
        private void buttonSaveRxData_Click(object sender, EventArgs e)
        {
            //保存文件
            SaveFileDialog savefile = new SaveFileDialog();
            savefile.Filter = "TextFile(*.txt)|*.txt|All Files(*.*)|*.*";
            savefile.RestoreDirectory = true;
            if (savefile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Passing false overwrites an existing file instead of appending to it.
                    using (StreamWriter sw = new StreamWriter(savefile.FileName, false))
                    {
                        sw.Write(textBoxRx.Text);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        //---发送数据---//
        public static int mRxDatCnt = 0;
        /// <summary>
        /// Both counters are only reset by buttonCleanTxRxCnt_Click.
        /// </summary>
        public static int mTxDatCnt = 0;
        /// <summary>
        /// Runs on the UI thread from both the button and the WinForms timer. Any write failure is
        /// shown in a message box, and the counter and the box are then left unchanged.
        /// </summary>
        private void SerialPortSendTextDat()
        {
             try
            {
                 if (checkBoxTxHEX.Checked)
                {
                    // bTxHexChecked is set together with the checkbox, so this branch is the usual
                    // hex path. "01 A2 FF" becomes "01A2FF", then bytes 01 A2 FF, and 3 is added
                    // to the counter.
                    if (bTxHexChecked)
                    {
                        byte[] bytes = strToHexBytes(textBoxTx.Text.Replace(" ", ""));
                        serialPort1.Write(bytes, 0, bytes.Length);
                        mTxDatCnt += bytes.Length;
                    }
                    else
                    {  
                        // The box text is sent as Encoding.Default bytes, and the counter adds
                        // half the character count; for example, 6 characters add 3.
                        byte[] bytes = Encoding.Default.GetBytes(textBoxTx.Text);
                        serialPort1.Write(bytes, 0, bytes.Length);
                        mTxDatCnt += textBoxTx.Text.Length/2;
                    }
                }
                else
                {
                    // Write(string) encodes with the port's Encoding, and the counter adds the
                    // character count.
                    serialPort1.Write(textBoxTx.Text);
                    mTxDatCnt += textBoxTx.Text.Length;
                }
                 textBoxTxCnt.Text = mTxDatCnt.ToString();
                // This is reached only after the write succeeded, because an exception jumps
                // straight to the catch.
                if (checkBoxTxEndClear.Checked)
                {
                    textBoxTx.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }     
        }
        private void buttonTxDat_Click(object sender, EventArgs e)
        {
            SerialPortSendTextDat();
        }

        //<summary>
        //字符串转16进制字节数组
        //</summary>
        private byte[] strToHexBytes(string strToConv)
        {
            // For odd lengths a '0' goes before the last digit: "ABC" becomes "AB0C" and parses to
            // AB 0C. A non-hex pair makes Convert.ToByte throw, which the callers catch; an empty
            // string gives an empty array.
            if(strToConv.Length %2 != 0)
            {
                strToConv = strToConv.Insert(strToConv.Length - 1, "0");
            }
            byte[] byteToConv = new byte[strToConv.Length / 2];
            for (int i = 0; i < strToConv.Length/2 ; i++)
            {
                byteToConv[i] = Convert.ToByte(strToConv.Substring(2 * i, 2),16);
            }
            return byteToConv;
        }

        //<summary>
        //16进制格式接受
        //</summary>
        private void checkBoxRxHEX_CheckedChanged(object sender, EventArgs e)
        {
            string temp = string.Empty;
            string temp1 = string.Empty;
            // Checking re-encodes the current box text with Encoding.Default and rewrites it as
            // upper-case pairs, so "AB" becomes "41 42 ". An empty box is left alone.
            if (checkBoxRxHEX.Checked)
            {
                byte[] bytes = Encoding.Default.GetBytes(textBoxRx.Text);
                if (bytes.Length > 0)
                {
                    for (int i = 0; i < bytes.Length; i++)
                    {
                        temp = Convert.ToString(bytes[i], 16);
                        temp = temp.PadLeft(2, '0');
                        temp1 += temp.ToUpper();
                        temp1 += " ";
                    }
                    textBoxRx.Text = temp1;
                }
            }
            else
            {
                //将textBox里的字符串转换为字节数组再把字节数组编码为字符串
                if (textBoxRx.Text.Length > 0)
                {
                    // This needs the box to hold only hex pairs and spaces, as the hex display
                    // writes them; anything else, such as timestamps, is reported and left as is.
                    try
                    {
                        temp = textBoxRx.Text.Replace(" ", "");
                        byte[] bytes = strToHexBytes(temp);
                        // Decoding uses Encoding.Default, the same encoding used when the box was
                        // switched to hex, so the two directions mirror each other.
                        temp1 = Encoding.Default.GetString(bytes);//使用系统默认编码方式来编码
                        textBoxRx.Text = temp1;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        //设置周期只为数字, 退格键可删除
        private void textBoxAutoTxTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled swallows every typed key except a digit or backspace.
            if (!(char.IsNumber(e.KeyChar)) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
            else
            {
            }
        }
        //HEX十六进制发送
        private void checkBoxTxHEX_CheckedChanged(object sender, EventArgs e)
        {
            string temp = string.Empty;
            string temp1 = string.Empty;
            // The conversion mirrors checkBoxRxHEX_CheckedChanged, but it also keeps bTxHexChecked
            // in step for the send routine.
            if (checkBoxTxHEX.Checked)
            {
                byte[] bytes = Encoding.Default.GetBytes(textBoxTx.Text);
                if (bytes.Length > 0)
                {
                    for (int i = 0; i < bytes.Length; i++)
                    {
                        temp = Convert.ToString(bytes[i], 16);//字符串转换为16进制数
                        temp = temp.PadLeft(2, '0');
                        temp1 += temp.ToUpper();
                        temp1 += " ";
                    }
                    textBoxTx.Text = temp1;
                }
                // The flag is set even when the box is empty, so text typed afterwards is parsed
                // as hex when sent.
                bTxHexChecked = true;
            }
            else
            {
                //将textBox里的字符串转换为字节数组再把字节数组编码为字符串
                if (textBoxTx.Text.Length > 0)
                {
                    try
                    {
                        temp = textBoxTx.Text.Replace(" ", "");
                        byte[] bytes = strToHexBytes(temp);
                        temp1 = Encoding.Default.GetString(bytes);//使用系统默认编码方式来编码
                        textBoxTx.Text = temp1;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // The flag is cleared even when the conversion above failed, so the send routine
                // then treats whatever is in the box as plain text.
                bTxHexChecked = false;
            }
        }
        //周期发送
        private void AutoTxTimer_Tick(object sender, EventArgs e)
        {
            // Each tick sends the box as it currently is. With auto-clear checked, the box is
            // cleared after the first send, so later ticks send empty text.
            SerialPortSendTextDat();
        }
        //启动定时器自动发送
        private void checkBoxAutoTx_CheckedChanged(object sender, EventArgs e)
        {
            int autoTxTime;
            // If the text does not parse, autoTxTime stays 0 and the third branch rejects it.
            int.TryParse(textBoxAutoTxTime.Text.Trim(), out autoTxTime);
            // Resetting Checked raises this handler again with Checked false, which either stops
            // the timer (positive period) or does nothing.
            if (!serialPort1.IsOpen && checkBoxAutoTx.Checked)
            {
                MessageBox.Show("端口未打开", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                checkBoxAutoTx.Checked = false;
            }
            else if (autoTxTime > 0)
            {
                // With "500" the timer ticks every 500 ms. While auto-send is on, the period box
                // and the manual send button are disabled, so the period cannot change under a
                // running timer.
                AutoTxTimer.Interval = autoTxTime;
                textBoxAutoTxTime.Enabled = (!checkBoxAutoTx.Checked);
                buttonTxDat.Enabled = (!checkBoxAutoTx.Checked);
                AutoTxTimer.Enabled = checkBoxAutoTx.Checked;
            }
            else if (checkBoxAutoTx.Checked)
            {
                // A period of 0 or an empty period is refused; unchecking raises this handler
                // again, and that call does nothing.
                MessageBox.Show("发送周期必须大于0");
                checkBoxAutoTx.Checked = false;
            }
            
        }
        //选择文件
        private void buttonSelectFile_Click(object sender, EventArgs e)
        {
            //选择文件
            OpenFileDialog openfile = new OpenFileDialog();
            openfile.Filter = "BinFile(*.bin)|*.bin|TextFile(*.txt)|*.txt|All Files(*.*)|*.*";
            openfile.RestoreDirectory = true;
            if (openfile.ShowDialog() == DialogResult.OK)
            {
                // Only the path is stored here; the file is opened when it is sent.
                textBoxFilePath.Text = openfile.FileName;
            }
        }
        //清除发送
        private void butClearTxDat_Click(object sender, EventArgs e)
        {
            textBoxTx.Clear();
        }
        //清除数据长度
        private void buttonCleanTxRxCnt_Click(object sender, EventArgs e)
        {
            // Both counters and their boxes are reset; the receive display is cleared separately
            // by buttonEmptyRxBuffer_Click.
            mRxDatCnt = 0;
            mTxDatCnt = 0;
            textBoxRxCnt.Text = mRxDatCnt.ToString();
            textBoxTxCnt.Text = mTxDatCnt.ToString();
        }
        /// <summary>
        /// ReadLine strips line endings, so each line is written without them: a file holding "a",
        /// newline, "b" sends "ab".
        /// </summary>
        private void SerialSendFileThread(object arg)
        {
            StreamReader sr = new StreamReader(textBoxFilePath.Text.Trim(), Encoding.Default);
            String line;
            while ((line = sr.ReadLine()) != null)
            {
                try
                {
                    serialPort1.Write(line);
                }
                catch (Exception ex)
                {
                    sr.Close();
                    MessageBox.Show(ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            sr.Close();
        }
        //文件发送
        private void buttonTxFile_Click(object sender, EventArgs e)
        {
            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("端口未打开", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                StreamReader sr = null;
                try
                {
                    // The file is decoded as text with Encoding.Default, then Write(string)
                    // encodes it again with the port's Encoding, so the bytes sent come from that
                    // text and not straight from the file.
                    sr = new StreamReader(textBoxFilePath.Text.Trim(), Encoding.Default);
                    serialPort1.Write(sr.ReadToEnd());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // sr stays null if the constructor threw; otherwise it is closed here whether or
                // not the write succeeded.
                if (sr != null)
                {
                    sr.Close();
                }
            }
        }
        //打开计算器
        private void butOpenCale_Click(object sender, EventArgs e)
        {
            // Process.Start finds calc.exe through the system search path and does not wait for it
            // to exit.
            Process.Start("calc.exe");
        }
    }
}
