/*
 * Reads comma-separated numeric lines from a serial port and plots chosen fields as line series in
 * a chart, keeping the connection, axis and line settings between runs. The constructor restores
 * saved settings and the line grid, and UartGraph_FormClosing writes them back in the same
 * comma-joined format. While connected, timerHR polls the port on each tick.
 * serialReadExistingLines parses each line into resultRawBuffer, one row per field and one column
 * per sample, and drawGraph then rebuilds every series from that buffer. A failed read puts the
 * form back in its disconnected state and starts timerAutoReconnect, which retries the port on
 * each tick until it opens. rawDataCount, set by the latest line, also fills the data source list,
 * and timerPackets turns packetCounter1sec into a lines-per-second figure.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;

namespace UARTPLOT
{
    public partial class UartPlotter : Form
    {
        /// <summary>
        /// Write index into the second dimension of resultRawBuffer, so it is also the number of
        /// samples held. The shift at the start of serialReadExistingLines keeps it near the X Axis
        /// count, and a new connection does not reset it.
        /// </summary>
        ushort resultHRcounter = 0;
        /// <summary>
        /// Lines received since the last timerPackets tick. That tick shows it and sets it to zero,
        /// and enableBoxes also sets it to zero on disconnect.
        /// </summary>
        ushort packetCounter1sec = 0;
        string FileName;
        /// <summary>
        /// Log writer, opened on connect when Log is ticked and written after each received line.
        /// </summary>
        System.IO.StreamWriter sw;
        /// <summary>
        /// Piece count of the most recent line after the split and the parse check, so it is one
        /// more than the number of fields stored. It is 0 until the first line arrives, and both
        /// the shift loop and the data source list read it.
        /// </summary>
        ushort rawDataCount;
        /// <summary>
        /// Set only while dataGridView_LineData_CellValueChanged runs EndEdit.
        /// </summary>
        bool endingEdit;

        /// <summary>
        /// The first index is the field number minus 1, for up to 1024 fields, and the second is
        /// the sample index, for up to 65536 samples. 1024 × 65536 doubles take 512 MiB, allocated
        /// with the form. Every element starts at zero, and drawGraph plots those zeros for samples
        /// not yet received.
        /// </summary>
        double[,] resultRawBuffer = new double[1024,65536];

        public UartPlotter ()
        {
            string[] rows;
            InitializeComponent();
            // Removes the designer's Series1, so the chart shows only the series that drawGraph
            // builds.
            chartcontrolHR.Series.Clear();

            // Each saved setting is copied into its control. All settings are strings except Log
            // and Lock.
            comboBox_SerialPortNames.Text = UARTPlotter.Properties.Settings.Default.COMString;
            // Overwritten below with the Xlabel setting.
            textBoxXlabel.Text = UARTPlotter.Properties.Settings.Default.XlabelString;
            comboBox_BaudRate.Text = UARTPlotter.Properties.Settings.Default.BaudRate;
            comboBox_DataBits.Text = UARTPlotter.Properties.Settings.Default.DataBits;
            comboBox_Parity.Text = UARTPlotter.Properties.Settings.Default.Parity;
            comboBox_StopBits.Text = UARTPlotter.Properties.Settings.Default.StopBits;
            comboBox_FlowControl.Text = UARTPlotter.Properties.Settings.Default.FlowControl;
            textBoxXlabel.Text = UARTPlotter.Properties.Settings.Default.Xlabel;
            textBoxAxisYLabel.Text = UARTPlotter.Properties.Settings.Default.YLabel;
            textBoxTitle.Text = UARTPlotter.Properties.Settings.Default.Title;

            try
            {
                // Each assignment fires the min/max handlers against the other box's current
                // value. With the designer's Y Min of 300, a saved Y Max of 100 is raised to 301
                // before Y Min is restored, so Y Max is restored once more after Y Min. A saved
                // value outside a box's range throws and skips the rest of this block.
                numericUpDown_mergin.Value = Convert.ToInt32(UARTPlotter.Properties.Settings.Default.Mergin);
                numericUpDownYMax.Value = Convert.ToInt32(UARTPlotter.Properties.Settings.Default.YMax);
                numericUpDownYmin.Value = Convert.ToInt32(UARTPlotter.Properties.Settings.Default.YMin);
                numericUpDownYMax.Value = Convert.ToInt32(UARTPlotter.Properties.Settings.Default.YMax);
                numericUpDownHRGraphX.Value = Convert.ToInt32(UARTPlotter.Properties.Settings.Default.XData);
            }
            catch { }

            // If the text has fewer pieces than its count needs, or a count that does not parse,
            // the exception ends restoring and keeps the rows already added.
            try
            {
                // The saved text is the row count followed by four pieces per row (data number,
                // enable, color, label), each ending in a comma.
                // "2,1,True,Red,Temp,3,False,Blue,," restores two rows, the second with an empty
                // label, and the default "0," restores none.
                rows =  UARTPlotter.Properties.Settings.Default.DataGrid.Split(',');
                if (Convert.ToUInt16(rows[0]) > 0)
                {
                    ushort rowNumber = Convert.ToUInt16(rows[0]);
                    for (ushort i = 0; i < rowNumber; i++){
                        // Each row is added unticked and is ticked afterward only when its saved
                        // piece is exactly "True", the text Boolean.ToString produces when saving.
                        dataGridView_LineData.Rows.Add(rows[i*4+1], false, rows[i*4+3], rows[i*4+4]);
                        if (rows[i*4+2] == "True")
                        {
                            dataGridView_LineData.Rows[i].Cells[1].Value = true;
                        }
                    }
                    
                }
            }
            catch { }
            checkBoxLog.Checked = UARTPlotter.Properties.Settings.Default.Log;
            // Setting Lock to true raises CheckedChanged, which disables the grid and its buttons
            // through dataGridLock.
            checkBox_DataGridLock.Checked = UARTPlotter.Properties.Settings.Default.Lock;
        }

        /// <summary>
        /// Copies each control's value into the user settings on close and stores them with Save,
        /// under the same names the constructor reads back. XlabelString and Xlabel both receive
        /// the X label text.
        /// </summary>
        private void UartGraph_FormClosing(object sender, FormClosingEventArgs e)
        {
            ushort i;
            string stringContent = null;

            UARTPlotter.Properties.Settings.Default.COMString = comboBox_SerialPortNames.Text;
            UARTPlotter.Properties.Settings.Default.XlabelString = textBoxXlabel.Text;
            UARTPlotter.Properties.Settings.Default.BaudRate = comboBox_BaudRate.Text;
            UARTPlotter.Properties.Settings.Default.DataBits = comboBox_DataBits.Text;
            UARTPlotter.Properties.Settings.Default.Parity = comboBox_Parity.Text;
            UARTPlotter.Properties.Settings.Default.StopBits = comboBox_StopBits.Text;
            UARTPlotter.Properties.Settings.Default.FlowControl = comboBox_FlowControl.Text;
            UARTPlotter.Properties.Settings.Default.Xlabel = textBoxXlabel.Text;
            UARTPlotter.Properties.Settings.Default.YLabel = textBoxAxisYLabel.Text;

            UARTPlotter.Properties.Settings.Default.Mergin = numericUpDown_mergin.Value.ToString();
            UARTPlotter.Properties.Settings.Default.YMax = numericUpDownYMax.Value.ToString();
            UARTPlotter.Properties.Settings.Default.YMin = numericUpDownYmin.Value.ToString();
            UARTPlotter.Properties.Settings.Default.XData = numericUpDownHRGraphX.Value.ToString();
            UARTPlotter.Properties.Settings.Default.Title = textBoxTitle.Text;

            // Builds the count-prefixed text that the constructor parses. A comma follows the
            // count and each of the four cells of every row, so the text always ends with a comma.
            stringContent = dataGridView_LineData.Rows.Count.ToString() + ",";

            for (i = 0; i < dataGridView_LineData.Rows.Count; i++ )
            {
                stringContent = stringContent + dataGridView_LineData.Rows[i].Cells[0].Value.ToString() + ",";
                // Convert.ToBoolean turns an unset checkbox cell, whose value is null, into False,
                // so each row writes "True" or "False".
                stringContent = stringContent + System.Convert.ToBoolean(dataGridView_LineData.Rows[i].Cells[1].Value).ToString() + ",";
                stringContent = stringContent + dataGridView_LineData.Rows[i].Cells[2].Value.ToString() + ",";
                stringContent = stringContent + dataGridView_LineData.Rows[i].Cells[3].Value.ToString() + ",";
            }
            UARTPlotter.Properties.Settings.Default.DataGrid = stringContent;

            UARTPlotter.Properties.Settings.Default.Log = checkBoxLog.Checked;
            UARTPlotter.Properties.Settings.Default.Lock = checkBox_DataGridLock.Checked;


            UARTPlotter.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Connect and disconnect share this button. The button text picks the branch, and each
        /// path sets the text for the next click.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {

            if (button_Connect.Text == "Connect")
            {

                try
                {
                    serialPort.PortName = comboBox_SerialPortNames.Text;
                    // Convert.ToInt32 throws on baud or data bits text that is not a number. That
                    // lands in the catch below and shows the same message as a port that fails to
                    // open.
                    serialPort.BaudRate = Convert.ToInt32(comboBox_BaudRate.Text);
                    serialPort.DataBits = Convert.ToInt32(comboBox_DataBits.Text);

                    // Text that matches no option leaves the property at its current value. The
                    // same holds for stop bits and flow control below.
                    if (comboBox_Parity.Text == "Even")
                    {
                        serialPort.Parity = System.IO.Ports.Parity.Even;
                    }
                    if (comboBox_Parity.Text == "Odd")
                    {
                        serialPort.Parity = System.IO.Ports.Parity.Odd;
                    }
                    if (comboBox_Parity.Text == "None")
                    {
                        serialPort.Parity = System.IO.Ports.Parity.None;
                    }
                    if (comboBox_Parity.Text == "Mark")
                    {
                        serialPort.Parity = System.IO.Ports.Parity.Mark;
                    }
                    if (comboBox_Parity.Text == "Space")
                    {
                        serialPort.Parity = System.IO.Ports.Parity.Space;
                    }

                    if (comboBox_StopBits.Text == "None")
                    {
                        serialPort.StopBits = System.IO.Ports.StopBits.None;
                    }

                    if (comboBox_StopBits.Text == "1")
                    {
                        serialPort.StopBits = System.IO.Ports.StopBits.One;
                    }
                    if (comboBox_StopBits.Text == "1.5")
                    {
                        serialPort.StopBits = System.IO.Ports.StopBits.OnePointFive;
                    }
                    if (comboBox_StopBits.Text == "2")
                    {
                        serialPort.StopBits = System.IO.Ports.StopBits.Two;
                    }

                    if (comboBox_FlowControl.Text == "Xon/Xoff")
                    {
                        serialPort.Handshake = System.IO.Ports.Handshake.XOnXOff;
                    }
                    if (comboBox_FlowControl.Text == "None")
                    {
                        serialPort.Handshake = System.IO.Ports.Handshake.None;
                    }
                    // "Hardware" selects RTS/CTS handshaking.
                    if (comboBox_FlowControl.Text == "Hardware")
                    {
                        serialPort.Handshake = System.IO.Ports.Handshake.RequestToSend;
                    }

                    // The port opens only after all its properties are set. Once it is open, any
                    // pending automatic reconnect stops and timerHR starts polling.
                    serialPort.Open();
                    timerAutoReconnect.Stop();
                    timerHR.Start();
                    button_Connect.Text = "Disconnect";
                    dsiableBoxes();
                    if (checkBoxLog.Checked)
                    {
                        // The file goes in a relative "Log" folder, created if missing, and is
                        // named from the local time to the second, so each connection starts a new
                        // file.
                        FileName = "Log\\UartPlotter_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss") + ".csv";
                        System.IO.Directory.CreateDirectory("Log");
                        // A writer kept open by an automatic disconnect is closed before it is
                        // replaced. false overwrites any file of the same name.
                        if (sw != null)
                        {
                            sw.Close();
                        }
                        sw = new System.IO.StreamWriter(FileName, false, Encoding.GetEncoding("utf-8"));
                    }

                }
                catch
                {
                    // Reached when any step above fails, including creating the log file after the
                    // port has opened. The port is closed and the form returns to its disconnected
                    // look.
                    serialPort.Close();
                    timerHR.Stop();
                    button_Connect.Text = "Connect";
                    enableBoxes();
                    MessageBox.Show("The port is not available");
                }


            }
            else
            {
                // The log writer is closed only when Log is ticked. That is the same state as at
                // connect, because dsiableBoxes keeps the box disabled while connected.
                serialPort.Close();
                button_Connect.Text = "Connect";
                enableBoxes();
                timerHR.Stop();

                if (checkBoxLog.Checked)
                {
                    sw.Close();
                }

            }
        }

        /// <summary>
        /// Maps a color name from the grid to a Color by exact, case-sensitive match. Any other
        /// text gives Blue.
        /// </summary>
        Color colorConvertFromText(string text)
        {
            Color graphColor = Color.Blue;

            if (text == "Black")
            {
                graphColor = Color.Black;
            }
            if (text == "Brown")
            {
                graphColor = Color.Brown;
            }
            if (text == "Red")
            {
                graphColor = Color.Red;
            }
            if (text == "Yellow")
            {
                graphColor = Color.Yellow;
            }            
            if (text == "Orange")
            {
                graphColor = Color.Orange;
            }
            if (text == "Green")
            {
                graphColor = Color.Green;
            }
            if (text == "Blue")
            {
                graphColor = Color.Blue;
            }
            if (text == "Purple")
            {
                graphColor = Color.Purple;
            }
            if (text == "Gray")
            {
                graphColor = Color.Gray;
            }
            return graphColor;
        }


        /// <summary>
        /// Rebuilds the chart from scratch on each timerHR tick: the titles, one line series per
        /// enabled grid row, X Axis count points per series taken from resultRawBuffer, and then
        /// the Y range. Grid edits therefore show at the next tick.
        /// </summary>
        private void drawGraph()
        {
            double minY, maxY, addition;
            ushort i;
            // Holds series names by 1-based grid row, and the point loop below looks each series
            // up again by this name.
            string[] lineTitle = new string[65536];

            chartcontrolHR.Series.Clear();
            chartcontrolHR.Titles.Clear();

            chartcontrolHR.ChartAreas["Default"].AxisX.Title = textBoxXlabel.Text;
            chartcontrolHR.ChartAreas["Default"].AxisX.TitleFont = new Font("", 12);

            chartcontrolHR.ChartAreas["Default"].AxisY.Title = textBoxAxisYLabel.Text;
            chartcontrolHR.ChartAreas["Default"].AxisY.TitleFont = new Font("", 12);
            chartcontrolHR.Titles.Add(new System.Windows.Forms.DataVisualization.Charting.Title(textBoxTitle.Text));
            chartcontrolHR.Titles[0].Font = new Font("", 12);

            // i runs from 1 to Rows.Count so it can go straight into "Line" names, and each row is
            // read at i - 1.
            for (i = 1; i < dataGridView_LineData.Rows.Count + 1; i++)
            {
                if (System.Convert.ToBoolean(dataGridView_LineData.Rows[i - 1].Cells[1].Value))
                {
                    if (dataGridView_LineData.Rows[i - 1].Cells[3].Value.ToString() != "" && chartcontrolHR.Series.IndexOf(dataGridView_LineData.Rows[i - 1].Cells[3].Value.ToString()) < 0)
                    {
                        lineTitle[i] = dataGridView_LineData.Rows[i - 1].Cells[3].Value.ToString();
                    }
                    else
                    {
                        lineTitle[i] = "Line" + i.ToString();
                    }
                    // Series names must be unique across enabled rows, because the chart rejects a
                    // repeated name. Rows without a label, or with a label that an earlier row
                    // took, get "Line" plus their 1-based row number.
                    chartcontrolHR.Series.Add(lineTitle[i]);
                    chartcontrolHR.Series[lineTitle[i]].ChartType = SeriesChartType.Line;
                    chartcontrolHR.Series[lineTitle[i]].Color = colorConvertFromText(dataGridView_LineData.Rows[i - 1].Cells[2].Value.ToString());
                }
            }

            // Both bounds start from the first sample of field 1, whether or not that field is
            // plotted, so that value always lies inside the auto range.
            minY = resultRawBuffer[0, 0];
            maxY = resultRawBuffer[0, 0];
            // Every enabled row gets X Axis count points, x = 0 .. count - 1, read from its Data
            // cell minus 1; Data "2" reads resultRawBuffer[1, x]. Samples not yet received plot
            // whatever the buffer holds, zeros at first.
            for (int x = 0; x < numericUpDownHRGraphX.Value; x++)
            {
                for (i = 1; i < dataGridView_LineData.Rows.Count + 1; i++)
                {
                    if ((bool)dataGridView_LineData.Rows[i - 1].Cells[1].Value)
                    {
                        chartcontrolHR.Series[lineTitle[i]].Points.AddXY(x, resultRawBuffer[Convert.ToUInt16(dataGridView_LineData.Rows[i - 1].Cells[0].Value)-1, x]);
                        if (resultRawBuffer[Convert.ToUInt16(dataGridView_LineData.Rows[i-1].Cells[0].Value)-1, x] < minY)
                        {
                            minY = resultRawBuffer[Convert.ToUInt16(dataGridView_LineData.Rows[i - 1].Cells[0].Value) - 1, x];
                        }
                        if (resultRawBuffer[Convert.ToUInt16(dataGridView_LineData.Rows[i-1].Cells[0].Value)-1, x] > maxY)
                        {
                            maxY = resultRawBuffer[Convert.ToUInt16(dataGridView_LineData.Rows[i - 1].Cells[0].Value) - 1, x];
                        }
                    }
                }
            }

            // The margin is a percentage of the plotted span, cut to whole units by the ushort
            // cast: a span of 15 with 10% gives 1.5, kept as 1.
            addition = (ushort)((maxY - minY) * (Convert.ToDouble(numericUpDown_mergin.Value) / 100));

            if (checkBoxYAuto.Checked == true)
            {
                // Rounds down to tens, and up to the next ten. Min 20, max 80 and a margin of 10%
                // give an addition of 6 and an axis from 10 to 90.
                chartcontrolHR.ChartAreas["Default"].AxisY.Minimum = Math.Floor((minY - addition) / 10) * 10;
                // The +1 puts the top above the data even on an exact ten: a maxY + addition of 90
                // gives 100, not 90.
                chartcontrolHR.ChartAreas["Default"].AxisY.Maximum = Math.Floor((maxY + addition) / 10 + 1) * 10;
            }
            else
            {
                // Manual limits come from the Y boxes, whose ValueChanged handlers keep the
                // minimum at least 1 below the maximum.
                chartcontrolHR.ChartAreas["Default"].AxisY.Minimum = Convert.ToDouble(numericUpDownYmin.Value);
                chartcontrolHR.ChartAreas["Default"].AxisY.Maximum = Convert.ToDouble(numericUpDownYMax.Value);
            }


        }

        /// <summary>
        /// Refills the port list from the names the system reports. It runs each time the list is
        /// clicked.
        /// </summary>
        private void SerialPortsListUpdate()
        {
            string[] ports = SerialPort.GetPortNames();

            comboBox_SerialPortNames.Items.Clear();
            foreach (string port in ports)
            {
                comboBox_SerialPortNames.Items.Add(port);
            }

        }

        /// <summary>
        /// Moves every waiting line into resultRawBuffer. It is called from timerHR_Tick on the UI
        /// thread, and its exceptions are left to that caller.
        /// </summary>
        private void serialReadExistingLines()
        {
            ushort i, y;
            string readBuffer;
            string[] rawDataBuffer;

                // Sliding window: once more samples are held than X Axis shows (N), each field
                // keeps only its last N, moved to the front. With N = 1000 and 1003 held, sample i
                // takes sample i + 3 and the count drops to 1000. Only the fields of the latest
                // line, rawDataCount - 1 of them, are moved.
                if (resultHRcounter > numericUpDownHRGraphX.Value)
                {
                    for (i = 0; i < numericUpDownHRGraphX.Value; i++)
                    {
                        for (y = 1; y < rawDataCount; y++)
                        {
                            resultRawBuffer[(y-1), i] = resultRawBuffer[(y-1), i + (resultHRcounter - Convert.ToUInt16((numericUpDownHRGraphX.Value)))];
                        }

                    }
                     // Lines read later in this tick are stored from index N on, past the plotted
                     // 0..N-1, and move into view at the next tick's shift.
                     resultHRcounter = Convert.ToUInt16(numericUpDownHRGraphX.Value);

                }

                // Keeps reading while the port reports unread bytes. ReadLine returns the text
                // before the port's NewLine, which is "\n" unless changed.
                while (serialPort.BytesToRead > 0)
                {

                    readBuffer = serialPort.ReadLine();
                    
                        if (readBuffer != null)
                        {
                            // The line counts toward the Pkts/s display before parsing, so lines
                            // that fail to parse still count.
                            packetCounter1sec++;
                            textBoxLatestData.Text = readBuffer;
                            if (checkBoxLog.Checked)
                            {
                                // Written without the "\r" that ReadLine leaves, and ended with the
                                // writer's line end, so "\n" and "\r\n" boards give the same lines.
                                sw.WriteLine(readBuffer.TrimEnd('\r'));
                                sw.Flush();
                            }

                            // ReadLine drops the "\n" but leaves any "\r", so the line is given one
                            // "\r" and split on it. "1.5,2,3\r" and "1.5,2,3" give 4 pieces, the
                            // last empty, so rawDataCount is 4 and fields 1..3 are stored. The last
                            // piece is never stored. If the piece before it does not parse, as in
                            // "1,2,3,\r", one more is dropped. Numbers are read with a "." for the
                            // decimal point, whatever the system's culture.
                            rawDataBuffer = (readBuffer.TrimEnd('\r') + "\r").Split(',','\r');
                            rawDataCount = (ushort)rawDataBuffer.Length;
                            try
                            {
                                // Only tests whether the piece parses, and the value is discarded.
                                // An empty line gives the pieces "" and "", the test fails and
                                // rawDataCount becomes 1. Nothing is stored, yet resultHRcounter
                                // still advances.
                                Convert.ToDouble(rawDataBuffer[rawDataCount - 2], System.Globalization.CultureInfo.InvariantCulture);
                            }
                            catch
                            {
                                rawDataCount--;
                            }

                            for (y = 1; y < rawDataCount; y++)
                            {
                                // A field that does not parse throws out of this method. The
                                // line's earlier fields stay written, resultHRcounter is not
                                // advanced, and timerHR_Tick treats it as a lost connection.
                                resultRawBuffer[(y-1), resultHRcounter] = Convert.ToDouble(rawDataBuffer[y - 1], System.Globalization.CultureInfo.InvariantCulture);
                            }

                            resultHRcounter++;
                        }
                }

        }

        private void comboBox_SerialPortNames_Click(object sender, EventArgs e)
        {
            SerialPortsListUpdate();
        }

        /// <summary>
        /// Choosing another port stops automatic reconnect attempts on the previous one.
        /// </summary>
        private void comboBox_SerialPortNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            timerAutoReconnect.Enabled = false;
        }

        /// <summary>
        /// Reads, then redraws. Any exception from reading, whether the port dropped or a field
        /// failed to parse, switches the form to disconnected and starts timerAutoReconnect. The
        /// port itself is left as it is for that timer to close and reopen.
        /// </summary>
        private void timerHR_Tick(object sender, EventArgs e)
        {
            try
            {
                serialReadExistingLines();
            }
            catch
            {
                timerHR.Stop();
                button_Connect.Text = "Connect";
                enableBoxes();
                timerAutoReconnect.Start();
            }

            // drawGraph runs even after a failed read, so the chart keeps showing the buffer.
            drawGraph();
        }

        private void serialPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
        }

        private void UartGraph_Load(object sender, EventArgs e)
        {

        }

        private void comboBox_DataBits_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// New rows start unticked, so a line is plotted only after its Enable box is ticked.
        /// drawGraph later reads the Data text as a 1-based field number.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (comboBoxDataSelect.Text == "")
            {
                MessageBox.Show("Need Data source");
            }
            else
            {
                dataGridView_LineData.Rows.Add(comboBoxDataSelect.Text, false, comboBox_DataColor.Text, textBox_DataLabel.Text);
            }
        }

        /// <summary>
        /// Lists field numbers 1 .. rawDataCount - 1 from the latest line, so "1.5,2,3" gives "1",
        /// "2" and "3". Before any line arrives, rawDataCount is 0, the bound is -1 and the list
        /// stays empty.
        /// </summary>
        private void comboBoxDataSelect_MouseClick(object sender, MouseEventArgs e)
        {
            comboBoxDataSelect.Items.Clear();
            for (ushort i = 0; i < (rawDataCount - 1); i++)
            {
                comboBoxDataSelect.Items.Add((i + 1).ToString());
            }

        }

        /// <summary>
        /// Retries on each tick until the port opens. The designer leaves this timer at the Windows
        /// Forms default of 100 ms, and each try uses the port settings from the last connect. The
        /// port is closed first because it may still be open after a read error, and any log writer
        /// from before stays in use.
        /// </summary>
        private void timerAutoReconnect_Tick(object sender, EventArgs e)
        {
            try
            {
                serialPort.Close();
                serialPort.Open();
                timerAutoReconnect.Stop();
                timerHR.Start();
                dsiableBoxes();
                button_Connect.Text = "Disconnect";
            }
            catch
            {

            }
        }

        private void buttonGridClear_Click(object sender, EventArgs e)
        {
            dataGridView_LineData.Rows.Clear();
        }

        private void buttonGridDeleteRow_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty.
            if (dataGridView_LineData.CurrentRow != null)
            {
                dataGridView_LineData.Rows.RemoveAt(dataGridView_LineData.CurrentRow.Index);
            }
        }

        /// <summary>
        /// Keeps Y Min below Y Max by moving Y Min: with Y Max 1000, entering 1000 or more sets Y
        /// Min to 999. Assigning Value raises this handler again, which then finds nothing to
        /// change.
        /// </summary>
        private void numericUpDownYmin_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDownYmin.Value >= numericUpDownYMax.Value)
            {
                numericUpDownYmin.Value = numericUpDownYMax.Value - 1;
            }
        }

        /// <summary>
        /// The mirror case moves Y Max instead: with Y Min 300, entering 300 or less raises Y Max
        /// to 301.
        /// </summary>
        private void numericUpDownYMax_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDownYmin.Value >= numericUpDownYMax.Value)
            {
                numericUpDownYMax.Value = numericUpDownYmin.Value + 1;
            }
        }

        /// <summary>
        /// Connected state: locks the port settings and the Log box so they match the open port and
        /// log file, shows "connected" in green, and starts the per-second line count display.
        /// </summary>
        private void dsiableBoxes()
        {
            comboBox_SerialPortNames.Enabled = false;
            comboBox_BaudRate.Enabled = false;
            comboBox_DataBits.Enabled = false;
            comboBox_Parity.Enabled = false;
            comboBox_StopBits.Enabled = false;
            comboBox_FlowControl.Enabled = false;
            checkBoxLog.Enabled = false;
            labelConnectStatus.Text = "connected";
            labelConnectStatus.ForeColor = Color.Green;
            timerPackets.Enabled = true;
        }

        /// <summary>
        /// Disconnected state, the reverse of dsiableBoxes. It also zeroes packetCounter1sec so the
        /// next connection's first reading starts from zero, while the label keeps its last value.
        /// </summary>
        private void enableBoxes()
        {
            comboBox_SerialPortNames.Enabled = true;
            comboBox_BaudRate.Enabled = true;
            comboBox_DataBits.Enabled = true;
            comboBox_Parity.Enabled = true;
            comboBox_StopBits.Enabled = true;
            comboBox_FlowControl.Enabled = true;
            checkBoxLog.Enabled = true;
            labelConnectStatus.Text = "disconnected";
            labelConnectStatus.ForeColor = Color.Red;
            timerPackets.Enabled = false;
            packetCounter1sec = 0;
        }

        /// <summary>
        /// With Lock ticked, the grid and its Add, Delete All and Delete Row buttons are disabled,
        /// and unticking enables them again.
        /// </summary>
        private void dataGridLock()
        {
            if (checkBox_DataGridLock.Checked == true){
                dataGridView_LineData.Enabled = false;
                buttonGridClear.Enabled = false;
                buttonGridDeleteRow.Enabled = false;
                button_addLine.Enabled = false;
            } else
            {
                dataGridView_LineData.Enabled = true;
                buttonGridClear.Enabled = true;
                buttonGridDeleteRow.Enabled = true;
                button_addLine.Enabled = true;
            }
        }

        private void checkBox_DataGridLock_CheckedChanged(object sender, EventArgs e)
        {
            dataGridLock();
        }

        private void dataGridView_LineData_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void dataGridView_LineData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A checkbox cell keeps its edit pending until the cell is left. Committing on click
            // raises CellValueChanged at once, so drawGraph sees the new Enable value at the next
            // tick.
            dataGridView_LineData.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dataGridView_LineData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Matches the column name as spelled in the designer. EndEdit can commit the cell
            // again and raise this event once more (Mono does), so it is not called from within
            // itself.
            if (dataGridView_LineData.Columns[e.ColumnIndex].Name == "ColmnEnable" && !endingEdit)
            {
                endingEdit = true;
                dataGridView_LineData.Invalidate();
                dataGridView_LineData.EndEdit();
                endingEdit = false;
            }
        }

        /// <summary>
        /// Runs every 1000 ms while connected, since dsiableBoxes enables it, so the count shown is
        /// lines per second.
        /// </summary>
        private void timerPackets_Tick(object sender, EventArgs e)
        {
            labelPacketData.Text = packetCounter1sec.ToString();
            packetCounter1sec = 0;
        }
    }

}
