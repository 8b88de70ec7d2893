namespace BRISAVIA
{
    partial class formSubDisp_Set_New
    {
        private void InitLang_formSubDisp_Set_New()
        {
            // フォーム
            this.Text = Properties.Resources.SubDisp_Set_New_000_formSubDisp_Set_New;

            // ファイル(&F)
            FileFToolStripMenuItem.Text = Properties.Resources.SubDisp_Set_New_171_FileFToolStripMenuItem;

            // 印刷(&P)...
            PrintPToolStripMenuItem.Text = Properties.Resources.SubDisp_Set_New_172_PrintPToolStripMenuItem;

            // 設定画面終了(&E)
            EndOfTheSettingScreenEToolStripMenuItem.Text = Properties.Resources.SubDisp_Set_New_173_EndOfTheSettingScreenEToolStripMenuItem;

            // ユーザー(&U)
            UserUToolStripMenuItem.Text = Properties.Resources.SubDisp_Set_New_174_UserUToolStripMenuItem;

            // ユニットtoユニット設定値コピー(&J)
            UnittounitSettingValueCopyJToolStripMenuItem.Text = Properties.Resources.SubDisp_Set_New_175_UnittounitSettingValueCopyJToolStripMenuItem;

            // 画面上の設定値コピー(&C)
            SettingValueCopyOnTheScreenCToolStripMenuItem.Text = Properties.Resources.SubDisp_Set_New_176_SettingValueCopyOnTheScreenCToolStripMenuItem;

            // 設定値保存読込(&F)
            SettingValueSaveLoadFToolStripMenuItem.Text = Properties.Resources.SubDisp_Set_New_177_SettingValueSaveLoadFToolStripMenuItem;

            // 1ユニット(&Y)
            OneUnitYToolStripMenuItem.Text = Properties.Resources.SubDisp_Set_New_178_OneUnitYToolStripMenuItem;

            // 複数ユニット(&A)
            UnitsAToolStripMenuItem1.Text = Properties.Resources.SubDisp_Set_New_179_UnitsAToolStripMenuItem1;

            // ユニット間設定値送受信(&G)
            SendingAndReceivingOfTheSettingValueGToolStripMenuItem.Text = Properties.Resources.SubDisp_Set_New_180_SendingAndReceivingOfTheSettingValueGToolStripMenuItem;

            tabPage2.Text = Properties.Resources.SubDisp_Set_New_192_tabPage2;

            tabPage3.Text = Properties.Resources.SubDisp_Set_New_193_tabPage3;

            // UnitData
            tabPage1.Text = Properties.Resources.SubDisp_Set_New_194_tabPage1;

            // ΔT1に設定した偏差入力 ★偏差A1
            AT_cmbA1.Items.Clear();
            AT_cmbA1.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_Set_New_003_AT_cmbA1_Items,
            Properties.Resources.SubDisp_Set_New_004_AT_cmbA1_Items1,
            Properties.Resources.SubDisp_Set_New_005_AT_cmbA1_Items2,
            Properties.Resources.SubDisp_Set_New_006_AT_cmbA1_Items3,
            Properties.Resources.SubDisp_Set_New_007_AT_cmbA1_Items4,
            Properties.Resources.SubDisp_Set_New_008_AT_cmbA1_Items5,
            Properties.Resources.SubDisp_Set_New_009_AT_cmbA1_Items6,
            Properties.Resources.SubDisp_Set_New_010_AT_cmbA1_Items7,
            Properties.Resources.SubDisp_Set_New_011_AT_cmbA1_Items8,
            Properties.Resources.SubDisp_Set_New_012_AT_cmbA1_Items9,
            Properties.Resources.SubDisp_Set_New_013_AT_cmbA1_Items10,
            Properties.Resources.SubDisp_Set_New_014_AT_cmbA1_Items11,
            Properties.Resources.SubDisp_Set_New_015_AT_cmbA1_Items12,
            Properties.Resources.SubDisp_Set_New_016_AT_cmbA1_Items13,
            Properties.Resources.SubDisp_Set_New_017_AT_cmbA1_Items14,
            Properties.Resources.SubDisp_Set_New_018_AT_cmbA1_Items15,
            Properties.Resources.SubDisp_Set_New_019_AT_cmbA1_Items16,
            Properties.Resources.SubDisp_Set_New_020_AT_cmbA1_Items17,
            Properties.Resources.SubDisp_Set_New_021_AT_cmbA1_Items18,
            Properties.Resources.SubDisp_Set_New_022_AT_cmbA1_Items19});
            // ★名称
            AT_cmbA1Name.Text = Properties.Resources.SubDisp_Set_New_024_AT_cmbA1Name;

            // ΔT2に設定した偏差入力 ★偏差A2
            AT_cmbA2.Items.Clear();
            AT_cmbA2.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_Set_New_003_AT_cmbA1_Items,
            Properties.Resources.SubDisp_Set_New_004_AT_cmbA1_Items1,
            Properties.Resources.SubDisp_Set_New_005_AT_cmbA1_Items2,
            Properties.Resources.SubDisp_Set_New_006_AT_cmbA1_Items3,
            Properties.Resources.SubDisp_Set_New_007_AT_cmbA1_Items4,
            Properties.Resources.SubDisp_Set_New_008_AT_cmbA1_Items5,
            Properties.Resources.SubDisp_Set_New_009_AT_cmbA1_Items6,
            Properties.Resources.SubDisp_Set_New_010_AT_cmbA1_Items7,
            Properties.Resources.SubDisp_Set_New_011_AT_cmbA1_Items8,
            Properties.Resources.SubDisp_Set_New_012_AT_cmbA1_Items9,
            Properties.Resources.SubDisp_Set_New_013_AT_cmbA1_Items10,
            Properties.Resources.SubDisp_Set_New_014_AT_cmbA1_Items11,
            Properties.Resources.SubDisp_Set_New_015_AT_cmbA1_Items12,
            Properties.Resources.SubDisp_Set_New_016_AT_cmbA1_Items13,
            Properties.Resources.SubDisp_Set_New_017_AT_cmbA1_Items14,
            Properties.Resources.SubDisp_Set_New_018_AT_cmbA1_Items15,
            Properties.Resources.SubDisp_Set_New_019_AT_cmbA1_Items16,
            Properties.Resources.SubDisp_Set_New_020_AT_cmbA1_Items17,
            Properties.Resources.SubDisp_Set_New_021_AT_cmbA1_Items18,
            Properties.Resources.SubDisp_Set_New_022_AT_cmbA1_Items19,
            Properties.Resources.SubDisp_Set_New_023_AT_cmbA1_Items20});
            // ★名称
            AT_cmbA2Name.Text = Properties.Resources.SubDisp_Set_New_025_AT_cmbA2Name;

            // ΔT3に設定した偏差入力 ★偏差A3
            AT_cmbA3.Items.Clear();
            AT_cmbA3.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_Set_New_003_AT_cmbA1_Items,
            Properties.Resources.SubDisp_Set_New_004_AT_cmbA1_Items1,
            Properties.Resources.SubDisp_Set_New_005_AT_cmbA1_Items2,
            Properties.Resources.SubDisp_Set_New_006_AT_cmbA1_Items3,
            Properties.Resources.SubDisp_Set_New_007_AT_cmbA1_Items4,
            Properties.Resources.SubDisp_Set_New_008_AT_cmbA1_Items5,
            Properties.Resources.SubDisp_Set_New_009_AT_cmbA1_Items6,
            Properties.Resources.SubDisp_Set_New_010_AT_cmbA1_Items7,
            Properties.Resources.SubDisp_Set_New_011_AT_cmbA1_Items8,
            Properties.Resources.SubDisp_Set_New_012_AT_cmbA1_Items9,
            Properties.Resources.SubDisp_Set_New_013_AT_cmbA1_Items10,
            Properties.Resources.SubDisp_Set_New_014_AT_cmbA1_Items11,
            Properties.Resources.SubDisp_Set_New_015_AT_cmbA1_Items12,
            Properties.Resources.SubDisp_Set_New_016_AT_cmbA1_Items13,
            Properties.Resources.SubDisp_Set_New_017_AT_cmbA1_Items14,
            Properties.Resources.SubDisp_Set_New_018_AT_cmbA1_Items15,
            Properties.Resources.SubDisp_Set_New_019_AT_cmbA1_Items16,
            Properties.Resources.SubDisp_Set_New_020_AT_cmbA1_Items17,
            Properties.Resources.SubDisp_Set_New_021_AT_cmbA1_Items18,
            Properties.Resources.SubDisp_Set_New_022_AT_cmbA1_Items19});
            // ★名称
            AT_cmbA3Name.Text = Properties.Resources.SubDisp_Set_New_026_AT_cmbA3Name;

            // INPUT ★INPUT 信号
            AT_cmbInput.Items.Clear();
            AT_cmbInput.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_Set_New_027_AT_cmbInput_Items,
            Properties.Resources.SubDisp_Set_New_028_AT_cmbInput_Items1,
            Properties.Resources.SubDisp_Set_New_029_AT_cmbInput_Items2,
            Properties.Resources.SubDisp_Set_New_030_AT_cmbInput_Items3,
            Properties.Resources.SubDisp_Set_New_031_AT_cmbInput_Items4,
            Properties.Resources.SubDisp_Set_New_032_AT_cmbInput_Items5,
            Properties.Resources.SubDisp_Set_New_033_AT_cmbInput_Items6,
            Properties.Resources.SubDisp_Set_New_034_AT_cmbInput_Items7,
            Properties.Resources.SubDisp_Set_New_035_AT_cmbInput_Items8,
            Properties.Resources.SubDisp_Set_New_036_AT_cmbInput_Items9,
            Properties.Resources.SubDisp_Set_New_037_AT_cmbInput_Items10,
            Properties.Resources.SubDisp_Set_New_038_AT_cmbInput_Items11,
            Properties.Resources.SubDisp_Set_New_039_AT_cmbInput_Items12,
            Properties.Resources.SubDisp_Set_New_040_AT_cmbInput_Items13,
            Properties.Resources.SubDisp_Set_New_041_AT_cmbInput_Items14,
            Properties.Resources.SubDisp_Set_New_042_AT_cmbInput_Items15,
            Properties.Resources.SubDisp_Set_New_043_AT_cmbInput_Items16,
            Properties.Resources.SubDisp_Set_New_044_AT_cmbInput_Items17,
            Properties.Resources.SubDisp_Set_New_045_AT_cmbInput_Items18,
            Properties.Resources.SubDisp_Set_New_046_AT_cmbInput_Items19,
            Properties.Resources.SubDisp_Set_New_047_AT_cmbInput_Items20,
            Properties.Resources.SubDisp_Set_New_048_AT_cmbInput_Items21,
            Properties.Resources.SubDisp_Set_New_049_AT_cmbInput_Items22,
            Properties.Resources.SubDisp_Set_New_050_AT_cmbInput_Items23,
            Properties.Resources.SubDisp_Set_New_051_AT_cmbInput_Items24,
            Properties.Resources.SubDisp_Set_New_052_AT_cmbInput_Items25,
            Properties.Resources.SubDisp_Set_New_053_AT_cmbInput_Items26,
            Properties.Resources.SubDisp_Set_New_054_AT_cmbInput_Items27,
            Properties.Resources.SubDisp_Set_New_055_AT_cmbInput_Items28,
            Properties.Resources.SubDisp_Set_New_056_AT_cmbInput_Items29,
            Properties.Resources.SubDisp_Set_New_057_AT_cmbInput_Items30,
            Properties.Resources.SubDisp_Set_New_058_AT_cmbInput_Items31,
            Properties.Resources.SubDisp_Set_New_059_AT_cmbInput_Items32,
            Properties.Resources.SubDisp_Set_New_060_AT_cmbInput_Items33,
            Properties.Resources.SubDisp_Set_New_061_AT_cmbInput_Items34,
            Properties.Resources.SubDisp_Set_New_062_AT_cmbInput_Items35});
            // ★名称
            AT_cmbInputName.Text = Properties.Resources.SubDisp_Set_New_063_AT_cmbInputName;

            // ロックアイテム 有効・無効 ★
            AT_cmbLOCK.Items.Clear();
            AT_cmbLOCK.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_Set_New_064_AT_cmbLOCK_Items,
            Properties.Resources.SubDisp_Set_New_065_AT_cmbLOCK_Items1,
            Properties.Resources.SubDisp_Set_New_066_AT_cmbLOCK_Items2,
            Properties.Resources.SubDisp_Set_New_067_AT_cmbLOCK_Items3,
            Properties.Resources.SubDisp_Set_New_068_AT_cmbLOCK_Items4,
            Properties.Resources.SubDisp_Set_New_069_AT_cmbLOCK_Items5});
            // ★
            AT_cmbLOCKName.Text = Properties.Resources.SubDisp_Set_New_070_AT_cmbLOCKName;

            // 伝送出力(C0,C1,C2,C3) 　 
            AT_cmbTransfer.Items.Clear();
            AT_cmbTransfer.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_Set_New_071_AT_cmbTransfer_Items,
            Properties.Resources.SubDisp_Set_New_072_AT_cmbTransfer_Items1,
            Properties.Resources.SubDisp_Set_New_073_AT_cmbTransfer_Items2});
            // ★名称
            AT_cmbTransferName.Text = Properties.Resources.SubDisp_Set_New_074_AT_cmbTransferName;

            // 小数点位置  
            AT_DP.Items.Clear();
            AT_DP.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_Set_New_075_AT_DP_Items,
            Properties.Resources.SubDisp_Set_New_076_AT_DP_Items1,
            Properties.Resources.SubDisp_Set_New_077_AT_DP_Items2,
            Properties.Resources.SubDisp_Set_New_078_AT_DP_Items3});
            // ★名称
            AT_DPName.Text = Properties.Resources.SubDisp_Set_New_079_AT_DPName;

            // 異常/リセット時出力 有効・無効  ★　 
            AT_cmbAbnormal.Items.Clear();
            AT_cmbAbnormal.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_Set_New_080_AT_cmbAbnormal_Items,
            Properties.Resources.SubDisp_Set_New_081_AT_cmbAbnormal_Items1});
            // ★名称
            AT_cmbAbnormalName.Text = Properties.Resources.SubDisp_Set_New_082_AT_cmbAbnormalName;

            // 制御結果     
            AT_cmbSeigyo.Items.Clear();
            AT_cmbSeigyo.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_083_AT_cmbSeigyo_Items,
                Properties.Resources.SubDisp_Set_New_084_AT_cmbSeigyo_Items1,
                Properties.Resources.SubDisp_Set_New_085_AT_cmbSeigyo_Items2});
            // ★名称
            AT_cmbSeigyoName.Text = Properties.Resources.SubDisp_Set_New_086_AT_cmbSeigyoName;

            // 制御方向     
            AT_cmbDirect.Items.Clear();
            AT_cmbDirect.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_Set_New_087_AT_cmbDirect_Items,
            Properties.Resources.SubDisp_Set_New_088_AT_cmbDirect_Items1});
            // ★名称 
            AT_cmbDirectName.Text = Properties.Resources.SubDisp_Set_New_089_AT_cmbDirectName;

            // 数値制御出力 O2機能選択
            AT_cmbO2Select.Items.Clear();
            AT_cmbO2Select.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_Set_New_090_AT_cmbO2Select_Items,
            Properties.Resources.SubDisp_Set_New_091_AT_cmbO2Select_Items1,
            Properties.Resources.SubDisp_Set_New_092_AT_cmbO2Select_Items2});
            // ★名称
            AT_cmbO2SelectName.Text = Properties.Resources.SubDisp_Set_New_093_AT_cmbO2SelectName;

            // すべての操作解除アイテム  ★　
            AT_cmbUnlockItem.Items.Clear();
            AT_cmbUnlockItem.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_Set_New_094_AT_cmbUnlockItems,
            Properties.Resources.SubDisp_Set_New_095_AT_cmbUnlockItems1});
            // ★名称
            AT_cmbUnlockItemName.Text = Properties.Resources.SubDisp_Set_New_096_AT_cmbUnlockItemName;

            // エラー時表示動作   
            AT_cmbErrorDis.Items.Clear();
            AT_cmbErrorDis.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_Set_New_097_AT_cmbErrorDisItems,
            Properties.Resources.SubDisp_Set_New_098_AT_cmbErrorDisItems1});
            // ★名称
            AT_cmbErrorDisName.Text = Properties.Resources.SubDisp_Set_New_099_AT_cmbErrorDisName;

            // 電源「切」時動作 ★　ＡＴ――― 
            AT_cmbPowerOff.Items.Clear();
            AT_cmbPowerOff.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_Set_New_100_AT_cmbPowerOff_Items,
            Properties.Resources.SubDisp_Set_New_101_AT_cmbPowerOff_Items1,
            Properties.Resources.SubDisp_Set_New_102_AT_cmbPowerOff_Items2});
            // ★名称
            AT_cmbPowerOffName.Text = Properties.Resources.SubDisp_Set_New_103_AT_cmbPowerOffName;

            // リジェクト    　 ★
            AT_cmbReiziA1.Items.Clear();
            AT_cmbReiziA1.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_Set_New_104_AT_cmbReiziA1_Items,
            Properties.Resources.SubDisp_Set_New_105_AT_cmbReiziA1_Items1});

            // ★名称
            AT_cmbReiziA1Name.Text = Properties.Resources.SubDisp_Set_New_106_AT_cmbReiziA1Name;

            // ★
            AT_cmbReiziA2.Items.Clear();
            AT_cmbReiziA2.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_Set_New_104_AT_cmbReiziA1_Items,
            Properties.Resources.SubDisp_Set_New_105_AT_cmbReiziA1_Items1});
            // ★名称
            AT_cmbReiziA2Name.Text = Properties.Resources.SubDisp_Set_New_107_AT_cmbReiziA2Name;

            // ★
            AT_cmbReiziA3.Items.Clear();
            AT_cmbReiziA3.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_Set_New_104_AT_cmbReiziA1_Items,
            Properties.Resources.SubDisp_Set_New_105_AT_cmbReiziA1_Items1});
            // ★名称
            AT_cmbReiziA3Name.Text = Properties.Resources.SubDisp_Set_New_108_AT_cmbReiziA3Name;

            // 温度単位 ﾟＣ/ﾟＦ  　
            AT_cmbTTani.Items.Clear();
            AT_cmbTTani.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_Set_New_109_AT_cmbTTani_Items,
            Properties.Resources.SubDisp_Set_New_110_AT_cmbTTani_Items1});
            // ★名称
            AT_cmbTTaniName.Text = Properties.Resources.SubDisp_Set_New_111_AT_cmbTTaniName;

            // DI1シンキロ動作 
            AT_cmbDI1Item.Items.Clear();
            AT_cmbDI1Item.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_Set_New_112_AT_cmbDIItems,
            Properties.Resources.SubDisp_Set_New_113_AT_cmbDIItems1,
            Properties.Resources.SubDisp_Set_New_114_AT_cmbDIItems2,
            Properties.Resources.SubDisp_Set_New_115_AT_cmbDIItems3,
            Properties.Resources.SubDisp_Set_New_116_AT_cmbDIItems4,
            Properties.Resources.SubDisp_Set_New_117_AT_cmbDIItems5});
            // ★名称 
            AT_cmbDI1ItemName.Text = Properties.Resources.SubDisp_Set_New_118_AT_cmbDI1ItemName;

            // DI2 シンキロ動作 
            AT_cmbDI2Item.Items.Clear();
            AT_cmbDI2Item.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_Set_New_112_AT_cmbDIItems,
            Properties.Resources.SubDisp_Set_New_113_AT_cmbDIItems1,
            Properties.Resources.SubDisp_Set_New_114_AT_cmbDIItems2,
            Properties.Resources.SubDisp_Set_New_115_AT_cmbDIItems3,
            Properties.Resources.SubDisp_Set_New_116_AT_cmbDIItems4,
            Properties.Resources.SubDisp_Set_New_117_AT_cmbDIItems5});
            // ★名称
            AT_cmbDI2ItemName.Text = Properties.Resources.SubDisp_Set_New_119_AT_cmbDI2ItemName;

            // 偏差0設定入力1
            AT_0SetA1.Items.Clear();
            AT_0SetA1.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_Set_New_120_AT_0SetItems,
            Properties.Resources.SubDisp_Set_New_121_AT_0SetItems1});
            // ★名称
            AT_0SetA1Name.Text = Properties.Resources.SubDisp_Set_New_122_AT_0SetA1Name;

            // 偏差0設定入力2
            AT_0SetA2.Items.Clear();
            AT_0SetA2.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_Set_New_120_AT_0SetItems,
            Properties.Resources.SubDisp_Set_New_121_AT_0SetItems1});
            // ★名称
            AT_0SetA2Name.Text = Properties.Resources.SubDisp_Set_New_123_AT_0SetA2Name;

            // 偏差0設定入力3
            AT_0SetA3.Items.Clear();
            AT_0SetA3.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_Set_New_120_AT_0SetItems,
            Properties.Resources.SubDisp_Set_New_121_AT_0SetItems1});
            // ★名称
            AT_0SetA3Name.Text = Properties.Resources.SubDisp_Set_New_124_AT_0SetA3Name;

            waitcmbList.Clear();
            waitcmbList.Add(Properties.Resources.SubDisp_Set_New_213_AT_WaitItems);
            waitcmbList.Add(Properties.Resources.SubDisp_Set_New_214_AT_WaitItems1);

            // ★
            AT_DelayA1Name.Text = Properties.Resources.SubDisp_Set_New_125_AT_DelayA1Name;
            // ★
            AT_DelayA2Name.Text = Properties.Resources.SubDisp_Set_New_126_AT_DelayA2Name;
            // ★
            AT_DelayA3Name.Text = Properties.Resources.SubDisp_Set_New_127_AT_DelayA3Name;
            // ★
            AT_HYSA1Name.Text = Properties.Resources.SubDisp_Set_New_128_AT_HYSA1Name;
            // ★
            AT_HYSA2Name.Text = Properties.Resources.SubDisp_Set_New_129_AT_HYSA2Name;
            // ★
            AT_HYSA3Name.Text = Properties.Resources.SubDisp_Set_New_130_AT_HYSA3Name;
            // ★
            AT_Hb1Name.Text = Properties.Resources.SubDisp_Set_New_131_AT_Hb1Name;
            // ★
            AT_Hb2Name.Text = Properties.Resources.SubDisp_Set_New_132_AT_Hb1Name;
            // 制御速度調整定数  ★ 制御速度調
            AT_LoopSpanName.Text = Properties.Resources.SubDisp_Set_New_133_AT_LoopSpanName;
            // 制御速度調整定数  ★ 制御速度調
            AT_LoopTimeName.Text = Properties.Resources.SubDisp_Set_New_134_AT_LoopTimeName;
            // ★
            AT_O1CYSName.Text = Properties.Resources.SubDisp_Set_New_135_AT_O1CYSName;
            // ★
            AT_O1HYSName.Text = Properties.Resources.SubDisp_Set_New_136_AT_O1HYSName;
            // ★
            AT_O2CYSName.Text = Properties.Resources.SubDisp_Set_New_137_AT_O2CYSName;
            // ★
            AT_O2HYSName.Text = Properties.Resources.SubDisp_Set_New_138_AT_O2HYSName;
            // ★
            AT_Out1HighName.Text = Properties.Resources.SubDisp_Set_New_139_AT_Out1HighName;
            // ★
            AT_Out1LowName.Text = Properties.Resources.SubDisp_Set_New_140_AT_Out1LowName;
            // ★
            AT_Out2HighName.Text = Properties.Resources.SubDisp_Set_New_141_AT_Out2HighName;
            // ★
            AT_Out2LowName.Text = Properties.Resources.SubDisp_Set_New_142_AT_Out2LowName;
            // AT――― ★ Out1昇温５０％出力
            AT_Out1RateOfChangeName.Text = Properties.Resources.SubDisp_Set_New_143_AT_Out1RateOfChangeName;
            // ★
            AT_OverlapName.Text = Properties.Resources.SubDisp_Set_New_144_AT_OverlapName;
            // AT――― ★ヒーター前段パワー制限（Ｈ）
            AT_SCLHName.Text = Properties.Resources.SubDisp_Set_New_145_AT_SCLHName;
            // AT――― ★ヒーター前段パワー制限（Ｌ）
            AT_SCLLName.Text = Properties.Resources.SubDisp_Set_New_146_AT_SCLLName;
            // ★
            AT_SoCoefName.Text = Properties.Resources.SubDisp_Set_New_147_AT_SoCoefName;
            // ★
            AT_SoName.Text = Properties.Resources.SubDisp_Set_New_148_AT_SoName;
            // 上下ヒータアンバランス定数★上下アンバランス
            AT_PVfName.Text = Properties.Resources.SubDisp_Set_New_149_AT_PVfName;
            // ★
            AT_TempStartName.Text = Properties.Resources.SubDisp_Set_New_150_AT_TempStartName;
            //■ ★パターン時間打切リ表示タイミング
            AT_PatternEndTimeName.Text = Properties.Resources.SubDisp_Set_New_151_AT_PatternEndTimeName;
            // ★PV入力異常時自動移行ｽｲｯﾁ設定　　
            AT_lblATbName.Text = Properties.Resources.SubDisp_Set_New_152_AT_lblATbName;
            // AT――― ★表示遅れタイマー
            AT_DisTimeName.Text = Properties.Resources.SubDisp_Set_New_153_AT_DisTimeName;
            // AT――― ★DTA値変換値座標設定(H)
            AT_TransHName.Text = Properties.Resources.SubDisp_Set_New_154_AT_TransHName;
            // AT――― ★DTA値変換値座標設定(L)
            AT_TransLName.Text = Properties.Resources.SubDisp_Set_New_155_AT_TransLName;

            // AT――― ★上下一体比例帯Cバイアス
            AT_SVTCbiasName.Text = Properties.Resources.SubDisp_Set_New_211_AT_SVTCbiasName;

            //ファンクションボタンの名称変更用
            btnAlarmDisplay.Text = Properties.Resources.SubDisp_Set_New_156_btnAlarmDisplay;
            btnInputDisplay.Text = Properties.Resources.SubDisp_Set_New_157_btnInputDisplay;
            btnOtherDisplay.Text = Properties.Resources.SubDisp_Set_New_158_btnOtherDisplay;
            btnOUTDisplay.Text = Properties.Resources.SubDisp_Set_New_159_btnOUTDisplay;
            btnPIDBlockDisplay.Text = Properties.Resources.SubDisp_Set_New_160_btnPIDDisplay;
            btnTransDisplay.Text = Properties.Resources.SubDisp_Set_New_161_btnTransDisplay;
            grbEVT1.Text = Properties.Resources.SubDisp_Set_New_162_grbEVT1;
            grbEVT2.Text = Properties.Resources.SubDisp_Set_New_163_grbEVT2;
            grbEVT3.Text = Properties.Resources.SubDisp_Set_New_164_grbEVT3;

            //プログラム用
            PT_grbWait.Text = Properties.Resources.SubDisp_Set_New_228_PT_grbWait;
            PT_grbEVT1.Text = Properties.Resources.SubDisp_Set_New_162_grbEVT1;
            PT_grbEVT2.Text = Properties.Resources.SubDisp_Set_New_163_grbEVT2;
            PT_grbEVT3.Text = Properties.Resources.SubDisp_Set_New_164_grbEVT3;

            PT_WaitName.Text = Properties.Resources.SubDisp_Set_New_215_PT_WaitName;
            PT_EV1Name.Text = Properties.Resources.SubDisp_Set_New_216_PT_EV1Name;
            PT_EV2Name.Text = Properties.Resources.SubDisp_Set_New_217_PT_EV2Name;
            PT_EV3Name.Text = Properties.Resources.SubDisp_Set_New_218_PT_EV3Name;
            PT_EV1HighName.Text = Properties.Resources.SubDisp_Set_New_219_PT_EV1HighName;
            PT_EV2HighName.Text = Properties.Resources.SubDisp_Set_New_220_PT_EV2HighName;
            PT_EV3HighName.Text = Properties.Resources.SubDisp_Set_New_221_PT_EV3HighName;

            PT_TS1offName.Text = Properties.Resources.SubDisp_Set_New_222_PT_TS1offName;
            PT_TS1onName.Text = Properties.Resources.SubDisp_Set_New_223_PT_TS1onName;
            PT_TS2offName.Text = Properties.Resources.SubDisp_Set_New_224_PT_TS2offName;
            PT_TS2onName.Text = Properties.Resources.SubDisp_Set_New_225_PT_TS2onName;
            PT_TS3offName.Text = Properties.Resources.SubDisp_Set_New_226_PT_TS3offName;
            PT_TS3onName.Text = Properties.Resources.SubDisp_Set_New_227_PT_TS3onName;

            grbInput.Text = Properties.Resources.SubDisp_Set_New_165_grbInput;
            grbLoopAlarm.Text = Properties.Resources.SubDisp_Set_New_166_grbLoopAlarm;
            grbOther1.Text = Properties.Resources.SubDisp_Set_New_167_grbOther1;
            grbOUT.Text = Properties.Resources.SubDisp_Set_New_168_grbOUT;
            grbTrans.Text = Properties.Resources.SubDisp_Set_New_169_grbTrans;
            grbHeater.Text = Properties.Resources.SubDisp_Set_New_170_grbHeater;
            grbPIDBlock.Text = Properties.Resources.SubDisp_Set_New_181_grbPIDBlock;

            Label171.Text = Properties.Resources.SubDisp_Set_New_182_Label171;
            Label172.Text = Properties.Resources.SubDisp_Set_New_183_Label172;
            Label173.Text = Properties.Resources.SubDisp_Set_New_184_Label173;
            Label174.Text = Properties.Resources.SubDisp_Set_New_185_Label174;
            Label175.Text = Properties.Resources.SubDisp_Set_New_186_Label175;
            Label176.Text = Properties.Resources.SubDisp_Set_New_187_Label176;
            Label177.Text = Properties.Resources.SubDisp_Set_New_188_Label177;
            Label178.Text = Properties.Resources.SubDisp_Set_New_189_Label178;
            Label179.Text = Properties.Resources.SubDisp_Set_New_190_Label179;
            Label180.Text = Properties.Resources.SubDisp_Set_New_191_Label180;

            // 比例帯
            BL_PIDARWName.Text = Properties.Resources.SubDisp_Set_New_195_BL_PIDARWName;
            BL_PIDDName.Text = Properties.Resources.SubDisp_Set_New_196_BL_PIDDName;
            BL_PIDIName.Text = Properties.Resources.SubDisp_Set_New_197_BL_PIDIName;
            BL_PIDPName.Text = Properties.Resources.SubDisp_Set_New_198_BL_PIDPName;
            BL_PIDPbName.Text = Properties.Resources.SubDisp_Set_New_199_BL_PIDPbName;


            PT_lblRepeatName.Text = Properties.Resources.SubDisp_Set_New_200_PT_lblRepeatName;
            Label1.Text = Properties.Resources.SubDisp_Set_New_201_Label1;
            Label2.Text = Properties.Resources.SubDisp_Set_New_202_Label2;
            Label3.Text = Properties.Resources.SubDisp_Set_New_203_Label3;
            PT_TempName.Text = Properties.Resources.SubDisp_Set_New_204_Label37;
            PT_TimeName.Text = Properties.Resources.SubDisp_Set_New_205_Label38;
            PT_PIDBlkName.Text = Properties.Resources.SubDisp_Set_New_206_Label39;
            PT_WaitEffectName.Text = Properties.Resources.SubDisp_Set_New_207_Label40;

            PT_grbWait.Text = Properties.Resources.SubDisp_Set_New_228_PT_grbWait;

            PT_cmbName.Items.Clear();
            PT_cmbName.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_File_019_P_cmbPtCopy_Items,
            Properties.Resources.SubDisp_File_020_P_cmbPtCopy_Items1,
            Properties.Resources.SubDisp_File_021_P_cmbPtCopy_Items2,
            Properties.Resources.SubDisp_File_022_P_cmbPtCopy_Items3,
            Properties.Resources.SubDisp_File_023_P_cmbPtCopy_Items4,
            Properties.Resources.SubDisp_File_024_P_cmbPtCopy_Items5,
            Properties.Resources.SubDisp_File_025_P_cmbPtCopy_Items6,
            Properties.Resources.SubDisp_File_026_P_cmbPtCopy_Items7,
            Properties.Resources.SubDisp_File_027_P_cmbPtCopy_Items8,
            Properties.Resources.SubDisp_File_028_P_cmbPtCopy_Items9});

            PT_cmbPTL.Items.Clear();
            PT_cmbPTL.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_Set_New_208_PT_cmbPTL_Items,
            Properties.Resources.SubDisp_Set_New_209_PT_cmbPTL_Items1});

            PT_cmbPTN.Items.Clear();
            PT_cmbPTN.Items.AddRange(new object[] {
            Properties.Resources.SubDisp_File_019_P_cmbPtCopy_Items,
            Properties.Resources.SubDisp_File_020_P_cmbPtCopy_Items1,
            Properties.Resources.SubDisp_File_021_P_cmbPtCopy_Items2,
            Properties.Resources.SubDisp_File_022_P_cmbPtCopy_Items3,
            Properties.Resources.SubDisp_File_023_P_cmbPtCopy_Items4,
            Properties.Resources.SubDisp_File_024_P_cmbPtCopy_Items5,
            Properties.Resources.SubDisp_File_025_P_cmbPtCopy_Items6,
            Properties.Resources.SubDisp_File_026_P_cmbPtCopy_Items7,
            Properties.Resources.SubDisp_File_027_P_cmbPtCopy_Items8,
            Properties.Resources.SubDisp_File_028_P_cmbPtCopy_Items9});

            lblErrDisp.Text = Properties.Resources.tabSingleChannel_004_lblErrDisp;
            lblmError.Text = Properties.Resources.SubDisp_Set_New_210_lblmError;
        }

    }
}
