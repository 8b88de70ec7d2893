/*
 * Prints a shown form through TaskMgr.Printset and checks the printed page. A shell script, run
 * once per test, starts a print server in a temporary folder and stops it in Dispose. The address
 * it prints at start goes into CUPS_SERVER, so the print goes to that server. The test then waits
 * for a single job file, checks that it is PostScript, renders it to PNG with ghostscript and
 * looks for a magenta pixel from the panel that fills the form.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BRISAVIA.Tests
{
    // Printset sends the screen to the default printer: here the printer stand-in
    // (stubs/printer.sh), which keeps each job as a PostScript file.
    public class PrintsetTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID per test instance keeps each run's job and output files apart.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "printer-" + Guid.NewGuid().ToString("N"));

        private string Printer(string action)
        {
            // Goes four folders up from the test binary's folder to reach the stubs folder.
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "printer.sh");
            // UseShellExecute must be false for standard output to be redirected and read.
            var psi = new ProcessStartInfo("sh", $"\"{script}\" {action} \"{dir}\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd().Trim();
                p.WaitForExit();
                // A failing start or stop of the script fails the test here.
                Assert.Equal(0, p.ExitCode);
                return output;
            }
        }

        public void Dispose()
        {
            Printer("stop");
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ScreenIsPrinted()
        {
            // The start output is a name=value line, and the part after "=" is the server address.
            string server = Printer("start").Split('=')[1];
            Environment.SetEnvironmentVariable("CUPS_SERVER", server);
            var task = new TaskMgr();
            // The form's only colour is its child control's: the page shows the child, not a blank form.
            using (var form = new Form { Text = "Settings", Width = 400, Height = 300 })
            {
                form.Controls.Add(new Panel { Dock = DockStyle.Fill, BackColor = Color.Magenta });
                // Showing the form creates its window and lays out the docked panel before the
                // print.
                form.Show();
                task.Printset(form);
            }
            string outDir = Path.Combine(dir, "out");
            // Waits at most 100 times 50 ms for a job to appear; Single then requires exactly one.
            for (int i = 0; i < 100 && !Directory.GetFiles(outDir).Any(); i++) Thread.Sleep(50);
            string job = Directory.GetFiles(outDir).Single();
            Thread.Sleep(200);
            Assert.StartsWith("%!PS", File.ReadAllText(job));
            // The page as ghostscript renders it.
            string png = Path.Combine(dir, "page.png");
            // At 20 dpi the bitmap stays small for the pixel scan; -dBATCH and -dNOPAUSE let gs
            // exit after the page without prompting.
            using (var gs = Process.Start(new ProcessStartInfo("gs", $"-q -dSAFER -dBATCH -dNOPAUSE -sDEVICE=png16m -r20 -sOutputFile=\"{png}\" \"{job}\"") { UseShellExecute = false }))
            {
                gs.WaitForExit();
            }
            using (var page = new Bitmap(png))
            {
                // Index i maps to x = i % width and y = i / width, and loose thresholds accept
                // near-magenta colours after rendering.
                Assert.Contains(Enumerable.Range(0, page.Width * page.Height).Select(i => page.GetPixel(i % page.Width, i / page.Width)), c => c.R > 200 && c.G < 60 && c.B > 200);
            }
        }
    }
}
