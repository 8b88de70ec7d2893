using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BRISAVIA.Tests
{
    // The screens as a user works them: controls by name, clicks, and the modal screens a click opens.
    internal static class Screens
    {
        public static T Find<T>(Control screen, string name) where T : Control
        {
            return (T)screen.Controls.Find(name, true).Single();
        }

        // A mouse click: the focus moves to the control, then its click handlers run.
        public static void Click(Control c, string onClick = "OnClick", EventArgs e = null)
        {
            c.Focus();
            c.GetType().GetMethod(onClick, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e ?? EventArgs.Empty });
        }

        // Runs act; the first modal screen it opens goes to answer, outside the tick (Mono's timer
        // does not tick again while its own handler runs, and the answer may wait in a message
        // box). Any other modal screen (a message box) is closed and counted, and the answered
        // screen is closed if its answer left it open. Returns the count.
        public static int Answer(Action act, Action<Form> answer = null)
        {
            Form answering = null;
            bool answered = false;
            int closed = 0;
            Exception failed = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (o, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (answer != null && answering == null)
                    {
                        answering = f;
                        f.BeginInvoke((Action)(() =>
                        {
                            try { answer(f); } catch (Exception ex) { failed = ex; } finally { answered = true; }
                        }));
                    }
                    else if (f != answering)
                    {
                        closed++;
                        f.Close();
                    }
                    else if (answered)
                    {
                        f.Close();
                    }
                }
            };
            timer.Start();
            try { act(); } finally { timer.Dispose(); }
            if (failed != null) throw failed;
            Assert.True(answer == null || answered);
            return closed;
        }

        // Types the path into Mono's file dialog (its one editable combo is the file name box) and
        // presses its Open/Save button.
        public static void Choose(Form dialog, string path)
        {
            dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            ((Button)dialog.AcceptButton).PerformClick();
        }
    }
}
