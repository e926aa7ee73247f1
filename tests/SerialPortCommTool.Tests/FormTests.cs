using System;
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
            ExceptionDispatchInfo failure = null;
            Thread ui = new Thread(() =>
            {
                Tool.mRxDatCnt = Tool.mTxDatCnt = 0;
                Tool.bTxHexChecked = false;
                using (Tool form = new Tool())
                {
                    form.Show();
                    Application.DoEvents();
                    try { test(form); }
                    catch (Exception e) { failure = ExceptionDispatchInfo.Capture(e); }
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ui.Join();
            failure?.Throw();
        }

        static T Get<T>(Tool form, string name) =>
            (T)typeof(Tool).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        [Fact]
        public void StartShowsDefaultSettings()
        {
            WithForm(form =>
            {
                ComboBox baud = Get<ComboBox>(form, "comboBoxBaundRate"), parity = Get<ComboBox>(form, "comboBoxPriority");
                ComboBox dataBits = Get<ComboBox>(form, "comboBoxDataBits"), stopBits = Get<ComboBox>(form, "comboBoxStopBits");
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
                PictureBox closed = Get<PictureBox>(form, "pictureBoxClosePort");
                Assert.True(closed.Visible);
                Assert.NotNull(closed.Image);
                Assert.False(Get<PictureBox>(form, "pictureBoxOpenPort").Visible);
            });
        }
    }
}
