using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

// STDComm keeps its port settings and buffers in static fields, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRISAVIA.Tests
{
    /// <summary>
    /// Runs the controller stand-in (stubs/controllers.py) for a test: a pty link named <c>port</c>
    /// in <c>folder</c> with units that answer in <c>protocol</c> ("rtu", "ascii" or "stx").
    /// Registers are the 16-bit codes of Com_Kmk (e.g. 0x7D for item 125). While it runs, the
    /// working folder is <c>folder</c>, as the program's is in the README's start, since STDComm
    /// opens only COMn names. Dispose stops it and goes back to the folder before.
    /// </summary>
    public sealed class ControllerStandIn : IDisposable
    {
        private static readonly string Script = Path.Combine(FindStubs(), "controllers.py");
        private readonly string folder, port, home = Environment.CurrentDirectory;

        /// <summary>The port setting that opens the link.</summary>
        public string PortPath => port;

        /// <param name="options">further options of controllers.py, e.g. "--at-seconds 0.5 --seed f.json"</param>
        public ControllerStandIn(string folder, string port, string protocol, int[] units, string options = "")
        {
            this.folder = folder;
            this.port = port;
            Run($"start --protocol {protocol} --units {string.Join(",", units)} {options}");
            Environment.CurrentDirectory = folder;
        }

        public void Set(int unit, int register, params int[] values) =>
            Control($"set {unit} {register:X4} {string.Join(" ", values)}");

        public int[] Get(int unit, int register, int count = 1) =>
            Control($"get {unit} {register:X4} {count}").Split(' ').Select(int.Parse).ToArray();

        /// <summary>Spoils the checksum of the next <c>count</c> replies.</summary>
        public void Corrupt(int count = 1) => Control($"corrupt {count}");

        /// <summary>Any control command (see controllers.py), e.g. "units 1,3" or "dump"; returns the answer.</summary>
        public string Control(string command) => Run("ctl -- " + command);

        public void Dispose()
        {
            Run("stop");
            Environment.CurrentDirectory = home;
        }

        private string Run(string args)
        {
            var psi = new ProcessStartInfo("python3", $"\"{Script}\" --dir \"{folder}\" --port \"{port}\" {args}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (var p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd().Trim();
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new InvalidOperationException($"controllers.py {args}: {output} {error}");
                return output;
            }
        }

        private static string FindStubs()
        {
            for (var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, "stubs", "controllers.py")))
                    return Path.Combine(d.FullName, "stubs");
            throw new DirectoryNotFoundException("stubs/controllers.py");
        }
    }
}
