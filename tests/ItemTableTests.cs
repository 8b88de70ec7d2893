using Xunit;

namespace BRISAVIA.Tests
{
    public class ItemTableTests
    {
        private static string K(ushort nCom, int h = 0)
        {
            return Common.GetDicKey(1, nCom, h);
        }

        // Decimals, limits and units come from DadrPCB1.dat and follow the unit's own input type.
        [Fact]
        public void TextRangeAndUnitFollowTheItemAndTheInputType()
        {
            var task = new TaskMgr();

            // step 1 SV of pattern 2: a sensor input has no decimals, a linear one those of item 89
            task.DataRD[K(1, 1)] = 1234;
            Assert.Equal("1234", task.MakeText(1, 1, 1));
            task.DataRD[K(86)] = 30;
            task.DataRD[K(89)] = 2;
            Assert.Equal("12.34", task.MakeText(1, 1, 1, 0));
            Assert.Equal("", task.MakeUnit(1, 1));

            // its limits are the unit's scale items 88/87
            task.DataRD[K(88)] = -500;
            task.DataRD[K(87)] = 5000;
            RANGE r = task.MakeRange(1, 1, 1, 0);
            Assert.Equal(-500f, r.Lower);
            Assert.Equal(5000f, r.Upper);
            Assert.Equal(2, r.Digit);

            // step time: mm:ss, no value = "--"
            task.DataRD[K(2, 1)] = 754;
            Assert.Equal("12:34", task.MakeText(1, 2, 1));
            task.DataRD[K(2, 1)] = -1;
            Assert.Equal("--", task.MakeText(1, 2, 1));
            Assert.Equal(-1f, task.MakeRange(1, 2, 1, 0).Lower);

            // MV1: fixed one decimal whatever the input
            task.DataRD[K(126)] = -50;
            Assert.Equal("-5.0", task.MakeText(1, 126, 0));
            Assert.Equal(1, task.MakeRange(1, 49, 0, 0).Digit);

            // a combo index item has no unit
            Assert.Equal("", task.MakeUnit(1, 110));
        }

        // Modbus reads and writes run over consecutive registers in blocks; the STX protocol reads one word at a time.
        [Fact]
        public void ItemListsAreBlocksForModbusAndSingleItemsForStx()
        {
            var task = new TaskMgr();
            task.OCK.Com.Protocol = 3;
            var pid = task.GetItemList(EListType._PIDBLK, 0);
            Assert.Equal(10, pid.Count);
            Assert.All(pid, inf => { Assert.Equal(63, inf.nCom); Assert.Equal(5, inf.DataNo); });
            Assert.Equal(9, pid[9].hundredsDigit);

            var all = task.GetItemList(EListType._AllRD, 0);
            Assert.Contains(all, inf => inf.nCom <= 140 && inf.nCom + System.Math.Max(1, (int)inf.DataNo) > 140);
            Assert.DoesNotContain(task.GetItemList(EListType._WRITEALL, 0), inf => inf.nCom <= 140 && inf.nCom + System.Math.Max(1, (int)inf.DataNo) > 140);
            Assert.Contains(all, inf => inf.nCom == 86 && inf.DataNo == 0 && inf.TimeOut == 2000);
            Assert.All(all, inf => Assert.True(inf.DataNo <= Common.BlkAdrCount));

            task.OCK.Com.Protocol = 0;
            Assert.Equal(50, task.GetItemList(EListType._PIDBLK, 0).Count);
            Assert.All(task.GetItemList(EListType._AllRD, 0), inf => Assert.Equal(0, inf.DataNo));
        }
    }
}
