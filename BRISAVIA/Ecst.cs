namespace BRISAVIA
{
    /// <summary>Comment 受信ｺﾏﾝﾄﾞｽﾃｰﾀｽ定義 </summary>
    public enum Ecst
    {
        /// <summary>
        /// _OK is 0 and _NG is 99; codes 1 to 7 are the received response statuses.
        /// </summary>
        _NG = 99,
        _OK = 0,        // Acknowlage
        _NonCmd = 1,    // 存在しない命令語
        _NonItem = 2,   // 存在しない項目
        _OutRange = 3,  // 設定範囲絶対値以上
        _ATStat = 4,    // ATｽﾃｰﾀｽの時受付不可
        _KeyStat = 5,   // ｷｰｽﾃｰﾀｽの時受付不可
        _NonRespon = 6, // 応答なし
        _chksum = 7,    // ﾁｪｯｸｻﾑｴﾗｰ
        _NmlEnd = _OK,  // 正常終了 (= _OK)
        _RXERR = _NonCmd, // これ以上は受信エラー
        _Init = 98,     // 未判定
    }
}
