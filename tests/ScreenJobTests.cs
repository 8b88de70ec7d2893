/*
 * Drives the setting screens through their own controls against one TaskMgr. Each test opens a
 * form, fills grids, boxes or combos found by name, clicks its buttons, and then checks TaskMgr's
 * dictionaries, its status arrays or the XML files the screens write. Answer runs a click while a
 * timer closes or answers the modal boxes and file dialogs that the click opens, and returns how
 * many message boxes it closed. The constructor marks units 1 and 2 as connected before each test,
 * and Dispose deletes the files a test may leave behind.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static BRISAVIA.Tests.Screens;

namespace BRISAVIA.Tests
{
    // The jobs of the screens that work on values already read (names, password, setting files,
    // copy on the screen, alarm history), through their own handlers, with units 1 and 2 connected.
    public class ScreenJobTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test method, so every test starts from a fresh
        /// TaskMgr and its defaults.
        /// </summary>
        private readonly TaskMgr task = new TaskMgr();
        /// <summary>
        /// A unique temp file name, so the save and load test never reads a file left by another
        /// run.
        /// </summary>
        private readonly string dat = Path.Combine(Path.GetTempPath(), "setting-" + Guid.NewGuid().ToString("N") + ".dat");

        public ScreenJobTests()
        {
            // Two units are configured and both are marked connected, so unit 2 can be chosen in
            // the combo and used as a copy target.
            task.OCK.ConnectCnt = 2;
            task.OCK.Com.Protocol = 3;  // Modbus RTU, System.xml's default: items go in blocks
            task.DataConnect[1] = true;
            task.DataConnect[2] = true;
        }

        public void Dispose()
        {
            // written by the name screen and by the alarm history
            File.Delete(Path.Combine(Application.StartupPath, "System.xml"));
            File.Delete(Path.Combine(Application.StartupPath, "AlarmHistory.xml"));
            // File.Delete does nothing when the file is missing, so cleanup also works for tests
            // that never saved.
            File.Delete(dat);
        }

        [Fact]
        public void EditedUnitNameIsStoredAndAnEmptiedOneKept()
        {
            // EqNames is zero-based here: index 1 backs the second grid row, whose emptied cell
            // must leave this name in place.
            task.EqNames[1] = "Press";
            formSettingName form = new formSettingName(task);
            form.Show();
            DataGridView grid = Find<DataGridView>(form, "dataGridView1");
            // The spaces around " Oven " must be trimmed on OK, which the first assert checks.
            grid.Rows[0].Cells[2].Value = " Oven ";
            grid.Rows[1].Cells[2].Value = "";
            Find<Button>(form, "btnOK").PerformClick();
            Assert.Equal(new[] { "Oven", "Press" }, task.EqNames.Take(2));
            // A new SystemXML reads the names back from System.xml, which shows that OK saved them
            // to disk and not only into TaskMgr.
            Assert.Equal(new[] { "Oven", "Press" }, new SystemXML().Paramater.EqNameList);
        }

        [Fact]
        public void PasswordChangesOnlyAfterTheRightCurrentOne()
        {
            formPasswordSet form = new formPasswordSet("old");
            form.Show();
            Find<TextBox>(form, "txtNowPassword").Text = "bad";
            Find<TextBox>(form, "txtNewPassword1").Text = "new";
            Find<TextBox>(form, "txtNewPassword2").Text = "new";
            // A wrong current password raises one message box, which Answer closes and counts, and
            // the held password stays "old".
            Assert.Equal(1, Answer(() => Find<Button>(form, "btnOK").PerformClick()));
            Assert.Equal("old", form.Password);

            Find<TextBox>(form, "txtNowPassword").Text = "old";
            Find<Button>(form, "btnOK").PerformClick();  // shows the new password boxes
            Assert.Equal("old", form.Password);
            Find<Button>(form, "btnOK").PerformClick();
            Assert.Equal("new", form.Password);
        }

        // One unit (unit 2, chosen in the combo) or, in the 95-unit screen, every connected unit.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SettingFileLoadsBackTheSavedValues(bool allUnits)
        {
            string sv1 = Common.GetDicKey(1, 1, 2), sv2 = Common.GetDicKey(2, 1, 2);  // step 1 SV of pattern 3
            // Each unit gets its own value, so the asserts can tell which unit's values came back
            // from the file.
            task.DataRD[sv1] = 1111;
            task.DataRD[sv2] = 2222;
            task.RunItemArr_update();  // as the setting screen's menu does
            using (formSubDisp_LoadSave form = new formSubDisp_LoadSave(task, allUnits))
            {
                form.Show();
                if (!allUnits)
                {
                    // Index 1 selects unit 2, so in the single-unit case only unit 2 is saved and
                    // loaded.
                    Find<ComboBox>(form, "TRS_cmbName").SelectedIndex = 1;
                }
                // Save opens the file dialog, and Choose types the temp path into it. A return of
                // 0 means no message box appeared.
                Assert.Equal(0, Answer(() => Find<Button>(form, "btnSave").PerformClick(), d => Choose(d, dat)));
                // Overwriting both values after the save makes a successful load visible.
                task.DataRD[sv1] = 5;
                task.DataRD[sv2] = 5;
                Assert.Equal(0, Answer(() => Find<Button>(form, "btnLoad").PerformClick(), d => Choose(d, dat)));
            }
            // Loaded values arrive in DataRead, not DataRD, and the unit's status is set to
            // _ReadFile.
            Assert.Equal(2222, task.DataRead[sv2]);
            Assert.Equal(ERDFs._ReadFile, task.RDFStat[2]);
            // In the single-unit case unit 1 is untouched: DataRead holds its default and the
            // status stays _NoneFile. With all units, it gets 1111 back.
            Assert.Equal(allUnits ? 1111 : task.DataDefaut[sv1], task.DataRead[sv1]);
            Assert.Equal(allUnits ? ERDFs._ReadFile : ERDFs._NoneFile, task.RDFStat[1]);
        }

        [Fact]
        public void PatternCopiedOnTheScreenLandsInTheTargetPattern()
        {
            task.DataRD[Common.GetDicKey(1, 1, 0)] = 1234;  // unit 1, pattern 1, step 1 SV
            // Unit 2's own value at pattern index 0, which a copy into pattern index 2 must leave
            // alone.
            task.DataRD[Common.GetDicKey(2, 1, 0)] = 555;
            formSubDisp_File form = new formSubDisp_File(task);
            form.Show();
            Find<Button>(form, "btnPattern").PerformClick();
            // Target index 1 is unit 2 and pattern index 2 is the third pattern, which matches the
            // key checked after the copy.
            Find<ComboBox>(form, "P_cmbChEnd").SelectedIndex = 1;
            Find<ComboBox>(form, "P_cmbPtEnd").SelectedIndex = 2;
            // OK raises exactly one message box, which Answer closes.
            Assert.Equal(1, Answer(() => Find<Button>(form, "btnOKPt").PerformClick()));
            form.Close();
            Assert.Equal(1234, task.DataCopy[Common.GetDicKey(2, 1, 2)]);
            // the target's other patterns keep its own values
            Assert.Equal(555, task.DataCopy[Common.GetDicKey(2, 1, 0)]);
            // The target unit is flagged as holding copied data.
            Assert.Equal(ERDFs._CopyData, task.RDFStat[2]);
        }

        [Fact]
        public void AlarmHistoryIsShownNewestFirstAndClearEmptiesIt()
        {
            // The older record is added first, so the screen has to reverse the order to show
            // "Press" in its first row.
            task.AlarmHistory.Add(new AlarmRecord(DateTime.Now.AddMinutes(-1), "Oven", Properties.Resources.msg127));
            task.AlarmHistory.Add(new AlarmRecord(DateTime.Now, "Press", Properties.Resources.msg135));
            using (formSubDisp_History form = new formSubDisp_History(task))
            {
                form.Show();
                Assert.Equal(new[] { "Press", "Oven" }, new[] { "lblName00", "lblName01" }.Select(n => Find<Label>(form, n).Text));
                Assert.Equal(Properties.Resources.msg135, Find<Label>(form, "lblContent00").Text);

                Find<Button>(form, "btnClear").PerformClick();
                // A fresh AlarmHistory has no record at index 0, so Clear also emptied the stored
                // history.
                Assert.Null(new AlarmHistory()[0]);
                // The label can change after the click returns, so messages are pumped every 20 ms
                // for up to 5 seconds until the first name label is empty.
                for (DateTime end = DateTime.Now.AddSeconds(5); Find<Label>(form, "lblName00").Text != "" && DateTime.Now < end; Thread.Sleep(20))
                {
                    Application.DoEvents();
                }
                Assert.Equal("", Find<Label>(form, "lblName00").Text);
            }
        }
    }
}
