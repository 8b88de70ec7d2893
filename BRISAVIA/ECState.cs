namespace BRISAVIA
{
    /// <summary>
    /// 初期化の状態
    /// </summary>
    public enum ECState
    {
        /// <summary>
        /// シーケンシャル処理終了
        /// </summary>
        END,

        /// <summary>
        /// テキスト読出し中
        /// </summary>
        READ,

        /// <summary>
        /// 全設定項目値を表示(読出し時)
        /// </summary>
        SHOW,
    }
}
