using System;
using System.Diagnostics;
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
        private readonly string dir = Path.Combine(Path.GetTempPath(), "printer-" + Guid.NewGuid().ToString("N"));

        private string Printer(string action)
        {
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "printer.sh");
            var psi = new ProcessStartInfo("sh", $"\"{script}\" {action} \"{dir}\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd().Trim();
                p.WaitForExit();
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
            string server = Printer("start").Split('=')[1];
            Environment.SetEnvironmentVariable("CUPS_SERVER", server);
            var task = new TaskMgr();
            using (var form = new Form { Text = "Settings", Width = 400, Height = 300 })
            {
                form.Show();
                task.Printset(form);
            }
            string outDir = Path.Combine(dir, "out");
            for (int i = 0; i < 100 && !Directory.GetFiles(outDir).Any(); i++) Thread.Sleep(50);
            string job = Directory.GetFiles(outDir).Single();
            Thread.Sleep(200);
            Assert.StartsWith("%!PS", File.ReadAllText(job));
        }
    }
}
