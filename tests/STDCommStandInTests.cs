using System;
using System.IO;
using System.IO.Ports;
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
        private ControllerStandIn sim;

        // Protocol settings as TaskMgr gives them: SelectProtocol, unit 1's address, sub-address,
        // read and write codes.
        private string addr, sub, read, write;

        private void Open(string protocol)
        {
            sim = new ControllerStandIn(dir, "COM1", protocol, new[] { 1 });
            bool stx = protocol == "stx";
            com.SelectProtocol = stx ? 0 : protocol == "ascii" ? 2 : 3;
            (addr, sub, read, write) = stx ? (((char)(0x20 + 1)).ToString(), " ", " ", "P") : ("01", "", "03", "10");
            com.ComMsgCheck = false;
            com.Port = sim.PortPath;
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
    }
}
