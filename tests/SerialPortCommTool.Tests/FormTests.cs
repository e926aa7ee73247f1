/*
 * Drives the serial port tool's form through its UI as a user would, from a dedicated STA thread,
 * and checks the results against the other end of a serial port pair. WithForm builds each form on
 * its own thread and rethrows any test failure on the xUnit thread. Get, Click and Tick reach the
 * form's private controls by reflection. A click that opens a message box or file dialog does not
 * return until that dialog is answered, so helpers first start a WinForms timer that finds and
 * answers the next dialog. WithOpenPort opens the program's port and gives the test the peer end,
 * and tests run one at a time because they share one port pair and the form's static counters.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Tool = SerialPortCommTool.SerialPortCommTool;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SerialPortCommTool.Tests
{
    public class FormTests
    {
        // Starts the form as Program does, on a UI thread of its own, shows it so that its Load
        // runs, and hands it to the test.
        static void WithForm(Action<Tool> test)
        {
            // Holds an exception thrown on the UI thread, with its stack, so it can be rethrown on
            // the test thread instead of going unhandled on the UI thread.
            ExceptionDispatchInfo failure = null;
            Thread ui = new Thread(() =>
            {
                // The counters and the hex flag are static, so they outlive each form; resetting
                // them before building a form keeps one test's traffic out of the next test's
                // counts.
                Tool.mRxDatCnt = Tool.mTxDatCnt = 0;
                Tool.bTxHexChecked = false;
                using (Tool form = new Tool())
                {
                    form.Show();
                    // Pumps the messages queued by Show before the test starts reading or changing
                    // controls.
                    Application.DoEvents();
                    // The test runs inside the using, so the form is disposed even when the test
                    // fails.
                    try { test(form); }
                    catch (Exception e) { failure = ExceptionDispatchInfo.Capture(e); }
                }
            });
            // WinForms controls and dialogs need a single-threaded apartment, which xUnit's own
            // threads do not guarantee.
            ui.SetApartmentState(ApartmentState.STA);
            // A background thread cannot keep the test process alive if it is still stuck in a
            // dialog after the join times out.
            ui.IsBackground = true;
            ui.Start();
            Assert.True(ui.Join(TimeSpan.FromSeconds(60)), "the form is blocked, e.g. by a MessageBox left open");
            // Null means the test passed; otherwise the failure is rethrown with its original
            // stack, so xUnit reports the real assertion.
            failure?.Throw();
        }

        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null and the
        /// call throw, and a wrong type throws InvalidCastException.
        /// </summary>
        static T Get<T>(Tool form, string name) =>
            (T)typeof(Tool).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// PerformClick raises Click synchronously, so the handler, including any dialog it opens,
        /// has finished before this returns.
        /// </summary>
        static void Click(Tool form, string button) => Get<Button>(form, button).PerformClick();

        /// <summary>
        /// Setting Checked raises CheckedChanged only when the value actually changes, so ticking a
        /// box that is already ticked runs no handler.
        /// </summary>
        static void Tick(Tool form, string checkBox, bool ticked) => Get<CheckBox>(form, checkBox).Checked = ticked;

        // Keeps the form's message loop running until done holds, for at most five seconds.
        static void WaitFor(Func<bool> done)
        {
            // Uses a wall-clock deadline. Each pass pumps messages so that handlers queued to the
            // UI thread can run while the test waits.
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Checks once more after the loop, so a condition that became true on the last pass
            // succeeds and a timeout fails the test.
            Assert.True(done());
        }

        // Once the next dialog opens over the form, hands it to answer, which works it as a user would.
        static void WhenDialogOpens(Tool form, Action<Form> answer)
        {
            // A WinForms timer ticks on this thread's message loop, which keeps being pumped while
            // a dialog is open, so it fires while the clicked handler is still waiting on that
            // dialog.
            System.Windows.Forms.Timer wait = new System.Windows.Forms.Timer { Interval = 100 };
            wait.Tick += delegate
            {
                // Any open form other than the tool is taken as the dialog; until one appears, the
                // tick returns and tries again 100 ms later.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                if (dialog == null) return;
                // Disposed before answering, so answer runs only once, even if another dialog
                // opens later.
                wait.Dispose();
                answer(dialog);
            };
            wait.Start();
        }

        // Clicks OK on the next message box; the function returned tells the box's caption.
        static Func<string> AnswerMessageBox(Tool form)
        {
            // Stays null if no box ever opens, so the caller's assertion on the caption fails.
            string caption = null;
            WhenDialogOpens(form, box =>
            {
                caption = box.Text;
                // Finds the OK button by its text, and Single requires exactly one such button.
                box.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            });
            // Returns a reader rather than the value, because the caption is only known once the
            // click that opens the box has returned.
            return () => caption;
        }

        // Types the path into the next file dialog's file name box and accepts it.
        static void AnswerFileDialog(Tool form, string path)
        {
            WhenDialogOpens(form, dialog =>
            {
                // Treats the dialog's focused control as its file name box and its accept button
                // as the one that confirms the choice.
                dialog.ActiveControl.Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            });
        }

        // The program's side of the serial stand-in is /dev/ttyS90; the test talks on its peer.
        static void WithOpenPort(Action<Tool, SerialPort> test)
        {
            WithForm(form =>
            {
                using (SerialPort peer = new SerialPort("/dev/ttyS91"))
                {
                    peer.Open();
                    // Drops any bytes left on the peer from an earlier test, so later reads see
                    // only this test's traffic.
                    peer.DiscardInBuffer();
                    // The selection only takes if this name is already in the form's port list.
                    Get<ComboBox>(form, "comboBoxCommPort").SelectedItem = "/dev/ttyS90";
                    Click(form, "buttonOpenCommPort");
                    // The button caption changes to 关闭串口 only after a successful open, so every
                    // test that needs a working port is guarded here.
                    Assert.Equal("关闭串口", Get<Button>(form, "buttonOpenCommPort").Text);
                    test(form, peer);
                }
            });
        }

        static string ReadPeer(SerialPort peer, int count)
        {
            WaitFor(() => peer.BytesToRead >= count);
            // ReadExisting returns everything that has arrived, which may be more than count; the
            // callers' exact comparisons would catch any extra.
            return peer.ReadExisting();
        }

        [Fact]
        public void StartShowsDefaultSettings()
        {
            WithForm(form =>
            {
                ComboBox baud = Get<ComboBox>(form, "comboBoxBaundRate"), parity = Get<ComboBox>(form, "comboBoxParity");
                ComboBox dataBits = Get<ComboBox>(form, "comboBoxDataBits"), stopBits = Get<ComboBox>(form, "comboBoxStopBits");
                // Checks both the items the form puts in each list and the default it selects. The
                // counters start at 0 because WithForm resets the static counts.
                Assert.Equal(new[] { "9600", "19200", "38400", "57600", "115200" }, baud.Items.Cast<string>());
                Assert.Equal("9600", baud.Text);
                Assert.Equal(new[] { "NONE", "ODD", "EVEN", "MARK", "SPACE" }, parity.Items.Cast<string>());
                Assert.Equal("NONE", parity.Text);
                Assert.Equal(new[] { "5", "6", "7", "8" }, dataBits.Items.Cast<string>());
                Assert.Equal("8", dataBits.Text);
                Assert.Equal(new[] { "1", "2" }, stopBits.Items.Cast<string>());
                Assert.Equal("1", stopBits.Text);
                Assert.Equal("500", Get<TextBox>(form, "textBoxAutoTxTime").Text);
                Assert.Equal("0", Get<TextBox>(form, "textBoxRxCnt").Text);
                Assert.Equal("0", Get<TextBox>(form, "textBoxTxCnt").Text);
                // At start the port is shown as closed: the closed-port picture is visible and has
                // an image, and the open-port picture is hidden.
                PictureBox closed = Get<PictureBox>(form, "pictureBoxClosePort");
                Assert.True(closed.Visible);
                Assert.NotNull(closed.Image);
                Assert.False(Get<PictureBox>(form, "pictureBoxOpenPort").Visible);
            });
        }

        [Fact]
        public void OpenWithChosenSettingsAndClose()
        {
            WithForm(form =>
            {
                // These five lists choose the port and its settings. They are locked while the
                // port is open and unlocked again on close.
                string[] lists = { "comboBoxCommPort", "comboBoxBaundRate", "comboBoxParity", "comboBoxDataBits", "comboBoxStopBits" };
                Get<ComboBox>(form, "comboBoxCommPort").SelectedItem = "/dev/ttyS90";
                Get<ComboBox>(form, "comboBoxBaundRate").SelectedItem = "19200";
                Get<ComboBox>(form, "comboBoxParity").SelectedItem = "EVEN";
                Get<ComboBox>(form, "comboBoxDataBits").SelectedItem = "7";
                Get<ComboBox>(form, "comboBoxStopBits").SelectedItem = "2";
                Click(form, "buttonOpenCommPort");
                // The status box joins port, baud rate, parity, data bits and stop bits with
                // commas, in the order they were chosen above.
                Assert.Equal("/dev/ttyS90,19200,EVEN,7,2", Get<TextBox>(form, "textBoxCommPortStatus").Text);
                SerialPort port = Get<SerialPort>(form, "serialPort1");
                // Parity and stop bits are also checked on the port itself, where the chosen text
                // has been turned into Parity and StopBits values.
                Assert.Equal(Parity.Even, port.Parity);
                Assert.Equal(StopBits.Two, port.StopBits);
                Assert.True(Get<PictureBox>(form, "pictureBoxOpenPort").Visible);
                Assert.False(Get<PictureBox>(form, "pictureBoxClosePort").Visible);
                Assert.Equal("关闭串口", Get<Button>(form, "buttonOpenCommPort").Text);
                Assert.All(lists, list => Assert.False(Get<ComboBox>(form, list).Enabled));

                // A second click on the same button closes the port and restores every control.
                Click(form, "buttonOpenCommPort");
                Assert.Equal("", Get<TextBox>(form, "textBoxCommPortStatus").Text);
                Assert.True(Get<PictureBox>(form, "pictureBoxClosePort").Visible);
                Assert.False(Get<PictureBox>(form, "pictureBoxOpenPort").Visible);
                Assert.Equal("打开串口", Get<Button>(form, "buttonOpenCommPort").Text);
                Assert.All(lists, list => Assert.True(Get<ComboBox>(form, list).Enabled));
            });
        }

        [Fact]
        public void PortThatIsGoneIsNotOpened()
        {
            WithForm(form =>
            {
                ComboBox ports = Get<ComboBox>(form, "comboBoxCommPort");
                // Add returns the new item's index, so this adds a port name that does not exist
                // and selects it.
                ports.SelectedIndex = ports.Items.Add("/dev/ttyS99");
                // Started before the click, because the message box raised by the failed open
                // holds Click until it is answered.
                Func<string> caption = AnswerMessageBox(form);
                Click(form, "buttonOpenCommPort");
                Assert.Equal("提示信息", caption());
                // After the failed open the form stays closed: the button caption is unchanged and
                // the port list is still enabled.
                Assert.Equal("打开串口", Get<Button>(form, "buttonOpenCommPort").Text);
                Assert.True(ports.Enabled);
            });
        }

        [Fact]
        public void ReceiveShowsTextAndCountsBytes()
        {
            WithOpenPort((form, peer) =>
            {
                peer.Write("hello");
                WaitFor(() => Get<TextBox>(form, "textBoxRx").Text == "hello");
                // Five ASCII characters appear as text and count as five received bytes.
                Assert.Equal("5", Get<TextBox>(form, "textBoxRxCnt").Text);
            });
        }

        [Fact]
        public void ReceiveInHexAndWithTimestamps()
        {
            WithOpenPort((form, peer) =>
            {
                TextBox rx = Get<TextBox>(form, "textBoxRx");
                peer.Write("ok");
                WaitFor(() => rx.Text == "ok");
                Tick(form, "checkBoxRxHEX", true);
                // Ticking hex rewrites what is already shown: o and k become 6F and 6B, each
                // followed by a space.
                Assert.Equal("6F 6B ", rx.Text);
                peer.Write("hi");
                WaitFor(() => rx.Text == "6F 6B 68 69 ");
                Tick(form, "checkBoxRxHEX", false);
                // Unticking turns the hex back into text, including the bytes that arrived while
                // hex was on.
                Assert.Equal("okhi", rx.Text);

                rx.Clear();
                Tick(form, "checkBoxRxTime", true);
                peer.Write("x");
                WaitFor(() => rx.Text.Contains("x"));
                // A timestamped chunk starts with the date and time inside 【】, with four digits
                // after the seconds, and may end with line-break whitespace.
                Assert.Matches(@"^【\d{4}-\d\d-\d\d \d\d:\d\d:\d\d:\d{4}】x\s*$", rx.Text);

                // Stamped hex lines are not all hex, so unticking hex reports that and keeps them.
                rx.Clear();
                Tick(form, "checkBoxRxHEX", true);
                peer.Write("x");
                WaitFor(() => rx.Text.Contains("78"));
                string shown = rx.Text;
                // Started before the tick, because the message box opens from the check box's
                // change handler.
                Func<string> caption = AnswerMessageBox(form);
                Tick(form, "checkBoxRxHEX", false);
                Assert.Equal("提示信息", caption());
                Assert.Equal(shown, rx.Text);
            });
        }

        [Fact]
        public void PausedDataIsCountedButNotShown()
        {
            WithOpenPort((form, peer) =>
            {
                TextBox rx = Get<TextBox>(form, "textBoxRx"), rxCount = Get<TextBox>(form, "textBoxRxCnt");
                Tick(form, "checkBoxPauseRx", true);
                peer.Write("ab");
                // While paused, bytes still reach the counter but not the receive box; waiting on
                // the counter shows the data arrived before checking that the box is still empty.
                WaitFor(() => rxCount.Text == "2");
                Assert.Equal("", rx.Text);
                Tick(form, "checkBoxPauseRx", false);
                peer.Write("cd");
                WaitFor(() => rx.Text == "cd");
                // After resuming, only new data is shown: the paused ab is not replayed, but the
                // count of 4 includes it.
                Assert.Equal("4", rxCount.Text);
            });
        }

        [Fact]
        public void SendTypedText()
        {
            WithOpenPort((form, peer) =>
            {
                TextBox tx = Get<TextBox>(form, "textBoxTx");
                tx.Text = "hello";
                Click(form, "buttonTxDat");
                Assert.Equal("hello", ReadPeer(peer, 5));
                Assert.Equal("5", Get<TextBox>(form, "textBoxTxCnt").Text);
                // Sending leaves the text box unchanged unless clear-after-send is ticked, and the
                // count adds up across sends, from 5 to 10.
                Assert.Equal("hello", tx.Text);

                Tick(form, "checkBoxTxEndClear", true);
                Click(form, "buttonTxDat");
                Assert.Equal("hello", ReadPeer(peer, 5));
                Assert.Equal("10", Get<TextBox>(form, "textBoxTxCnt").Text);
                Assert.Equal("", tx.Text);
            });
        }

        [Fact]
        public void SendHex()
        {
            WithOpenPort((form, peer) =>
            {
                TextBox tx = Get<TextBox>(form, "textBoxTx");
                tx.Text = "AB";
                Tick(form, "checkBoxTxHEX", true);
                // Ticking hex with text in the box converts it: A and B become 41 and 42.
                // Unticking converts them back.
                Assert.Equal("41 42 ", tx.Text);
                Tick(form, "checkBoxTxHEX", false);
                Assert.Equal("AB", tx.Text);

                tx.Clear();
                Tick(form, "checkBoxTxHEX", true);
                tx.Text = "01 02 0A";
                Click(form, "buttonTxDat");
                WaitFor(() => peer.BytesToRead >= 3);
                byte[] bytes = new byte[peer.BytesToRead];
                peer.Read(bytes, 0, bytes.Length);
                // In hex mode, space-separated pairs are sent as raw bytes, so three pairs give
                // exactly three bytes and a count of 3.
                Assert.Equal(new byte[] { 0x01, 0x02, 0x0A }, bytes);
                Assert.Equal("3", Get<TextBox>(form, "textBoxTxCnt").Text);

                tx.Text = "zz";
                Func<string> caption = AnswerMessageBox(form);
                // zz is not valid hex, so unticking raises a message box and leaves the text as it
                // is.
                Tick(form, "checkBoxTxHEX", false);
                Assert.Equal("提示信息", caption());
                Assert.Equal("zz", tx.Text);
            });
        }

        [Fact]
        public void OddLengthHexCountsBytesWritten()
        {
            WithOpenPort((form, peer) =>
            {
                Tick(form, "checkBoxTxHEX", true);
                Get<TextBox>(form, "textBoxTx").Text = "ABC";
                Click(form, "buttonTxDat");
                WaitFor(() => peer.BytesToRead >= 2);
                Assert.Equal(0xAB, peer.ReadByte());
                Assert.Equal(0x0C, peer.ReadByte());
                // The test expects ABC to send 0xAB and then 0x0C, with the lone last digit
                // becoming its own byte, and the count to show the two bytes written rather than
                // the three characters typed.
                Assert.Equal("2", Get<TextBox>(form, "textBoxTxCnt").Text);
            });
        }

        [Fact]
        public void PeriodicSendRepeatsWhileTicked()
        {
            WithOpenPort((form, peer) =>
            {
                TextBox period = Get<TextBox>(form, "textBoxAutoTxTime");
                Button send = Get<Button>(form, "buttonTxDat");
                Get<TextBox>(form, "textBoxTx").Text = "ping";
                period.Text = "100";
                Tick(form, "checkBoxAutoTx", true);
                Assert.False(period.Enabled);
                Assert.False(send.Enabled);
                // With a 100 ms period the test waits for 12 characters, at least three pings, and
                // the pattern accepts only whole pings. While periodic sending runs, the period
                // box and the send button are disabled.
                Assert.Matches("^(ping){3,}$", ReadPeer(peer, 12));

                Tick(form, "checkBoxAutoTx", false);
                Assert.True(period.Enabled);
                Assert.True(send.Enabled);
                // Unticking must stop the timer as well as re-enable the controls.
                Assert.False(Get<System.Windows.Forms.Timer>(form, "AutoTxTimer").Enabled);

                // Closing the port while it runs stops it, with no error on the next tick.
                Tick(form, "checkBoxAutoTx", true);
                Click(form, "buttonOpenCommPort");
                // Closing the port while periodic sending is on must untick it and stop its timer,
                // so no later tick writes to a closed port.
                Assert.False(Get<CheckBox>(form, "checkBoxAutoTx").Checked);
                Assert.False(Get<System.Windows.Forms.Timer>(form, "AutoTxTimer").Enabled);
                Assert.True(period.Enabled);
                Assert.True(send.Enabled);
            });
        }

        [Fact]
        public void PeriodicSendDoesNotStartWithPortClosed()
        {
            WithForm(form =>
            {
                Func<string> caption = AnswerMessageBox(form);
                Tick(form, "checkBoxAutoTx", true);
                Assert.Equal("提示信息", caption());
                // With no open port, ticking periodic send is refused with a message box and the
                // box is unticked again.
                Assert.False(Get<CheckBox>(form, "checkBoxAutoTx").Checked);
                Assert.False(Get<System.Windows.Forms.Timer>(form, "AutoTxTimer").Enabled);
            });
        }

        [Fact]
        public void ChooseAndSendFile()
        {
            string path = Path.GetTempFileName();
            // The content is 11 bytes, including the \n, which is the count ReadPeer waits for.
            File.WriteAllText(path, "line1\nline2");
            WithOpenPort((form, peer) =>
            {
                AnswerFileDialog(form, path);
                Click(form, "buttonSelectFile");
                // The timer answers the file dialog, so after the click the chosen path is in the
                // path box.
                Assert.Equal(path, Get<TextBox>(form, "textBoxFilePath").Text);
                Click(form, "buttonTxFile");
                Assert.Equal("line1\nline2", ReadPeer(peer, 11));
            });
            File.Delete(path);
        }

        [Fact]
        public void SendFileNeedsOpenPort()
        {
            WithForm(form =>
            {
                Func<string> caption = AnswerMessageBox(form);
                // Sending a file while the port is closed is refused with a message box.
                Click(form, "buttonTxFile");
                Assert.Equal("提示信息", caption());
            });
        }

        [Fact]
        public void ClearBoxesAndCounters()
        {
            WithOpenPort((form, peer) =>
            {
                TextBox rx = Get<TextBox>(form, "textBoxRx"), tx = Get<TextBox>(form, "textBoxTx");
                tx.Text = "ab";
                Click(form, "buttonTxDat");
                peer.Write("cd");
                WaitFor(() => rx.Text == "cd");
                Click(form, "buttonEmptyRxBuffer");
                Click(form, "butClearTxDat");
                Assert.Equal("", rx.Text);
                Assert.Equal("", tx.Text);
                // Clearing the text boxes leaves the counters alone; only the counter button
                // resets both to 0.
                Assert.Equal("2", Get<TextBox>(form, "textBoxRxCnt").Text);
                Click(form, "buttonCleanTxRxCnt");
                Assert.Equal("0", Get<TextBox>(form, "textBoxRxCnt").Text);
                Assert.Equal("0", Get<TextBox>(form, "textBoxTxCnt").Text);
            });
        }

        [Fact]
        public void SaveWritesReceiveBoxToChosenFile()
        {
            // A fresh name that does not exist yet, so any file found there afterwards was written
            // by the save.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            WithForm(form =>
            {
                Get<TextBox>(form, "textBoxRx").Text = "received";
                AnswerFileDialog(form, path);
                Click(form, "buttonSaveRxData");
            });
            // The file is read only after the form has been closed and disposed.
            Assert.Equal("received", File.ReadAllText(path));
            File.Delete(path);
        }
    }
}
