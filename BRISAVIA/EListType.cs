namespace BRISAVIA
{
    public enum EListType
    {
        /// <summary>
        /// Values have gaps (9, 10, 14, 15, 35 to 39 unused), so do not treat this enum as a dense
        /// index.
        /// </summary>
        _AllRD = 0,     // F409 使用１号
        _CH1RD = 1,
        _CH2RD = 2,
        _OnlineRD = 3,
        _InputRD = 4,
        _UpSclRD = 5,
        _DnSclRD = 6,
        _PIDRD = 7,
        _TransRD = 8,   // 伝達関数    F409は使用無し
        _Alm1RD = 11,
        _Alm2RD = 12,
        _Alm3RD = 13,
        _OutHRD = 16,	// 出力レンジ Ｈ
        _OutLRD = 17,	// 出力レンジ Ｌ
        _AutoMan = 18,  // 自動・手動
        _BlockRD = 19,  // 運転Blk設定値
        _OpuseRD = 20,  // オプション使用
        _OneKmk = 21,   // 瞬時値
        _OneBlk = 22,   // 瞬時値
        _PTBLK = 23,    // パターンブロック
        _PIDBLK = 24,   // ＰＩＤブロック
        _WAITBLK = 25,  // ユーザー運転待ちブロック
        _EVTBLK = 26,   // イベントブロック
        _OUTBLK = 27,   // ユーザー出力値ブロック
        _TSBLK = 28,    // TSブロック
        _RPBLK = 29,    // RLYパターンブロック

        #region １号専用
        _TIM1 = 30,     // タイマー  F409 使用１号
        _PID1 = 31,     // PID情報
        _TS1 = 32,      // TS情報
        _TS2 = 33,      // TS情報
        _TS3 = 34,      // TS情報
        _WAIT1 = 40,    // 待ち
        _ALM1 = 41,     // ｱﾗｰﾑ
        _OUT1 = 42,     // 出力
        #endregion

        /// <summary>
        /// Later entries continue after 42; a new list code must take a value not already in use
        /// above.
        /// </summary>
        _WRITEALL = 43,  //一括書き込み
        _SVLimitUp = 44,//SV上限値
        _SVLimitDown = 45,//SV下限値
        _INTRD = 46   //割込み
    }
}
