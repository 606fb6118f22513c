using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UARTPLOT
{
    /// <summary>
    /// Reaches the form's private fields and handlers, as the designer wires them.
    /// </summary>
    static class Plotter
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// A form as the program starts it, from the default settings.
        /// </summary>
        public static UartPlotter Start()
        {
            UARTPlotter.Properties.Settings.Default.Reset();
            return new UartPlotter();
        }

        public static T Get<T>(this UartPlotter form, string field)
        {
            return (T)typeof(UartPlotter).GetField(field, Private).GetValue(form);
        }

        public static void Call(this UartPlotter form, string handler, EventArgs e = null)
        {
            MethodInfo method = typeof(UartPlotter).GetMethod(handler, Private);
            method.Invoke(form, method.GetParameters().Length == 0 ? null : new object[] { form, e ?? EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action, closes the modal message box that it shows and returns its text, or
        /// null when it shows none.
        /// </summary>
        public static string MessageShownBy(Action action)
        {
            string text = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box != null)
                    {
                        text = (string)box.GetType().GetField("msgbox_text", Private).GetValue(box);
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return text;
        }

        public static void Connect(this UartPlotter form, string port)
        {
            form.Get<ComboBox>("comboBox_SerialPortNames").Text = port;
            form.Call("buttonConnect_Click");
            Assert.Equal("Disconnect", form.Get<Button>("button_Connect").Text);
        }
    }

    /// <summary>
    /// A board on a pseudo-terminal from socat: the form opens Port, the test writes at the other end.
    /// </summary>
    sealed class Board : IDisposable
    {
        public const string Port = "/dev/ttyUSB97";
        readonly Process socat;
        readonly FileStream end;

        public Board()
        {
            string boardEnd = Path.Combine(Path.GetTempPath(), "uartplotter-board");
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + boardEnd) { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists(Port) && File.Exists(boardEnd)); i++) Thread.Sleep(50);
            end = new FileStream(boardEnd, FileMode.Open, FileAccess.Write);
        }

        /// <summary>
        /// Sends each line as a board's println does, and waits until the form's port holds them.
        /// </summary>
        public void Send(UartPlotter form, params string[] lines)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(string.Concat(lines.Select(line => line + "\r\n")));
            end.Write(bytes, 0, bytes.Length);
            end.Flush();
            SerialPort port = form.Get<SerialPort>("serialPort");
            for (int i = 0; i < 100 && port.BytesToRead < bytes.Length; i++) Thread.Sleep(20);
        }

        /// <summary>
        /// Unplugs the board: socat ends and takes both ends of the pseudo-terminal with it.
        /// </summary>
        public void Dispose()
        {
            end.Dispose();
            Process.Start("kill", socat.Id.ToString()).WaitForExit();
            socat.WaitForExit();
        }
    }
}
