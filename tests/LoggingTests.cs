/*
 * Checks that values logged by ThreadLogging into CSV files in the Logging folder beside the test
 * binary come back through the graph's reader. The constructor and Dispose both clear that
 * folder's CSV files and the graph settings file, so each run starts and ends without leftovers.
 * Two records are written directly with past timestamps, and a third comes from the running
 * logging thread; the graph is then set up from the task and its min, max and average are compared
 * with the values the task's own text formatting gives.
 */
using System;
using System.IO;
using System.Linq;
using GarlaVo;
using Xunit;

namespace BRISAVIA.Tests
{
    /// <summary>
    /// Test classes in the same named collection run one after another, so no other class touches
    /// the shared Logging folder while this one runs.
    /// </summary>
    [Collection("Logging folder")]
    public class LoggingTests : IDisposable
    {
        static readonly string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logging");

        public LoggingTests()
        {
            Directory.CreateDirectory(Folder);
            // Running Dispose here removes files left by an earlier run, so the line count below
            // starts from zero.
            Dispose();
        }

        public void Dispose()
        {
            foreach (string f in Directory.GetFiles(Folder, "*.csv")) File.Delete(f);
            File.Delete(Path.Combine(System.Windows.Forms.Application.StartupPath, "GraphSystemInfor.xml"));
        }

        // Three PV records of unit 1 (two written for earlier minutes, one by the running job) come
        // back through the graph's reader with their min/max/average; SV, marked empty (no answer), has no values.
        [Fact]
        public void LoggedValuesAreReadBackByTheGraph()
        {
            var task = new TaskMgr();
            task.RunItemArr.Add(1);
            task.DataConnect[1] = true;
            string pv = Common.GetDicKey(1, 125, 0);
            task.DataEmpty[pv] = false;
            task.DataEmpty[Common.GetDicKey(1, 128, 0)] = true;
            var log = new ThreadLogging(task);
            var values = new double[3];
            DateTime now = DateTime.Now;
            for (int i = 0; i < 3; i++)
            {
                task.DataRD[pv] = (short)(new[] { 200, 305, 250 })[i];
                // The expected value is parsed from MakeText rather than taken from the raw
                // register, so it carries the same scaling the logged text has.
                values[i] = double.Parse(task.MakeText(1, 125, 0), System.Globalization.CultureInfo.InvariantCulture);
                if (i < 2)
                {
                    // For i = 0 and 1 the timestamps are 20 and 10 minutes before now, so these
                    // records fall in earlier minutes than the thread's own.
                    log.LoggingProc(now.AddMinutes(-20 + 10 * i));
                    continue;
                }
                log.ProcStart();
                // Polls at most 50 times, 100 ms apart, until the CSV files hold at least four
                // lines between them.
                for (int n = 0; n < 50 && Directory.GetFiles(Folder, "*.csv").Sum(f => File.ReadAllLines(f).Length) < 4; n++)
                    System.Threading.Thread.Sleep(100);
                // The thread is stopped only after that wait, so the third record is on disk
                // before the graph reads.
                log.ProcEnd();
            }

            var graph = new GarlaVo.Graph();
            ThreadLogging.GraphSetup(task, graph);
            var line = new GraphChanelInfor();
            graph.MyGraphSystemInfor.MySystemParamater.AddGraphChanel(line);
            var sv = new GraphChanelInfor { ChanelSelected = 1 };
            graph.MyGraphSystemInfor.MySystemParamater.AddGraphChanel(sv);
            graph.readlogdata();
            var m = graph.maxMinData;
            Assert.Equal(3, m.averageCount[0, 0]);
            Assert.Equal(values.Min(), m.minValue[0, 0]);
            Assert.Equal(values.Max(), m.maxValue[0, 0]);
            Assert.Equal(values.Average(), m.averagevalue[0, 0], 6);
            // The SV channel is present on the graph's axis, yet no record gave it a value,
            // because its item was marked empty.
            Assert.True(m.valueAxist[0, 1]);
            Assert.Equal(0, m.averageCount[0, 1]);
        }
    }
}
