namespace BRISAVIA
{
    /// <summary>
    /// 設定モジュールの設定値参照範囲の型
    /// </summary>
    public struct RANGE
    {
        /// <summary>参照範囲の下限値</summary>
        public float Lower;

        /// <summary>参照範囲の上限値</summary>
        public float Upper;

        /// <summary>小数点以下の桁数</summary>
        public short Digit;
    }
}
