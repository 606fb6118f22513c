using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace UARTPLOT
{
    public class SerialTests
    {
        static readonly string[] PortBoxes = { "comboBox_SerialPortNames", "comboBox_BaudRate", "comboBox_DataBits", "comboBox_Parity", "comboBox_StopBits", "comboBox_FlowControl" };

        [Fact]
        public void PortListHoldsTheBoardsPort()
        {
            using (new Board())
            using (UartPlotter form = Plotter.Start())
            {
                form.Call("comboBox_SerialPortNames_Click");
                Assert.Contains(Board.Port, form.Get<ComboBox>("comboBox_SerialPortNames").Items.Cast<string>());
            }
        }

        [Fact]
        public void ConnectOpensThePortWithTheChosenSettings()
        {
            using (new Board())
            using (UartPlotter form = Plotter.Start())
            {
                form.Get<ComboBox>("comboBox_SerialPortNames").Text = "/dev/ttyUSB_missing";
                Assert.Equal("The port is not available", Plotter.MessageShownBy(() => form.Call("buttonConnect_Click")));
                Assert.Equal("Connect", form.Get<Button>("button_Connect").Text);
                Assert.False(form.Get<SerialPort>("serialPort").IsOpen);

                form.Get<ComboBox>("comboBox_BaudRate").Text = "19200";
                form.Get<ComboBox>("comboBox_DataBits").Text = "7";
                form.Get<ComboBox>("comboBox_Parity").Text = "Even";
                form.Get<ComboBox>("comboBox_StopBits").Text = "2";
                form.Get<ComboBox>("comboBox_FlowControl").Text = "Xon/Xoff";
                form.Connect(Board.Port);

                SerialPort port = form.Get<SerialPort>("serialPort");
                Assert.True(port.IsOpen);
                Assert.Equal(new object[] { Board.Port, 19200, 7, Parity.Even, StopBits.Two, Handshake.XOnXOff },
                    new object[] { port.PortName, port.BaudRate, port.DataBits, port.Parity, port.StopBits, port.Handshake });
                Assert.Equal("connected", form.Get<Label>("labelConnectStatus").Text);
                Assert.Equal(Color.Green, form.Get<Label>("labelConnectStatus").ForeColor);
                Assert.All(PortBoxes, name => Assert.False(form.Get<ComboBox>(name).Enabled));
                Assert.False(form.Get<CheckBox>("checkBoxLog").Enabled);
            }
        }

        [Fact]
        public void ReceivedLinesAreShownStoredCountedAndOffered()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (Board board = new Board())
                using (UartPlotter form = Plotter.Start())
                {
                    form.Connect(Board.Port);
                    // The first line ends in "\n" alone, as some boards send it.
                    board.Send(form, "1,300,7\n2,310,8", "12.5,320,9");
                    form.Call("timerHR_Tick");

                    Assert.Equal("12.5,320,9", form.Get<TextBox>("textBoxLatestData").Text.TrimEnd('\r'));
                    double[,] fields = form.Get<double[,]>("resultRawBuffer");
                    Assert.Equal(new[] { 12.5, 320, 9 }, new[] { fields[0, 2], fields[1, 2], fields[2, 2] });
                    Assert.Equal(7, fields[2, 0]);
                    form.Call("timerPackets_Tick");
                    Assert.Equal("3", form.Get<Label>("labelPacketData").Text);
                    form.Call("comboBoxDataSelect_MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    Assert.Equal(new[] { "1", "2", "3" }, form.Get<ComboBox>("comboBoxDataSelect").Items.Cast<string>());
                }
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void EnabledRowsArePlottedInTheirColourUnderTheirLabel()
        {
            using (Board board = new Board())
            using (UartPlotter form = Plotter.Start())
            {
                form.Get<TextBox>("textBoxTitle").Text = "Board";
                form.Get<TextBox>("textBoxXlabel").Text = "sample";
                form.Get<NumericUpDown>("numericUpDownHRGraphX").Value = 3;
                DataGridView grid = form.Get<DataGridView>("dataGridView_LineData");
                grid.Rows.Add("2", true, "Green", "Temp");
                grid.Rows.Add("3", true, "Black", "");
                grid.Rows.Add("1", true, "Red", "Temp");
                form.Connect(Board.Port);
                board.Send(form, "1,300,7", "2,310,8", "3,320,9");
                form.Call("timerHR_Tick");

                Chart chart = form.Get<Chart>("chartcontrolHR");
                Assert.Equal(new[] { "Temp", "Line2", "Line3" }, chart.Series.Select(s => s.Name));
                Assert.Equal(Color.Green, chart.Series["Temp"].Color);
                Assert.Equal(new double[] { 300, 310, 320 }, chart.Series["Temp"].Points.Select(p => p.YValues[0]));
                Assert.Equal(new double[] { 0, 1, 2 }, chart.Series["Temp"].Points.Select(p => p.XValue));
                Assert.Equal(Color.Black, chart.Series["Line2"].Color);
                Assert.Equal("Board", chart.Titles[0].Text);
                Assert.Equal("sample", chart.ChartAreas["Default"].AxisX.Title);
            }
        }

        [Fact]
        public void YAxisFitsThePlottedDataOrFollowsYMinAndYMax()
        {
            using (Board board = new Board())
            using (UartPlotter form = Plotter.Start())
            {
                form.Get<NumericUpDown>("numericUpDownHRGraphX").Value = 2;
                form.Get<DataGridView>("dataGridView_LineData").Rows.Add("1", true, "Red", "");
                form.Connect(Board.Port);
                board.Send(form, "20", "80");
                form.Call("timerHR_Tick");

                Axis axis = form.Get<Chart>("chartcontrolHR").ChartAreas["Default"].AxisY;
                Assert.Equal(new double[] { 10, 90 }, new[] { axis.Minimum, axis.Maximum });
                form.Get<CheckBox>("checkBoxYAuto").Checked = false;
                form.Call("drawGraph");
                Assert.Equal(new double[] { 300, 1000 }, new[] { axis.Minimum, axis.Maximum });
            }
        }

        [Fact]
        public void LogHoldsTheReceivedLinesOnceDisconnected()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "uartplotter-log-" + Guid.NewGuid())).FullName;
            string before = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(folder);
            try
            {
                using (Board board = new Board())
                using (UartPlotter form = Plotter.Start())
                {
                    form.Get<CheckBox>("checkBoxLog").Checked = true;
                    // A file named Log keeps the log folder from being made.
                    File.WriteAllText("Log", "");
                    form.Get<ComboBox>("comboBox_SerialPortNames").Text = Board.Port;
                    Assert.Equal("The port is not available", Plotter.MessageShownBy(() => form.Call("buttonConnect_Click")));
                    Assert.Equal("Connect", form.Get<Button>("button_Connect").Text);
                    Assert.All(PortBoxes, name => Assert.True(form.Get<ComboBox>(name).Enabled));
                    File.Delete("Log");

                    form.Connect(Board.Port);
                    board.Send(form, "1,300,7\n2,310,8");
                    form.Call("timerHR_Tick");
                    form.Call("buttonConnect_Click");
                }
                string log = Assert.Single(Directory.GetFiles(Path.Combine(folder, "Log"), "UartPlotter_*.csv"));
                Assert.Equal("1,300,7" + Environment.NewLine + "2,310,8" + Environment.NewLine, File.ReadAllText(log));
            }
            finally
            {
                Directory.SetCurrentDirectory(before);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void DisconnectClosesThePortAndEnablesTheBoxes()
        {
            using (new Board())
            using (UartPlotter form = Plotter.Start())
            {
                form.Connect(Board.Port);
                form.Call("buttonConnect_Click");

                Assert.False(form.Get<SerialPort>("serialPort").IsOpen);
                Assert.Equal("Connect", form.Get<Button>("button_Connect").Text);
                Assert.Equal("disconnected", form.Get<Label>("labelConnectStatus").Text);
                Assert.Equal(Color.Red, form.Get<Label>("labelConnectStatus").ForeColor);
                Assert.All(PortBoxes, name => Assert.True(form.Get<ComboBox>(name).Enabled));
                Assert.True(form.Get<CheckBox>("checkBoxLog").Enabled);
            }
        }

        [Fact]
        public void LostBoardIsRetriedUntilItComesBack()
        {
            using (UartPlotter form = Plotter.Start())
            {
                Timer retry = form.Get<Timer>("timerAutoReconnect");
                using (new Board())
                {
                    form.Connect(Board.Port);
                }
                form.Call("timerHR_Tick");
                Assert.Equal("disconnected", form.Get<Label>("labelConnectStatus").Text);
                Assert.True(retry.Enabled);
                form.Call("timerAutoReconnect_Tick");
                Assert.True(retry.Enabled);

                using (Board board = new Board())
                {
                    form.Call("timerAutoReconnect_Tick");
                    Assert.Equal("connected", form.Get<Label>("labelConnectStatus").Text);
                    Assert.False(retry.Enabled);
                    board.Send(form, "4,5,6");
                    form.Call("timerHR_Tick");
                    Assert.Equal("4,5,6", form.Get<TextBox>("textBoxLatestData").Text.TrimEnd('\r'));
                }
                form.Call("timerHR_Tick");
                form.Call("comboBox_SerialPortNames_SelectedIndexChanged");
                Assert.False(retry.Enabled);
            }
        }
    }
}
