using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BRISAVIA.Tests
{
    // The program as Program.Main joins it (TaskMgr, Initialize with the opening screen, formMain)
    // against the controller stand-in with units 1 and 2 of the 3 the System.xml allows.
    public class ProgramStartTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "start-" + Guid.NewGuid().ToString("N"));
        private readonly ControllerStandIn sim;
        private TaskMgr task;

        public ProgramStartTests()
        {
            sim = new ControllerStandIn(dir, "COM1", "rtu", new[] { 1, 2 });
            // Step 1 SV of pattern 1 (item 1) and scale high limit (item 87) off their defaults.
            sim.Set(1, 0xA101, 1234);
            sim.Set(1, 0x0057, 900);
            sim.Set(2, 0x0057, 800);
        }

        public void Dispose()
        {
            task?.EndProc();
            sim.Dispose();
            // written by EndProc
            File.Delete(Path.Combine(Application.StartupPath, "System.xml"));
            Directory.Delete(dir, true);
        }

        // No System.xml: the settings are entered as in the opening screen's first-run panel
        // (its OK also writes the file, left out here). ValueRead 0 reads the settings at start.
        private void Start(int valueRead)
        {
            task = new TaskMgr();
            SystemXML.SystemParamater p = task.SystemXML.Paramater;
            p.MaxConnect = 3;
            p.CommPort = sim.PortPath;
            p.CommProtocol = "Modbus RTU";
            p.CommSpeed = "38400";
            p.CommDatabitParity = "8 odd";
            p.ValueRead = valueRead;
            task._systemXML.bInitSystemFileFlag = false;
            Assert.True(task.Initialize());
        }

        private static void Pump(Func<bool> done)
        {
            for (DateTime end = DateTime.Now.AddSeconds(60); !done() && DateTime.Now < end; Thread.Sleep(20))
            {
                Application.DoEvents();
            }
            Assert.True(done());
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void StartFindsTheUnitsAndReadsTheirSettings()
        {
            Start(0);
            Assert.Equal(new short[] { 1, 2 }, task.RunItemArr);
            Assert.Equal(1234, task.DataRD[Common.GetDicKey(1, 1, 0)]);
            Assert.Equal(900, task.DataRD[Common.GetDicKey(1, 87, 0)]);
            Assert.Equal(800, task.DataRD[Common.GetDicKey(2, 87, 0)]);
            Assert.True(task.ReadStat[2]);
        }

        [Fact]
        public void ClosingTheMainWindowEndsPollingAndClosesThePort()
        {
            Start(1);
            Assert.False(task.ReadStat[1]);
            formMain main = new formMain(task);
            main.Show();
            sim.Set(1, 0x007D, 345);
            Pump(() => task.DataRD[Common.GetDicKey(1, 125, 0)] == 345);

            main.Close();
            // A poll still running would find no answer and mark the unit disconnected.
            Thread.Sleep(1000);
            Assert.True(task.DataConnect[1]);
            Assert.Null(task.PCB1Com.RWcomm("01", "", "03", "007D", "", 1, "0001"));
        }

        [Fact]
        public void CopyWritesTheSourceSettingsIntoTheTarget()
        {
            Start(0);
            formSubDisp_Copy copy = new formSubDisp_Copy(task);
            copy.LoadProc();
            copy.Show();
            Find<ComboBox>(copy, "cmbSource").SelectedIndex = 0;
            Find<CheckedListBox>(copy, "lstTarget").SetItemChecked(1, true);

            // The result is shown in a message box; this closes it.
            int shown = 0;
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    shown++;
                    f.Close();
                }
            };
            closer.Start();
            Find<Button>(copy, "btnOK").PerformClick();
            Pump(() => shown > 0);
            closer.Stop();
            Assert.True(task.MainDispEnable);

            task.ThreadReadStart(2, task.GetItemList(EListType._AllRD, 0), false);
            Pump(() => task.ThreadReadState != EThreadState.Processing);
            Assert.Equal(1234, task.DataRD[Common.GetDicKey(2, 1, 0)]);
            Assert.Equal(900, task.DataRD[Common.GetDicKey(2, 87, 0)]);
        }
    }
}
