namespace BRISAVIA
{
    #region パターン番号連結オプション
    /// <summary>
    /// パターン番号連結オプション
    /// </summary>
    public enum EPTNLink
    {
        /// <summary>
        /// OFF
        /// </summary>
        None = 0,
        /// <summary>
        /// 1→2
        /// </summary>
        PTN1_2,
        /// <summary>
        /// 1→3
        /// </summary>
        PTN1_3,
        /// <summary>
        /// 2→1
        /// </summary>
        PTN2_1,
        /// <summary>
        /// 2→3
        /// </summary>
        PTN2_3,
        /// <summary>
        /// 3→1
        /// </summary>
        PTN3_1,
        /// <summary>
        /// 3→2
        /// </summary>
        PTN3_2,
    }
    #endregion
}
