namespace BRISAVIA
{
    /// <summary>
    /// 設定画面の項目番号 (Com_Kmk の添字)
    /// </summary>
    public enum ECom32Item
    {
        PT1 = 1,                // ステップ1 SV
        PIT1 = 2,               // ステップ1 時間
        PDT1 = 3,               // ステップ1 PID番号
        OveFillingMethod = 32,  // パターン連結 (パターン毎)
        PIDInput1 = 63,         // P
        PIDPV1 = 64,            // I
        PIDStatus1 = 65,        // D
        PIDDirAct1 = 66,        // ARW
        PIDInputType1 = 67,     // PB
        PAT1 = 69,              // ステップ1 待ち
        UnitOperationPatNo = 119, // 運転パターン番号
    }
}
