namespace BRISAVIA
{
    /// <summary>
    /// 共通ワーク領域のブロックの型
    /// </summary>
    public struct ComRWInf
    {
        /// <summary>
        /// コンポーネントアドレス
        /// </summary>
        public ushort nCom;

        /// <summary>
        /// 百の位
        /// </summary>
        public ushort hundredsDigit;

        /// <summary>
        /// データ数
        /// </summary>
        public short DataNo;

        /// <summary>
        /// タイムアウト値
        /// </summary>
        public short TimeOut;

    }
}
