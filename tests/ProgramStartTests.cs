using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static BRISAVIA.Tests.Screens;

namespace BRISAVIA.Tests
{
    // The program as Program.Main joins it (TaskMgr, Initialize with the opening screen, formMain,
    // its menus and the screens it opens) against the controller stand-in with units 1 and 2 of
    // the 3 the System.xml allows.
    public class ProgramStartTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "start-" + Guid.NewGuid().ToString("N"));
        private readonly ControllerStandIn sim;
        private TaskMgr task;
        private bool imagesCopied;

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
            // written by EndProc and by the communication condition's OK
            File.Delete(Path.Combine(Application.StartupPath, "System.xml"));
            if (imagesCopied) Directory.Delete(Path.Combine(Application.StartupPath, "Image"), true);
            Directory.Delete(dir, true);
        }

        // No System.xml: the settings are entered as in the opening screen's first-run panel
        // (its OK also writes the file, left out here). ValueRead 0 reads the settings at start.
        private void Start(int valueRead, string port = null)
        {
            task = new TaskMgr();
            SystemXML.SystemParamater p = task.SystemXML.Paramater;
            p.MaxConnect = 3;
            p.CommPort = port ?? sim.PortPath;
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

            // The result is shown in a message box, in the tick that unlocks the main screen.
            Assert.Equal(1, Answer(() =>
            {
                Find<Button>(copy, "btnOK").PerformClick();
                Pump(() => task.MainDispEnable);
            }));

            task.ThreadReadStart(2, task.GetItemList(EListType._AllRD, 0), false);
            Pump(() => task.ThreadReadState != EThreadState.Processing);
            Assert.Equal(1234, task.DataRD[Common.GetDicKey(2, 1, 0)]);
            Assert.Equal(900, task.DataRD[Common.GetDicKey(2, 87, 0)]);
        }

        // The keypad's keys, e.g. "1", "2", "Ok" (buttons cmd1, cmd2, cmdOk).
        private static void Keys(Form pad, params string[] keys)
        {
            foreach (string key in keys)
            {
                Click(Find<Button>(pad, "cmd" + key));
            }
        }

        // As formMain's Setting menu opens it. formSubDisp_Set_New loads its button images from
        // Image\ beside the executable, which under dotnet test is the test host's folder.
        private formSubDisp_Set_New OpenSettingScreen()
        {
            string images = Path.Combine(Application.StartupPath, "Image");
            if (!Directory.Exists(images))
            {
                imagesCopied = true;
                Directory.CreateDirectory(images);
                foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Image")))
                    File.Copy(f, Path.Combine(images, Path.GetFileName(f)));
            }
            var screen = new formSubDisp_Set_New(task);
            task.SubDispUpdateReq = true;
            screen.LoadProc();
            screen.Show();
            return screen;
        }

        // Pattern 2 picked in the list is shown, and its wait value entered on the keypad goes to
        // pattern 2's register.
        [Fact]
        public void PickedPatternIsShownAndItsWaitValueReachesItsRegister()
        {
            sim.Set(1, 0xA201, 432);
            Start(0);
            formSubDisp_Set_New screen = OpenSettingScreen();
            DataGridView grid = Find<DataGridView>(screen, "gridViewPT1");
            Find<ComboBox>(screen, "PT_cmbPTN").SelectedIndex = 1;
            Pump(() => (string)grid[0, 0].Value == task.MakeText(1, 1, 1, 0));
            Assert.Equal(2, task.SetPatternNo);

            Answer(() => Click(Find<Label>(screen, "PT_Wait")), pad => Keys(pad, "2", "5", "Ok"));
            Assert.Equal(25, sim.Get(1, 0xA244)[0]);
            Assert.Equal(0, sim.Get(1, 0xA144)[0]);
            screen.EndFlag = true;
            screen.Close();
        }

        // Step 1's time 12:34 typed on the keypad's keys over its "--" (no time set), minutes then
        // seconds, confirmed with Return, is 754 seconds.
        [Fact]
        public void TimeEnteredOnTheKeypadGivesItsSeconds()
        {
            Start(0);
            formSubDisp_Set_New screen = OpenSettingScreen();
            Answer(() => Click(Find<DataGridView>(screen, "gridViewPT1"), "OnCellClick", new DataGridViewCellEventArgs(0, 1)), pad =>
            {
                Click(Find<TextBox>(pad, "txtMin"));
                Keys(pad, "1", "2");
                Click(Find<TextBox>(pad, "txtSec"));
                Keys(pad, "3", "4");
                Click(Find<TextBox>(pad, "txtSec"), "OnKeyPress", new KeyPressEventArgs('\r'));
            });
            Assert.Equal(754, sim.Get(1, 0xA102)[0]);
            screen.EndFlag = true;
            screen.Close();
        }

        // File values with a step wait outside the wait list fail to show (one message), and the
        // live values come back into DataRD all the same. A resize lays the screen out again: the
        // docked menu spans the window.
        [Fact]
        public void SettingScreenKeepsTheLiveValuesAfterAFailedShowAndFollowsAResize()
        {
            Start(1);
            string sv = Common.GetDicKey(1, 1, 0);
            task.DataRD[sv] = 1234;
            task.DataRead[sv] = 5;
            task.DataRead[Common.GetDicKey(1, 69, 0)] = 2;
            task.RDFStat[1] = ERDFs._ReadFile;
            formSubDisp_Set_New screen = null;
            Assert.Equal(1, Answer(() => screen = OpenSettingScreen()));
            Assert.Equal(1234, task.DataRD[sv]);

            screen.Size = new Size(screen.Width + 200, screen.Height + 100);
            Assert.Equal(screen.ClientSize.Width, Find<MenuStrip>(screen, "MenuStrip1").Width);
            screen.EndFlag = true;
            screen.Close();
        }

        // A send of file values cancelled on its progress screen is reported, and the unit is not
        // taken as holding them.
        [Fact]
        public void SendCancelledMidwayIsNotTakenAsWritten()
        {
            Start(1);
            task.OCK.SubSelectEqNo = 1;
            task.RDFStat[1] = ERDFs._ReadFile;
            var send = new formSubDisp_TRS(task);
            send.Show();
            Assert.Equal(1, Answer(() =>
            {
                Find<Button>(send, "btnSend").PerformClick();
                formReadDisp progress = null;
                Pump(() => (progress = Application.OpenForms.OfType<formReadDisp>().FirstOrDefault()) != null);
                progress.BeginInvoke((Action)progress.Close);
                Pump(() => task.MainDispEnable);
            }));
            Assert.Equal(ERDFs._ReadFile, task.RDFStat[1]);
            Assert.False(task.ReadStat[1]);
            send.EndFlag = true;
            send.Close();
        }

        // Units 1 and 2 answer, unit 3 does not: only unit 3's name is in the no-data red.
        [Fact]
        public void MultiTabMarksOnlyTheSilentUnitsName()
        {
            Start(1);
            var main = new formMain(task);
            main.Show();
            DataGridView grid = Find<DataGridView>(Find<tabMultiChannel>(main, "tabMultiChannel1"), "dataGridView1");
            sim.Set(1, 0x007D, 345);
            Pump(() => task.DataRD[Common.GetDicKey(1, 125, 0)] == 345 && Equals(grid[4, 0].Value, task.MakeText(1, 125, 0)));
            Assert.Equal(Color.Red, grid[1, 2].Style.BackColor);
            Assert.NotEqual(Color.Red, grid[1, 0].Style.BackColor);
            Assert.NotEqual(Color.Red, grid[1, 1].Style.BackColor);
            main.Close();
        }

        // A file that is no setting file is refused, and a save afterwards still starts with the
        // program's own version line.
        [Fact]
        public void RefusedFileLeavesTheSavedVersionLine()
        {
            Start(1);
            var files = new formSubDisp_LoadSave(task, true);
            files.LoadProc();
            files.Show();
            string other = Path.Combine(dir, "other.dat"), saved = Path.Combine(dir, "saved.dat");
            File.WriteAllLines(other, new[] { "some other file", "1," });
            Answer(() => Find<Button>(files, "btnLoad").PerformClick(), d => Choose(d, other));
            Answer(() => Find<Button>(files, "btnSave").PerformClick(), d => Choose(d, saved));
            Assert.NotEqual(ERDFs._ReadFile, task.RDFStat[1]);
            Assert.Equal("BRISAVIA " + Common.GetAssemblyVersion(), File.ReadLines(saved).First());
            files.EndFlag = true;
            files.Close();
        }

        [Fact]
        public void ChangedCommunicationConditionIsSavedAndEndsTheProgram()
        {
            Start(1);
            formMain main = new formMain(task);
            main.Show();
            Assert.Equal(1, Answer(() => main.CommunicationConditionCToolStripMenuItem.PerformClick(), d =>
            {
                formOpening opening = (formOpening)d;
                opening.cmbCommPort.Text = "COM3";
                opening.btnOK.PerformClick();
            }));

            Assert.Equal("COM3", new SystemXML().Paramater.CommPort);
            Assert.False(main.Visible);
            Assert.False(task.Live);
            Assert.Null(task.PCB1Com.RWcomm("01", "", "03", "007D", "", 1, "0001"));
        }

        [Fact]
        public void APortThatCannotBeOpenedIsReportedOnceAtTheStart()
        {
            Assert.Equal(1, Answer(() =>
            {
                Start(1, "COM7");
                // Polling goes on trying the port.
                DateTime end = DateTime.Now.AddSeconds(2);
                Pump(() => DateTime.Now >= end);
            }));
            Assert.False(task.ComPortOpen);
        }
    }
}
