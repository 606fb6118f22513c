using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using UARTPlotter.Properties;
using Xunit;

namespace UARTPLOT
{
    public class FormTests
    {
        [Fact]
        public void StartRestoresEverySavedSetting()
        {
            Settings.Default.Reset();
            Settings.Default.COMString = "/dev/ttyUSB3";
            Settings.Default.BaudRate = "115200";
            Settings.Default.DataBits = "7";
            Settings.Default.Parity = "Even";
            Settings.Default.StopBits = "2";
            Settings.Default.FlowControl = "Xon/Xoff";
            Settings.Default.Title = "Board";
            Settings.Default.Xlabel = "sample";
            Settings.Default.YLabel = "mV";
            Settings.Default.Mergin = "20";
            Settings.Default.YMax = "1500";
            Settings.Default.YMin = "1200";
            Settings.Default.XData = "50";
            Settings.Default.DataGrid = "2,1,True,Green,Temp,3,False,Blue,,";
            Settings.Default.Log = true;
            Settings.Default.Lock = true;

            using (UartPlotter form = new UartPlotter())
            {
                Assert.Equal("UART Plotter V1.02", form.Text);
                Assert.NotNull(form.Icon);
                Assert.Equal("/dev/ttyUSB3", form.Get<ComboBox>("comboBox_SerialPortNames").Text);
                Assert.Equal("115200", form.Get<ComboBox>("comboBox_BaudRate").Text);
                Assert.Equal("7", form.Get<ComboBox>("comboBox_DataBits").Text);
                Assert.Equal("Even", form.Get<ComboBox>("comboBox_Parity").Text);
                Assert.Equal("2", form.Get<ComboBox>("comboBox_StopBits").Text);
                Assert.Equal("Xon/Xoff", form.Get<ComboBox>("comboBox_FlowControl").Text);
                Assert.Equal("Board", form.Get<TextBox>("textBoxTitle").Text);
                Assert.Equal("sample", form.Get<TextBox>("textBoxXlabel").Text);
                Assert.Equal("mV", form.Get<TextBox>("textBoxAxisYLabel").Text);
                Assert.Equal(20, form.Get<NumericUpDown>("numericUpDown_mergin").Value);
                Assert.Equal(1500, form.Get<NumericUpDown>("numericUpDownYMax").Value);
                Assert.Equal(1200, form.Get<NumericUpDown>("numericUpDownYmin").Value);
                Assert.Equal(50, form.Get<NumericUpDown>("numericUpDownHRGraphX").Value);

                DataGridView grid = form.Get<DataGridView>("dataGridView_LineData");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(new object[] { "1", true, "Green", "Temp" }, Values(grid.Rows[0]));
                Assert.Equal(new object[] { "3", false, "Blue", "" }, Values(grid.Rows[1]));
                Assert.True(form.Get<CheckBox>("checkBoxLog").Checked);
                Assert.True(form.Get<CheckBox>("checkBox_DataGridLock").Checked);
            }
        }

        [Fact]
        public void ClosingSavesTheSettingsForTheNextStart()
        {
            using (UartPlotter form = Plotter.Start())
            {
                form.Get<ComboBox>("comboBox_SerialPortNames").Text = "/dev/ttyUSB4";
                form.Get<ComboBox>("comboBox_BaudRate").Text = "57600";
                form.Get<ComboBox>("comboBox_Parity").Text = "Odd";
                form.Get<TextBox>("textBoxTitle").Text = "Run 2";
                form.Get<NumericUpDown>("numericUpDownYmin").Value = 50;
                form.Get<NumericUpDown>("numericUpDownYMax").Value = 100;
                form.Get<DataGridView>("dataGridView_LineData").Rows.Add("2", true, "Red", "Volt");
                form.Get<CheckBox>("checkBox_DataGridLock").Checked = true;
                form.Call("UartGraph_FormClosing", new FormClosingEventArgs(CloseReason.UserClosing, false));
            }

            Settings.Default.Reload();
            using (UartPlotter form = new UartPlotter())
            {
                Assert.Equal("/dev/ttyUSB4", form.Get<ComboBox>("comboBox_SerialPortNames").Text);
                Assert.Equal("57600", form.Get<ComboBox>("comboBox_BaudRate").Text);
                Assert.Equal("Odd", form.Get<ComboBox>("comboBox_Parity").Text);
                Assert.Equal("Run 2", form.Get<TextBox>("textBoxTitle").Text);
                Assert.Equal(100, form.Get<NumericUpDown>("numericUpDownYMax").Value);
                Assert.Equal(50, form.Get<NumericUpDown>("numericUpDownYmin").Value);
                Assert.Equal(new object[] { "2", true, "Red", "Volt" }, Values(form.Get<DataGridView>("dataGridView_LineData").Rows[0]));
                Assert.True(form.Get<CheckBox>("checkBox_DataGridLock").Checked);
            }
        }

        [Fact]
        public void PlotLineRowsAreAddedEnabledDeletedAndLocked()
        {
            using (UartPlotter form = Plotter.Start())
            {
                DataGridView grid = form.Get<DataGridView>("dataGridView_LineData");
                Assert.Equal("Need Data source", Plotter.MessageShownBy(() => form.Call("buttonAdd_Click")));
                Assert.Equal(0, grid.Rows.Count);

                form.Get<ComboBox>("comboBoxDataSelect").Text = "1";
                form.Get<TextBox>("textBox_DataLabel").Text = "Temp";
                form.Call("buttonAdd_Click");
                form.Get<ComboBox>("comboBoxDataSelect").Text = "2";
                form.Get<TextBox>("textBox_DataLabel").Text = "";
                form.Call("buttonAdd_Click");
                Assert.Equal(new object[] { "1", false, "Red", "Temp" }, Values(grid.Rows[0]));

                form.Call("drawGraph");
                Assert.Empty(form.Get<Chart>("chartcontrolHR").Series);
                // Ticked as a click does it: the cell is edited, then committed, with no error.
                Exception error = null;
                grid.DataError += (sender, e) => error = e.Exception;
                grid.CurrentCell = grid.Rows[1].Cells[1];
                grid.BeginEdit(false);
                ((DataGridViewCheckBoxCell)grid.CurrentCell).EditingCellFormattedValue = true;
                form.Call("dataGridView_LineData_CellContentClick", new DataGridViewCellEventArgs(1, 1));
                Assert.Null(error);
                form.Call("drawGraph");
                Assert.Equal("Line2", Assert.Single(form.Get<Chart>("chartcontrolHR").Series).Name);

                grid.CurrentCell = grid.Rows[0].Cells[0];
                form.Call("buttonGridDeleteRow_Click");
                Assert.Equal("2", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells[0].Value);
                form.Call("buttonAdd_Click");
                form.Call("buttonGridClear_Click");
                Assert.Equal(0, grid.Rows.Count);

                CheckBox locked = form.Get<CheckBox>("checkBox_DataGridLock");
                string[] lockable = { "buttonGridClear", "buttonGridDeleteRow", "button_addLine" };
                locked.Checked = true;
                Assert.False(grid.Enabled);
                Assert.All(lockable, name => Assert.False(form.Get<Button>(name).Enabled));
                locked.Checked = false;
                Assert.True(grid.Enabled);
                Assert.All(lockable, name => Assert.True(form.Get<Button>(name).Enabled));
            }
        }

        [Fact]
        public void YMinStaysBelowYMax()
        {
            using (UartPlotter form = Plotter.Start())
            {
                NumericUpDown yMax = form.Get<NumericUpDown>("numericUpDownYMax");
                NumericUpDown yMin = form.Get<NumericUpDown>("numericUpDownYmin");
                yMin.Value = 2000;
                Assert.Equal(999, yMin.Value);
                yMax.Value = 500;
                Assert.Equal(1000, yMax.Value);
            }
        }

        static object[] Values(DataGridViewRow row)
        {
            return row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value).ToArray();
        }
    }
}
