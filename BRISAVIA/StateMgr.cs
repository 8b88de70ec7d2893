/*
 * Keeps a 32-bit integer of flag bits that callers set, clear and test with masks. IntData reads
 * or replaces the whole value at once.
 */
namespace BRISAVIA
{
    public class StateMgr
    {
        //32bit
        private int _state;
        public int IntData
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }

        /// <summary>
        /// Only bits 0 to 15 are exposed. For example, state 0x0005 gives true at indexes 0 and 2.
        /// </summary>
        public bool[] BitData
        {
            get
            {
                bool[] bst = new bool[16];
                int target;
                for (int i = 0; i < 16; i++)
                {
                    target = 0x01 << i;
                    if ((_state & target) != 0)
                    {
                        bst[i] = true;
                    }
                }
                return bst;
            }
        }
        public StateMgr()
        {
            _state = 0x00;
        }
        
        public void BitON(int onState)
        {
            _state = _state | onState;
        }

        public void BitOFF(int offState)
        {
            _state = _state & ~offState;
        }

        /// <summary>
        /// True if any bit in the mask is set: mask 0x06 with state 0x02 returns true.
        /// </summary>
        public bool BitONCheck(int chkState)
        {
            if ((_state & chkState) == 0)
            {//立っていない
                return false;
            }
            return true;
        }

        /// <summary>
        /// True only when every bit in the mask is clear.
        /// </summary>
        public bool BitOFFCheck(int chkState)
        {
            if ((_state & chkState) != 0)
            {//立っている
                return false;
            }
            return true;
        }
    }
}
