/*
 * Runs TaskMgr's communication for RTU, ASCII and STX against sim, whose PortPath is used as the
 * COM port and whose registers the tests read and set directly. Each test must call Start first:
 * it builds sim with the unit numbers that answer, writes matching port settings into TaskMgr's
 * SystemXML parameters and opens the port. Tests then call Sendcomm directly or start the polling
 * thread, and check both sides: sim's registers on one side, and TaskMgr's DataRD, flags and alarm
 * history on the other. Yes answers confirmations, WaitFor absorbs the polling thread's delay, and
 * Dispose ends TaskMgr, disposes sim and deletes the folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace BRISAVIA.Tests
{
    // TaskMgr with its ComCheck and STDComm, set up from System.xml's settings, against the
    // controller stand-in.
    public class TaskMgrStandInTests : IDisposable
    {
        /// <summary>
        /// A unique folder per test instance, handed to sim and deleted recursively in Dispose.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "core-" + Guid.NewGuid().ToString("N"));
        private ControllerStandIn sim;
        private TaskMgr task;

        /// <summary>
        /// units lists the unit numbers sim answers for; maxConnect becomes the MaxConnect setting.
        /// </summary>
        private void Start(string protocol, int maxConnect, params int[] units)
        {
            sim = new ControllerStandIn(dir, "COM1", protocol, units);
            task = new TaskMgr();
            var p = task.SystemXML.Paramater;
            p.CommPort = sim.PortPath;
            // Only "rtu" and "ascii" map to the Modbus names; any other string, such as "stx",
            // selects STX.
            p.CommProtocol = protocol == "rtu" ? "Modbus RTU" : protocol == "ascii" ? "Modbus ASCII" : "STX";
            p.CommSpeed = "38400";
            p.CommDatabitParity = "8 odd";
            p.MaxConnect = maxConnect;
            // The test fails here, before any exchange, if the port cannot be opened.
            Assert.True(task.ComOpen());
        }

        public void Dispose()
        {
            // The null checks cover a Start that threw before task or sim was set, and the alarm
            // tests that end task themselves and set it to null.
            task?.EndProc();
            sim?.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Short form of the dictionary key; h defaults to 0.
        /// </summary>
        private static string K(int eq, ushort nCom, int h = 0)
        {
            return Common.GetDicKey(eq, nCom, h);
        }

        [Theory]
        [InlineData("rtu")]
        [InlineData("stx")]
        public void ConnectChkFindsExactlyTheAnsweringUnits(string protocol)
        {
            // With MaxConnect 4, sim answers as units 1 and 3, while unit 2 stays silent.
            Start(protocol, 4, 1, 3);
            // ConnectChk reads unit 3's register 0x7D into item 125, as the last assert shows.
            sim.Set(3, 0x7D, 250);
            Assert.True(task.Sendcomm.ConnectChk());
            // RunItemArr lists only the units that answered, here in ascending order.
            Assert.Equal(new short[] { 1, 3 }, task.RunItemArr.ToArray());
            Assert.False(task.DataConnect[2]);
            // The silent unit's item is flagged empty instead of receiving a value.
            Assert.True(task.DataEmpty[K(2, 125)]);
            Assert.Equal(250, task.DataRD[K(3, 125)]);
        }

        // ComErrMk sorts each reply: good, exception/NAK (with its code), none.
        [Theory]
        [InlineData("rtu")]
        [InlineData("ascii")]
        [InlineData("stx")]
        public void RepliesAreClassified(string protocol)
        {
            Start(protocol, 2, 1);
            Assert.Equal(Ecst._OK, task.Sendcomm.OneItemRead(1, 125, 0, 0));
            if (protocol == "stx")
                Assert.Equal(Ecst._OutRange, task.Sendcomm.OneItemWrite(1, 112, 0, 0, "123", false));  // data not whole words
            else
                Assert.Equal(Ecst._OutRange, task.Sendcomm.OneItemRead(1, 125, 0, 200));               // more words than a frame holds
            // sim does not serve unit 2, so the read ends as no response and sets both the global
            // and the per-unit error flags.
            Assert.Equal(Ecst._NonRespon, task.Sendcomm.OneItemRead(2, 125, 0, 0));
            Assert.True(task.ReadError);
            Assert.True(task.ComunicationError[2]);
        }

        // A setting of pattern 3 goes to pattern 3's register and comes back into DataRD.
        [Theory]
        [InlineData("rtu")]
        [InlineData("stx")]
        public void WrittenSettingIsReadBack(string protocol)
        {
            Start(protocol, 1, 1);
            // The hex text "00FA" is 250, written to item 4 at pattern index 2.
            Assert.Equal(Ecst._OK, task.Sendcomm.OneItemWrite(1, 4, 2, 0, "00FA", true));
            // The value reached sim's register 0xA304.
            Assert.Equal(250, sim.Get(1, 0xA304)[0]);
            Assert.Equal(250, task.DataRD[K(1, 4, 2)]);
            // Pattern index 1 of the same item stays 0, so only the chosen pattern was written.
            Assert.Equal(0, task.DataRD[K(1, 4, 1)]);

            // Changing the register directly and reading again shows that the read path fills
            // DataRD, not just an echo of the write.
            sim.Set(1, 0xA304, 300);
            Assert.Equal(Ecst._OK, task.Sendcomm.OneItemRead(1, 4, 2, 0));
            Assert.Equal(300, task.DataRD[K(1, 4, 2)]);
        }

        // With SyncRunStart RUN and STOP go to every connected unit, else only to the one given.
        [Fact]
        public void RunWithSyncRunStartReachesEveryConnectedUnit()
        {
            // Units 1, 2 and 4 answer, and ConnectChk must run first so that TaskMgr knows which
            // units are connected.
            Start("rtu", 4, 1, 2, 4);
            task.Sendcomm.ConnectChk();
            task.SystemXML.Paramater.SyncRunStart = true;
            // RUN is pressed for unit 1 only, yet with SyncRunStart register 0x78 becomes 1 on all
            // three units.
            Yes(() => task.RUNButtonProc(1));
            foreach (int eq in new[] { 1, 2, 4 })
            {
                Assert.Equal(1, sim.Get(eq, 0x78)[0]);
                Assert.True(task.Mon3_StateFlag[eq].BitONCheck(TaskMgr.MON_RUNSTOP_RUN));
            }

            task.SystemXML.Paramater.SyncRunStart = false;
            Yes(() => task.STOPButtonProc(2));
            // Without SyncRunStart, STOP for unit 2 sets only that unit's 0x78 to 0, and units 1
            // and 4 keep 1.
            Assert.Equal(new[] { 1, 0, 1 }, new[] { 1, 2, 4 }.Select(eq => sim.Get(eq, 0x78)[0]).ToArray());
            Assert.False(task.Mon3_StateFlag[2].BitONCheck(TaskMgr.MON_RUNSTOP_RUN));
        }

        // HOLD toggles on the unit's own hold bit; AT starts, and cancels while it runs.
        [Fact]
        public void HoldAndAtToggleByTheUnitsState()
        {
            Start("rtu", 1, 1);
            Yes(() => task.RUNButtonProc(1));
            // HOLD is pressed after RUN: the first press sets the DH bit and the second clears it.
            Yes(() => task.HOLDButtonProc(1));
            Assert.True(task.Mon3_StateFlag[1].BitONCheck(TaskMgr.MON_RUNSTOP_DH));
            Yes(() => task.HOLDButtonProc(1));
            Assert.False(task.Mon3_StateFlag[1].BitONCheck(TaskMgr.MON_RUNSTOP_DH));

            // The first AT press makes ATProhibition report true; the second cancels, leaving
            // register 0x79 at 0.
            Yes(() => task.ATButtonProc(1));
            Assert.True(task.ATProhibition(1, false));
            Yes(() => task.ATButtonProc(1));
            Assert.Equal(0, sim.Get(1, 0x79)[0]);
            Assert.False(task.ATProhibition(1, false));
        }

        // A settings read (with its progress screen) fills DataRD from the unit; the polling, held
        // off meanwhile, goes on afterwards.
        [Fact]
        public void SettingsReadWhilePollingGetsTheUnitsValues()
        {
            Start("rtu", 1, 1);
            // By the asserts, register 0xA501 lands in item 1 at pattern index 4, 0x0057 in item
            // 87 and 0x0077 in item 119.
            sim.Set(1, 0xA501, 777);
            sim.Set(1, 0x0057, 900);
            sim.Set(1, 0x0077, 3);
            task.Sendcomm.ConnectChk();
            // Polling is already running when the thread read starts, so the read has to run
            // alongside it and polling must carry on afterwards.
            task.StartRegularReading();
            task.ThreadReadStart(1, task.GetItemList(EListType._OnlineRD, 0), true);
            // The read gets up to 600 checks, 50 ms apart, to reach the End state.
            Assert.True(WaitFor(() => task.ThreadReadState == EThreadState.End, 600));
            Assert.Equal(777, task.DataRD[K(1, 1, 4)]);
            Assert.Equal(900, task.DataRD[K(1, 87)]);
            Assert.Equal(3, task.DataRD[K(1, 119)]);
            // A new value in register 0x7D showing up in item 125 proves that polling resumed
            // after the read.
            sim.Set(1, 0x7D, 321);
            Assert.True(WaitFor(() => task.DataRD[K(1, 125)] == 321));
        }

        // An exchange made on a background thread, as the polling thread makes it, pumps no
        // messages: under Mono that pump takes the UI thread's X events, and a scroll waits for ever.
        [Fact]
        public void ExchangeOnABackgroundThreadPumpsNoMessages()
        {
            Start("rtu", 1, 1);
            bool pumped = false;
            Ecst read = Ecst._Init;
            var poll = new Thread(() =>
            {
                var control = new System.Windows.Forms.Control();
                // Reading Handle creates the control on this thread, so the BeginInvoke below is
                // queued to this thread and runs only if something pumps its messages.
                _ = control.Handle;
                control.BeginInvoke((Action)(() => pumped = true));
                read = task.Sendcomm.OneItemRead(1, 125, 0, 0);
                control.Dispose();
            }) { IsBackground = true };
            poll.Start();
            poll.Join();
            Assert.Equal(Ecst._OK, read);
            // pumped is still false after Join, so the read pumped no messages on this thread.
            Assert.False(pumped);
        }

        // The polling thread records each change of a unit's alarm bits in the alarm history.
        [Fact]
        public void PollingRecordsAlarmsTheUnitRaises()
        {
            string xml = Path.Combine(System.Windows.Forms.Application.StartupPath, "AlarmHistory.xml");
            // Records whether AlarmHistory.xml already existed, so the finally block deletes only
            // a file this test created.
            bool hadXml = File.Exists(xml);
            try
            {
                Start("rtu", 2, 2);
                // Only unit 2 answers, and EqNames[1] is the name its alarm records must carry.
                task.EqNames[1] = "Oven";
                task.Sendcomm.ConnectChk();
                task.StartRegularReading();
                // Setting MON_EVT2 must record msg127; clearing it while keeping MON_MVOUT1 must
                // then record msg135.
                sim.Set(2, 0x87, TaskMgr.MON_EVT2 | TaskMgr.MON_MVOUT1);
                Assert.True(WaitFor(() => task.AlarmHistory[0]?.Content == Properties.Resources.msg127));
                Assert.Equal("Oven", task.AlarmHistory[0].EqName);
                sim.Set(2, 0x87, TaskMgr.MON_MVOUT1);
                Assert.True(WaitFor(() => task.AlarmHistory[0]?.Content == Properties.Resources.msg135));
                // The earlier record moves to index 1, so the newest entry is always at index 0.
                Assert.Equal(Properties.Resources.msg127, task.AlarmHistory[1].Content);
            }
            finally
            {
                task?.EndProc();
                // task is ended and set to null here, so Dispose does not end it again.
                task = null;
                if (!hadXml) File.Delete(xml);
            }
        }

        // When auto-tuning ends the PID blocks are read again; a change made at the unit's keys
        // marks its settings as unread. Both go into the history.
        [Fact]
        public void PollingNoticesAtEndAndKeyOperation()
        {
            string xml = Path.Combine(System.Windows.Forms.Application.StartupPath, "AlarmHistory.xml");
            bool hadXml = File.Exists(xml);
            try
            {
                Start("rtu", 1, 1);
                task.Sendcomm.ConnectChk();
                // Marks the unit as loaded from a file and read, so the later change has state to
                // reset.
                task.RDFStat[1] = ERDFs._PCB1File;
                task.ReadStat[1] = true;
                task.StartRegularReading();
                // RUN together with the HOLD bit makes ATProhibition report true.
                sim.Set(1, 0x88, TaskMgr.MON_RUNSTOP_RUN | TaskMgr.MON_RUNSTOP_HOLD);
                Assert.True(WaitFor(() => task.ATProhibition(1, false)));
                // The new value is placed before the HOLD bit drops. It must then be read into
                // item 63 at pattern index 3, and msg142 recorded.
                sim.Set(1, 0xA43F, 55);
                sim.Set(1, 0x88, TaskMgr.MON_RUNSTOP_RUN);
                Assert.True(WaitFor(() => task.AlarmHistory[0]?.Content == Properties.Resources.msg142));
                Assert.Equal(55, task.DataRD[K(1, 63, 3)]);

                // Setting 0x0080 in register 0x87 must record msg141, clear ReadStat and return
                // RDFStat to _NoneFile.
                sim.Set(1, 0x87, 0x0080);
                Assert.True(WaitFor(() => task.AlarmHistory[0]?.Content == Properties.Resources.msg141));
                Assert.False(task.ReadStat[1]);
                Assert.Equal(ERDFs._NoneFile, task.RDFStat[1]);
            }
            finally
            {
                task?.EndProc();
                task = null;
                if (!hadXml) File.Delete(xml);
            }
        }

        private static bool WaitFor(Func<bool> done, int times = 100)
        {
            // Checks every 50 ms for up to times tries (100 by default, about 5 s).
            for (int i = 0; i < times && !done(); i++) Thread.Sleep(50);
            // One last check, so a condition met during the final sleep still counts.
            return done();
        }

        // Answers the program's confirmation with Yes.
        private static void Yes(Action act)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            // Setting DialogResult on a modal form closes it. The ticks run inside the dialog's
            // message loop, because act runs on this thread.
            timer.Tick += (o, e) =>
            {
                foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                    f.DialogResult = System.Windows.Forms.DialogResult.Yes;
            };
            timer.Start();
            // Disposing the timer after act stops it from answering any later dialog.
            try { act(); } finally { timer.Dispose(); }
        }
    }
}
