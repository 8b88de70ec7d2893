/*
 * Checks that STDComm.PortOpen refuses each bad serial setting and reports a distinct error code
 * through ComEvent.
 */
using System.IO.Ports;
using SolveVik;
using Xunit;

namespace BRISAVIA.Tests
{
    public class STDCommSettingsTests
    {
        // With ComMsgCheck on, PortOpen refuses the first bad setting and names it in ComEvent.
        private static int OpenError(System.Action<STDComm> set)
        {
            // All other settings start valid, so the one changed by set is the only bad one.
            var com = new STDComm { Port = "COM1", BaudRate = "9600", DataBit = "8", Parity = Parity.None, StopBit = StopBits.One, ComMsgCheck = true };
            int code = 0;
            // The last raised code is kept, and it stays 0 if no event fires.
            com.ComEvent += (s, e) => code = e.ErrCode;
            set(com);
            Assert.False(com.PortOpen());
            return code;
        }

        [Fact]
        public void PortOpenRefusesEachBadSettingWithItsCode()
        {
            // A non-COM name and COM257 both give code 3.
            Assert.Equal(3, OpenError(c => c.Port = "LPT1"));
            Assert.Equal(3, OpenError(c => c.Port = "COM257"));
            Assert.Equal(4, OpenError(c => c.BaudRate = "1200"));
            Assert.Equal(6, OpenError(c => c.DataBit = "6"));
            Assert.Equal(5, OpenError(c => c.Parity = Parity.Mark));
            Assert.Equal(7, OpenError(c => c.StopBit = StopBits.None));
        }
    }
}
