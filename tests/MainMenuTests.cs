using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BRISAVIA.Tests
{
    // The start (TaskMgr.Initialize) and formMain's menus as Program.Main joins them, against the
    // controller stand-in with units 1 and 2.
    public class MainMenuTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "menu-" + Guid.NewGuid().ToString("N"));
        private readonly ControllerStandIn sim;
        private TaskMgr task;
        private int shown;

        public MainMenuTests()
        {
            sim = new ControllerStandIn(dir, "COM1", "rtu", new[] { 1, 2 });
        }

        public void Dispose()
        {
            task?.EndProc();
            sim.Dispose();
            // written by the communication condition's OK
            File.Delete(Path.Combine(Application.StartupPath, "System.xml"));
            Directory.Delete(dir, true);
        }

        // Settings as entered in the first-run panel; no settings read at the start.
        private void Start(string port)
        {
            task = new TaskMgr();
            SystemXML.SystemParamater p = task.SystemXML.Paramater;
            p.MaxConnect = 2;
            p.CommPort = port;
            p.CommProtocol = "Modbus RTU";
            p.CommSpeed = "38400";
            p.CommDatabitParity = "8 odd";
            p.ValueRead = 1;
            task._systemXML.bInitSystemFileFlag = false;
            Assert.True(task.Initialize());
        }

        // Counts and closes the message boxes; the opening screen shown by the menu goes to fill,
        // outside the tick (Mono's timer does not tick again while its handler runs).
        private System.Windows.Forms.Timer StartCloser(Action<formOpening> fill = null)
        {
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (!(f is formOpening))
                    {
                        shown++;
                        f.Close();
                    }
                    else if (fill != null)
                    {
                        Action<formOpening> once = fill;
                        fill = null;
                        f.BeginInvoke(once, f);
                    }
                }
            };
            closer.Start();
            return closer;
        }

        [Fact]
        public void ChangedCommunicationConditionIsSavedAndEndsTheProgram()
        {
            Start(sim.PortPath);
            formMain main = new formMain(task);
            main.Show();
            System.Windows.Forms.Timer closer = StartCloser(opening =>
            {
                opening.cmbCommPort.Text = "COM3";
                opening.btnOK.PerformClick();
            });
            main.CommunicationConditionCToolStripMenuItem.PerformClick();
            closer.Stop();

            Assert.Equal(1, shown);
            Assert.Equal("COM3", new SystemXML().Paramater.CommPort);
            Assert.False(main.Visible);
            Assert.False(task.Live);
            Assert.Null(task.PCB1Com.RWcomm("01", "", "03", "007D", "", 1, "0001"));
        }

        [Fact]
        public void APortThatCannotBeOpenedIsReportedOnceAtTheStart()
        {
            System.Windows.Forms.Timer closer = StartCloser();
            Start(Path.Combine(dir, "COM7"));
            // Polling goes on trying the port.
            for (DateTime end = DateTime.Now.AddSeconds(2); DateTime.Now < end; Thread.Sleep(20))
            {
                Application.DoEvents();
            }
            closer.Stop();

            Assert.Equal(1, shown);
            Assert.False(task.ComPortOpen);
        }
    }
}
