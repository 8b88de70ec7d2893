namespace BRISAVIA
{
    /// <summary>
    /// Mon3 (項目136) のビット: TaskMgr.MON_RUNSTOP_* の別名
    /// </summary>
    public static class G2WMON3
    {
        public const int OP_PTN = TaskMgr.MON_RUNSTOP_ATSTEP;   // パターン運転中
        public const int OP_AT = TaskMgr.MON_RUNSTOP_HOLD;      // AT実行中
        public const int OP_PGEND = TaskMgr.MON_RUNSTOP_END;    // パターン終了
    }

    /// <summary>
    /// Mon1 (項目135) のビット: TaskMgr.MON_* の別名
    /// </summary>
    public static class G1WMON1
    {
        public const int _UP = TaskMgr.MON_PV_U_ARY;
        public const int _DOWN = TaskMgr.MON_PV_DARY;
        public const int EVT1 = TaskMgr.MON_MVOUT1;     // OUT1
        public const int EVT2 = TaskMgr.MON_MVOUT2;     // OUT2
        public const int _EVT1 = TaskMgr.MON_EVT1;
        public const int _EVT2 = TaskMgr.MON_EVT2;
        public const int _EVT3 = TaskMgr.MON_EVT3;
        public const int _HB = TaskMgr.MON_HB;
        public const int _LP = TaskMgr.MON_LP;
    }

    /// <summary>
    /// A1 (項目140) のビット: TaskMgr.A1_* の別名
    /// </summary>
    public static class A1VAR
    {
        public const int _F1C_OP_SKIP = TaskMgr.A1_ZERO_RATION;
        public const int _F1C_OUT8 = TaskMgr.A1_OUT_MVSEL;
        public const int _F1C_OUT2 = TaskMgr.A1_MV2_USE;
    }

    /// <summary>
    /// A2 (項目141) のビット: TaskMgr.A2_* の別名
    /// </summary>
    public static class A2VAR
    {
        public const int _F2C_OUT8_HB = TaskMgr.A2_HB_MV;
    }
}
