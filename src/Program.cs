/*
 * Starts the serial port tool by running its main form on this thread.
 */
using System;
using System.Windows.Forms;

namespace SerialPortCommTool
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new SerialPortCommTool());
        }
    }
}
