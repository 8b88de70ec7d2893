namespace BRISAVIA
{
    /// <summary>ﾘｰﾄﾞ用ﾃｷｽﾄﾌｧｲﾙ種別</summary>
    public enum ERDFs
    {
        /// <summary>
        /// Zero means no file is set, the default for an uninitialised field.
        /// </summary>
        _NoneFile = 0, // ﾌｧｲﾙ名の設定無し
        _ReadFile,     // 設定無しﾌｧｲﾙ (TYP2.1固有)
        _PCB1File,     // SW-PCB101M用設定ﾌｧｲﾙ
        _CopyData,     // データコピー用
        _None = _NoneFile,

    }
}
