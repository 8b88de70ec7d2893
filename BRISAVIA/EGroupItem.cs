namespace BRISAVIA
{
    /// <summary>
    /// 通信データ列挙
    /// </summary>
    public enum EGroupItem
    {
        /// <summary>
        /// Zero selects every block; the single block codes start at 201, so their values must not
        /// be renumbered.
        /// </summary>
        _ALLBLK = 0,	// 全ブロック
        _CH1BLK = 201,    // プログラムインドレクタ_インフォメーションブロック
        _CH2BLK = 202,
        _OPTBLK = 203,    // オプションインフォメーションブロック
        _BLKBLK = 204,    // 運転ブロック
        _PTBLK = 205,     // パターンブロック
        _PIDBLK = 206,    // ＰＩＤブロック
        _WAITBLK = 207,   // ユーザー運転待ちブロック
        _EVTBLK = 208,    // イベントブロック
        _OUTBLK = 209,    // ユーザー出力値ブロック
        _TSBLK = 210,    // TSブロック
        _RPBLK = 211,    // RLYパターンブロック

        #region １号専用
        /// <summary>
        /// Codes 212 to 224 follow on directly from 211; a new shared block code would collide with
        /// this range.
        /// </summary>
        _TIM1BLK = 212,   // タイマーブロック
        _PID1BLK = 213,   // PIDブロック
        _TS1BLK = 214,   // TSブロック
        _TS2BLK = 215,
        _TS3BLK = 216,
        _TS4BLK = 217,
        _TS5BLK = 218,
        _TS6BLK = 219,
        _TS7BLK = 220,
        _TS8BLK = 221,
        _WAIT1BLK = 222,  // ユーザー運転待ちブロック
        _ALM1BLK = 223,   // アラームブロック
        _OUT1BLK = 224,   // ユーザー出力値ブロック
        #endregion
    }
}
