/*
 * Tests for the trend graph. They write daily CSV logs into the Logging folder beside the test
 * binary and build a Graph with unit "A" (channels PV and SV) and one trend line. They check the
 * grid statistics, grid-row editing, parameter checks, axis limits and the span of each time mode.
 * Both the constructor and Dispose clear the logs and the saved settings file, so no test sees
 * another's files. Tests that show the control pump messages with Application.DoEvents while the
 * load fills the grid.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarlaVo;
using Xunit;

namespace BRISAVIA.Tests
{
    using Graph = GarlaVo.Graph;   // not the namespace BRISAVIA.Graph

    // The trend graph reads Logging\yyyyMMdd.csv next to the program; these tests write their own
    // files there, so they run one after another. GraphSystemInfor.xml (in Application.StartupPath)
    // is removed so that no saved setting is read.
    [Collection("Logging folder")]
    public class GraphLogTests : IDisposable
    {
        /// <summary>
        /// Must be the folder that readlogdata combines with the base directory, or the graph finds
        /// no logs.
        /// </summary>
        static readonly string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logging");

        public GraphLogTests()
        {
            Directory.CreateDirectory(Folder);
            // Clearing at the start also removes files left by an earlier run; File.Delete does
            // not throw for a missing file.
            Dispose();
        }

        public void Dispose()
        {
            foreach (string f in Directory.GetFiles(Folder, "*.csv")) File.Delete(f);
            File.Delete(Path.Combine(Application.StartupPath, "GraphSystemInfor.xml"));
        }

        // Rows "time -> PV of unit A" go to the file of their day, under a header naming A:PV and A:SV.
        static void Log(params (DateTime t, string pv)[] rows)
        {
            // Rows are grouped by date so each lands in its own day's file. Every call appends a
            // fresh header before its rows, and SV is always "1.0". An empty pv gives an empty
            // cell, which readlogdata reads as missing.
            foreach (var day in rows.GroupBy(r => r.t.Date))
                File.AppendAllLines(Path.Combine(Folder, day.Key.ToString("yyyyMMdd") + ".csv"),
                    new[] { "Date,Time,A:PV,A:SV" }.Concat(day.Select(r => r.t.ToString("yyyy/MM/dd,HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "," + r.pv + ",1.0")));
        }

        // Unit "A" with channels PV and SV; one trend line on A:PV.
        static GarlaVo.Graph NewGraph()
        {
            var g = new GarlaVo.Graph();
            var p = g.MyGraphSystemInfor.MySystemParamater;
            // Names match the header: device "A" plus ":" plus "PV" gives the column "A:PV".
            p.AddDevice("A", new List<ChanelInfor> { new ChanelInfor("PV", "C"), new ChanelInfor("SV", "C") });
            p.DeviceConnect = 1;
            p.AddGraphChanel(new GraphChanelInfor());
            return g;
        }

        /// <summary>
        /// Reads row 0; a null cell value becomes "", which the polling loop treats as not yet
        /// loaded.
        /// </summary>
        static string Cell(DataGridView dgv, int col) => Convert.ToString(dgv.Rows[0].Cells[col].Value);

        [Fact]
        public void ShownGraphLoadsTheLastHoursAndShowsMinMaxAverage()
        {
            DateTime now = DateTime.Now;
            // The test expects the 99.0 row, 90 minutes back, to fall outside the default span,
            // and the empty row at -10 minutes to be skipped. That leaves 20.0, 30.5 and 25.0: min
            // 20.0, max 30.5, average 75.5 / 3 shown "25.2" and last value 25.0.
            Log((now.AddMinutes(-90), "99.0"), (now.AddMinutes(-50), "20.0"), (now.AddMinutes(-30), "30.5"), (now.AddMinutes(-10), ""), (now.AddMinutes(-5), "25.0"));
            using (var form = new Form())
            {
                var graph = NewGraph();
                form.Controls.Add(graph);
                form.Show();
                var dgv = (DataGridView)graph.Controls.Find("DataGridView1", true)[0];
                // Polls up to 100 times at 100 ms, about 10 s. DoEvents lets the UI thread run the
                // Invoke that the load waits on.
                for (int i = 0; i < 100 && Cell(dgv, GarlaVo.Graph.DGV_INDEX.MIN_VALUE) == ""; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
                Assert.Equal("20.0", Cell(dgv, GarlaVo.Graph.DGV_INDEX.MIN_VALUE));
                Assert.Equal("30.5", Cell(dgv, GarlaVo.Graph.DGV_INDEX.MAX_VALUE));
                Assert.Equal("25.2", Cell(dgv, GarlaVo.Graph.DGV_INDEX.AVERAGE_VALUE));
                Assert.Equal("25.0", Cell(dgv, GarlaVo.Graph.DGV_INDEX.VALUE));
                Assert.Equal("A", Cell(dgv, GarlaVo.Graph.DGV_INDEX.DEVICE_LIST));
                Assert.Equal("PV", Cell(dgv, GarlaVo.Graph.DGV_INDEX.CHANEL_LIST));
            }
        }

        [Fact]
        public void DevicePickedInTheNewGridRowAddsOneChannelAndDeletingItsRowRemovesIt()
        {
            var graph = NewGraph();
            var p = graph.MyGraphSystemInfor.MySystemParamater;
            p.AddDevice("B", new List<ChanelInfor> { new ChanelInfor("PV", "C") });
            p.DeviceConnect = 2;
            using (var form = new Form())
            {
                form.Controls.Add(graph);
                form.Show();
                var dgv = (DataGridView)graph.Controls.Find("DataGridView1", true)[0];
                Func<int, DataGridViewCell> device = row => dgv.Rows[row].Cells[GarlaVo.Graph.DGV_INDEX.DEVICE_LIST];
                Action pump = () => { for (int i = 0; i < 5; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); } };
                pump();
                // into the new row and out again: nothing is added
                dgv.CurrentCell = device(1);
                dgv.CurrentCell = device(0);
                pump();
                Assert.Equal(1, p.GraphChanelInforList.Count);
                Assert.Equal(2, dgv.Rows.Count);
                // B picked in the new row
                dgv.CurrentCell = device(1);
                ((ComboBox)dgv.EditingControl).SelectedIndex = 1;
                dgv.CurrentCell = device(0);
                pump();
                // Picking B adds a line on device 1, and the grid grows a fresh new row, making
                // three.
                Assert.Equal(new[] { 0, 1 }, p.GraphChanelInforList.Select(g => g.DeviceSelected));
                Assert.Equal(3, dgv.Rows.Count);
                Assert.Equal("B", Convert.ToString(device(1).Value));
                // the Delete key on B's selected row
                dgv.EndEdit();
                pump();
                dgv.ClearSelection();
                dgv.Rows[1].Selected = true;
                // Invokes DataGridView's non-public ProcessDeleteKey through reflection, as
                // pressing Delete on the selected row would.
                typeof(DataGridView).GetMethod("ProcessDeleteKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(dgv, new object[] { Keys.Delete });
                pump();
                Assert.Equal(new[] { 0 }, p.GraphChanelInforList.Select(g => g.DeviceSelected));
                Assert.Equal(2, dgv.Rows.Count);
            }
        }

        [Fact]
        public void VerifyParameterReportsDevicesOutOfRangeAndTheChartStartsWithNoUnit()
        {
            var p = NewGraph().MyGraphSystemInfor.MySystemParamater;
            // With one device listed, DeviceConnect 2 must fail the check, as must a line on
            // device 1 when only one unit is connected.
            p.DeviceConnect = 2;                        // more than the one unit listed
            Assert.False(p.VerifyParameter(false));
            p.DeviceConnect = 1;
            p.GraphChanelInforList[0].DeviceSelected = 1;   // a unit not connected
            Assert.False(p.VerifyParameter(false));
            // a saved trend line and no unit answering: the Chart tab starts without the line
            var graph = new GarlaVo.Graph();
            graph.MyGraphSystemInfor.MySystemParamater.AddGraphChanel(new GraphChanelInfor());
            using (var form = new Form())
            {
                form.Controls.Add(graph);
                form.Show();
                Application.DoEvents();
                // No unit answers for the saved line, so showing the Chart tab is expected to drop
                // it.
                Assert.Empty(graph.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList);
            }
        }

        [Fact]
        public void AxisLimitPastTheOtherAxisKeepsTheLowAxisBelowTheHighAxis()
        {
            // GraphSystemInfor.xml sets the limits after the axes
            var g = new GraphChanelInfor();     // axis -250 to 1420
            // A high limit below the current low axis is expected to move the low axis down to the
            // limit; the high value then maps to y = 0, the top of 100 pixels.
            g.HighAxisLimit = -300;
            Assert.Equal(-100000.0, g.LowAxis);
            Assert.Equal(-300.0, g.HighAxis);
            Assert.Equal(0, g.GetPenYValue(-300, 100));
            g = new GraphChanelInfor();
            // Symmetrically, a low limit above the high axis is expected to move the high axis up,
            // and the low value maps to y = 100, the bottom.
            g.LowAxisLimit = 2000;
            Assert.Equal(2000.0, g.LowAxis);
            Assert.Equal(100000.0, g.HighAxis);
            Assert.Equal(100, g.GetPenYValue(2000, 100));
        }

        [Fact]
        public void EachTimeModeSelectsItsSpanOfRecords()
        {
            DateTime d = new DateTime(2020, 1, 2);
            // Ten rows from Jan 1 23:00 to Jan 4 01:00 across four day files, one per distinct
            // minute, so sampling drops none. 9.99 h is 09:59:24.
            Log((d.AddHours(-1), "1"), (d.AddHours(9.99), "2"), (d.AddHours(10), "3"), (d.AddHours(11.5), "4"), (d.AddHours(12), "5"),
                (d.AddHours(12.5), "6"), (d.AddHours(23), "7"), (d.AddHours(25), "8"), (d.AddHours(47), "9"), (d.AddHours(49), "10"));
            var graph = NewGraph();
            var chart = graph.MyGraphSystemInfor.MySystemParamater.MyChartInfor;
            // Loads synchronously on the test thread and reports count:min-max for device 0,
            // channel 0.
            Func<string> span = () =>
            {
                graph.readlogdata();
                var m = graph.maxMinData;
                return m.averageCount[0, 0] + ":" + m.minValue[0, 0] + "-" + m.maxValue[0, 0];
            };

            chart.ChartMode = 1;
            chart.HoursModeDay = d;
            chart.HoursModeStart = 10;
            chart.HoursModeEnd = 12;
            // 10:00 to 12:00 keeps the rows at 10:00, 11:30 and 12:00, both bounds inclusive;
            // 09:59:24 and 12:30 fall outside, giving 3 rows from 3 to 5.
            Assert.Equal("3:3-5", span());
            chart.HoursModeStart = 22;
            chart.HoursModeEnd = 2;     // over midnight into the next day's file
            // 22 to 2 runs from 22:00 to 02:00 the next day, keeping 23:00 (7) and the next day's
            // 01:00 (8).
            Assert.Equal("2:7-8", span());

            chart.ChartMode = 2;
            chart.DayModeStart = d;
            chart.DayModeEnd = d.AddDays(1);
            // Day mode from d to d + 1 is expected to cover both whole days: rows 9.99 h through
            // 47 h (values 2 to 9) make eight, while the -1 h and 49 h rows fall outside.
            Assert.Equal("8:2-9", span());
        }
    }
}
