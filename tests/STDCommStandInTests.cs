using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using SolveVik;
using Xunit;

namespace BRISAVIA.Tests
{
    // STDComm against the controller stand-in, which answers only requests whose checksum
    // (sum, LRC or CRC-16) is right, so each round trip also checks the request frame.
    public class STDCommStandInTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
        private readonly STDComm com = new STDComm();
        private readonly string home = Environment.CurrentDirectory;
        private ControllerStandIn sim;

        // Protocol settings as TaskMgr gives them: SelectProtocol, unit 1's address, sub-address,
        // read and write codes.
        private string addr, sub, read, write;

        // "mew" starts no stand-in: the test's own peer answers on COM2.
        private void Open(string protocol)
        {
            if (protocol != "mew")
                sim = new ControllerStandIn(dir, "COM1", protocol, new[] { 1 });
            bool stx = protocol == "stx";
            com.SelectProtocol = Array.IndexOf(new[] { "stx", "mew", "ascii", "rtu" }, protocol);
            (addr, sub, read, write) = stx ? (((char)(0x20 + 1)).ToString(), " ", " ", "P") : ("01", "", "03", "10");
            com.ComMsgCheck = false;
            com.Port = sim?.PortPath ?? "COM2";
            com.BaudRate = "38400";
            com.DataBit = "8";
            com.Parity = Parity.Odd;
            com.StopBit = StopBits.One;
            com.TimeOut = 300;
            Assert.True(com.PortOpen());
        }

        public void Dispose()
        {
            com.PortClose();
            sim?.Dispose();
            Environment.CurrentDirectory = home;
            Directory.Delete(dir, true);
        }

        [Theory]
        [InlineData("rtu")]
        [InlineData("ascii")]
        [InlineData("stx")]
        public void WrittenWordsReadBack(string protocol)
        {
            Open(protocol);
            Assert.NotNull(com.RWcomm(addr, sub, write, "A151", "00FAFFFF", 3, "0002", "04"));
            Assert.Equal(new[] { 250, 65535 }, sim.Get(1, 0xA151, 2));
            if (protocol == "stx")
            {
                Assert.NotNull(com.RWcomm(addr, sub, read, "A152", "", 3, "0001"));
                Assert.Equal("FFFF", com.GetNData(null, 1));
                Assert.NotNull(com.RWcomm(addr, sub, read, "A151", "", 3, "0001"));
                Assert.Equal("00FA", com.GetNData(null, 1));
            }
            else
            {
                Assert.NotNull(com.RWcomm(addr, sub, read, "A151", "", 3, "0002"));
                Assert.Equal("00FA", com.GetNData(null, 1));
                Assert.Equal("FFFF", com.GetNData(null, 2));
            }
        }

        [Theory]
        [InlineData("rtu")]
        [InlineData("ascii")]
        [InlineData("stx")]
        public void BadReplyChecksumGivesEscAndIsRetried(string protocol)
        {
            Open(protocol);
            sim.Set(1, 0x7D, 250);
            sim.Corrupt();
            Assert.Equal("\x1B", com.RWcomm(addr, sub, read, "007D", "", 1, "0001"));
            sim.Corrupt();
            Assert.NotEqual("\x1B", com.RWcomm(addr, sub, read, "007D", "", 2, "0001"));
            Assert.Equal("00FA", com.GetNData(null, 1));
        }

        // After a failed exchange ComCheck closes and reopens the port (odd parity on a pty).
        [Fact]
        public void AbsentUnitGivesNullAndThePortReopens()
        {
            Open("rtu");
            Assert.Null(com.RWcomm("02", "", "03", "007D", "", 2, "0001"));
            Assert.Equal("", com.GetNData());
            com.PortClose();
            Assert.True(com.PortOpen());
            Assert.NotNull(com.RWcomm("01", "", "03", "007D", "", 1, "0001"));
        }

        // With ComMsgCheck off, as TaskMgr sets it, a setting that the driver refuses still stops
        // the open.
        [Fact]
        public void RefusedSettingStopsTheOpen()
        {
            Open("rtu");
            com.BaudRate = "1200";
            Assert.False(com.PortOpen());
        }

        // MEWTOCOL, which the stand-in does not speak: socat's far end takes the 20-character RD
        // request and answers the words 0x1234 and 0x5678 (low byte first), its BCC taken from
        // "%" on, as the request's is.
        [Fact]
        public void MewtocolReplyIsTakenAndItsWordsRead()
        {
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            string reply = "%01$RD34127856";
            File.WriteAllText("reply", reply + reply.Aggregate(0, (x, c) => x ^ c).ToString("X2") + "\r");
            Process.Start("socat", "PTY,raw,echo=0,link=COM2 \"SYSTEM:timeout 10 head -c 20 >/dev/null; cat reply\"");
            for (int i = 0; i < 100 && !File.Exists("COM2"); i++)
                Thread.Sleep(50);
            Open("mew");
            Assert.StartsWith(reply, com.RWcomm("01", "", "RD", "00100", "00101", 1));
            Assert.Equal("1234", com.GetNData(null, 1));
            Assert.Equal("5678", com.GetNData(null, 2));
        }
    }
}
