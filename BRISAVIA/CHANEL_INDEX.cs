/*
 * Maps each named channel to a fixed zero-based integer index, from 0 through 11 with no gaps.
 */
namespace BRISAVIA
{
    /// <summary>
    /// チャネル番号インデックス
    /// </summary>
    public static class CHANEL_INDEX
    {
        public const int PV = 0;
        public const int SV = 1;
        public const int MV = 2;
        public const int MV2 = 3;
        /// <summary>
        /// TSn sits at index n + 3, so TS1 is 4 and TS8 is 11.
        /// </summary>
        public const int TS1 = 4;
        public const int TS2 = 5;
        public const int TS3 = 6;
        public const int TS4 = 7;
        public const int TS5 = 8;
        public const int TS6 = 9;
        public const int TS7 = 10;
        public const int TS8 = 11;

    }
}
