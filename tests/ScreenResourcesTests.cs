using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRISAVIA.Tests
{
    public class ScreenResourcesTests
    {
        private static Control Find(Control screen, string name)
        {
            return screen.Controls.Find(name, true).Single();
        }

        // No two visible controls of one container cover each other.
        private static void AssertLaidOut(Control parent)
        {
            var shown = parent.Controls.Cast<Control>().Where(c => c.Visible).ToList();
            foreach (Control c in shown)
            {
                foreach (Control d in shown.Where(d => d != c && !(d is StatusStrip)))
                    Assert.False(c.Bounds.IntersectsWith(d.Bounds), parent.Name + ": " + c.Name + " / " + d.Name);
                AssertLaidOut(c);
            }
        }

        // Every screen builds its controls from its own resx and Properties.Resources; the layout,
        // the combo items and the initial visibility that the code relies on come from there.
        // (formSubDisp_Set_New is left out: it loads Image\*.gif from Application.StartupPath,
        // which under dotnet test is the test host's folder, not the build output.)
        [Fact]
        public void EveryScreenOpensLaidOutFromItsResources()
        {
            var task = new TaskMgr();
            task.OCK.ConnectCnt = 1;
            task.DataConnect[1] = true;
            task.RunItemArr_update();
            task.OCK.MainSelectEqNo = 1;
            task.OCK.SubSelectEqNo = 1;

            var single = new tabSingleChannel();
            single.InitializeProc(task);
            single.LoadProc();
            var multi = new tabMultiChannel();
            multi.InitializeProc(task);
            multi.LoadProc();
            Control[] screens =
            {
                new formOpening(task), new formPasswordSet(string.Empty), new formSelectWait(task),
                new formSettingDisp(task) { EqNo = 1, nCom = 1 }, new formSubDisp_File(task),
                new formSubDisp_History(task), new formSubDisp_LoadSave(task, false), new formSubDisp_TRS(task),
                single, multi, new uctPTNGuide(),
            };
            // formOpening's Load shows any exception in a message box, so its images are checked first.
            Assert.Equal(new Size(16, 16), Properties.Resources.icon_main_png.Size);
            Assert.NotNull(Properties.Resources.Open);
            foreach (Control screen in screens)
            {
                Form form = screen as Form ?? new Form { Controls = { screen } };
                form.Show();
                AssertLaidOut(screen);
            }

            // System.xml's defaults are items of formOpening's lists (DropDownList keeps only items).
            var opening = screens[0];
            Assert.Equal("COM1", Find(opening, "cmbCommPort").Text);
            Assert.Equal("Modbus RTU", Find(opening, "cmbCommProtocol").Text);
            Assert.Equal("38400", Find(opening, "cmbCommSpeed").Text);
            Assert.Equal("8 odd", Find(opening, "cmbCommDatabitParity").Text);
            // The new-password boxes start hidden: the first OK only reveals them.
            Assert.True(Find(screens[1], "txtNowPassword").Visible);
            Assert.False(Find(screens[1], "txtNewPassword1").Visible);
            Assert.Equal(15, ((TableLayoutPanel)Find(screens[5], "tlpHistoryView")).RowCount);

            // formSubDisp_Set_New loads these from the Image folder next to the executable.
            foreach (string name in new[] { "Alarm", "Input", "output", "transmission", "Other", "pid" })
            {
                new Bitmap(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Image", name + "GIF.gif")).Dispose();
                new Bitmap(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Image", name + "PNG.png")).Dispose();
            }

            foreach (Control screen in screens)
                (screen as Form ?? screen.FindForm()).Dispose();
        }
    }
}
