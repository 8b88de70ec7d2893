using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BRISAVIA
{
    public partial class formSubDisp_Set_New : Form
    {
        private const int gridviewcount = 7;

        //フォームが Dispose されたときに破棄を実行するクラス
        private System.ComponentModel.IContainer components;

        internal System.Windows.Forms.MenuStrip MenuStrip1;
        internal System.Windows.Forms.ToolStripMenuItem FileFToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem PrintPToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem EndOfTheSettingScreenEToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem UserUToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem UnittounitSettingValueCopyJToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem SettingValueCopyOnTheScreenCToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem SettingValueSaveLoadFToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem OneUnitYToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem UnitsAToolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem SendingAndReceivingOfTheSettingValueGToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
        internal System.Windows.Forms.TabControl tabPattern;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label lblChartUnit;
        private System.Windows.Forms.DataGridView gridViewPT1;
        internal System.Windows.Forms.Label PT_lblgrpMax;
        internal System.Windows.Forms.Label PT_lblgrpMin;
        internal System.Windows.Forms.Label PT_lblRepeat;
        internal System.Windows.Forms.Label PT_WaitEffectName;
        internal System.Windows.Forms.Label PT_PIDBlkName;
        internal System.Windows.Forms.Label PT_TimeName;
        internal System.Windows.Forms.Label PT_TempName;
        internal System.Windows.Forms.Label PT_lblRepeatName;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.ComboBox PT_cmbPTL;
        internal System.Windows.Forms.ComboBox PT_cmbPTN;
        internal System.Windows.Forms.ComboBox PT_cmbName;
        internal System.Windows.Forms.Label Label1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnOtherDisplay;
        private System.Windows.Forms.Button btnTransDisplay;
        private System.Windows.Forms.Button btnOUTDisplay;
        private System.Windows.Forms.Button btnInputDisplay;
        private System.Windows.Forms.Button btnAlarmDisplay;
        private System.Windows.Forms.Splitter splitter1;
        internal System.Windows.Forms.GroupBox grbOtherSet;
        internal System.Windows.Forms.GroupBox grbOther1;
        internal System.Windows.Forms.ComboBox AT_cmbUnlockItem;
        internal System.Windows.Forms.Label AT_cmbUnlockItemName;
        internal System.Windows.Forms.Label AT_PatternEndTime;
        internal System.Windows.Forms.Label AT_TempStart;
        internal System.Windows.Forms.ComboBox AT_cmbSeigyo;
        internal System.Windows.Forms.ComboBox AT_cmbTTani;
        internal System.Windows.Forms.ComboBox AT_cmbLOCK;
        internal System.Windows.Forms.ComboBox AT_cmbPowerOff;
        internal System.Windows.Forms.Label AT_PatternEndTimeName;
        internal System.Windows.Forms.Label AT_cmbPowerOffName;
        internal System.Windows.Forms.Label AT_cmbTTaniName;
        internal System.Windows.Forms.Label AT_cmbSeigyoName;
        internal System.Windows.Forms.Label AT_TempStartName;
        internal System.Windows.Forms.Label AT_cmbLOCKName;
        internal System.Windows.Forms.GroupBox grbAlarmSet;
        private System.Windows.Forms.GroupBox grbLoopAlarm;
        internal System.Windows.Forms.Label AT_LoopSpanName;
        internal System.Windows.Forms.Label AT_LoopTimeName;
        internal System.Windows.Forms.Label AT_LoopSpan;
        internal System.Windows.Forms.Label AT_LoopTime;
        private System.Windows.Forms.GroupBox grbHeater;
        internal System.Windows.Forms.Label AT_Hb1Name;
        internal System.Windows.Forms.Label AT_Hb1;
        internal System.Windows.Forms.Label AT_Hb2Name;
        internal System.Windows.Forms.Label AT_Hb2;
        private System.Windows.Forms.GroupBox grbEVT3;
        internal System.Windows.Forms.Label AT_HYSA3Name;
        internal System.Windows.Forms.Label AT_DelayA3Name;
        internal System.Windows.Forms.ComboBox AT_cmbA3;
        internal System.Windows.Forms.Label AT_DelayA3;
        internal System.Windows.Forms.Label AT_HYSA3;
        internal System.Windows.Forms.Label AT_cmbA3Name;
        internal System.Windows.Forms.Label AT_cmbReiziA3Name;
        internal System.Windows.Forms.ComboBox AT_cmbReiziA3;
        private System.Windows.Forms.GroupBox grbEVT2;
        internal System.Windows.Forms.Label AT_HYSA2Name;
        internal System.Windows.Forms.Label AT_DelayA2Name;
        internal System.Windows.Forms.Label AT_cmbA2Name;
        internal System.Windows.Forms.ComboBox AT_cmbA2;
        internal System.Windows.Forms.Label AT_DelayA2;
        internal System.Windows.Forms.Label AT_HYSA2;
        internal System.Windows.Forms.Label AT_cmbReiziA2Name;
        internal System.Windows.Forms.ComboBox AT_cmbReiziA2;
        private System.Windows.Forms.GroupBox grbEVT1;
        internal System.Windows.Forms.Label AT_HYSA1;
        internal System.Windows.Forms.Label AT_cmbA1Name;
        internal System.Windows.Forms.Label AT_HYSA1Name;
        internal System.Windows.Forms.Label AT_DelayA1Name;
        internal System.Windows.Forms.ComboBox AT_cmbA1;
        internal System.Windows.Forms.Label AT_DelayA1;
        internal System.Windows.Forms.Label AT_cmbReiziA1Name;
        internal System.Windows.Forms.ComboBox AT_cmbReiziA1;
        internal System.Windows.Forms.GroupBox grbTransSet;
        internal System.Windows.Forms.GroupBox grbTrans;
        internal System.Windows.Forms.ComboBox AT_cmbTransfer;
        internal System.Windows.Forms.Label AT_TransL;
        internal System.Windows.Forms.Label AT_TransH;
        internal System.Windows.Forms.Label AT_TransLName;
        internal System.Windows.Forms.Label AT_TransHName;
        internal System.Windows.Forms.Label AT_cmbTransferName;
        internal System.Windows.Forms.GroupBox grbOutSet;
        internal System.Windows.Forms.GroupBox grbOUT;
        internal System.Windows.Forms.ComboBox AT_cmbDirect;
        internal System.Windows.Forms.Label AT_cmbDirectName;
        internal System.Windows.Forms.Label AT_Overlap;
        internal System.Windows.Forms.Label AT_O2HYS;
        internal System.Windows.Forms.Label AT_O2CYS;
        internal System.Windows.Forms.Label AT_O1HYS;
        internal System.Windows.Forms.Label AT_O1CYS;
        internal System.Windows.Forms.ComboBox AT_cmbO2Select;
        internal System.Windows.Forms.Label AT_cmbO2SelectName;
        internal System.Windows.Forms.Label AT_OverlapName;
        internal System.Windows.Forms.Label AT_O2HYSName;
        internal System.Windows.Forms.Label AT_O2CYSName;
        internal System.Windows.Forms.Label AT_O1HYSName;
        internal System.Windows.Forms.Label AT_O1CYSName;
        internal System.Windows.Forms.GroupBox grbInputSet;
        internal System.Windows.Forms.GroupBox grbInput;
        internal System.Windows.Forms.Label AT_PVf;
        internal System.Windows.Forms.Label AT_SoCoef;
        internal System.Windows.Forms.Label AT_SCLL;
        internal System.Windows.Forms.Label AT_SCLH;
        internal System.Windows.Forms.ComboBox AT_cmbInput;
        internal System.Windows.Forms.ComboBox AT_DP;
        internal System.Windows.Forms.Label AT_SoCoefName;
        internal System.Windows.Forms.Label AT_PVfName;
        internal System.Windows.Forms.Label AT_DPName;
        internal System.Windows.Forms.Label AT_SCLLName;
        internal System.Windows.Forms.Label AT_cmbInputName;
        internal System.Windows.Forms.Label AT_SCLHName;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btnPIDBlockDisplay;
        private System.Windows.Forms.Splitter splitter3;
        internal System.Windows.Forms.GroupBox grbPIDBlockSet;
        internal System.Windows.Forms.GroupBox grbPIDBlock;
        private System.Windows.Forms.DataGridView gridViewPIDBlock;
        internal System.Windows.Forms.Label BL_PIDPbName;
        internal System.Windows.Forms.Label BL_PIDARWName;
        internal System.Windows.Forms.Label BL_PIDDName;
        internal System.Windows.Forms.Label BL_PIDIName;
        internal System.Windows.Forms.Label Label180;
        internal System.Windows.Forms.Label Label179;
        internal System.Windows.Forms.Label Label178;
        internal System.Windows.Forms.Label Label177;
        internal System.Windows.Forms.Label Label174;
        internal System.Windows.Forms.Label Label176;
        internal System.Windows.Forms.Label Label175;
        internal System.Windows.Forms.Label Label173;
        internal System.Windows.Forms.Label Label172;
        internal System.Windows.Forms.Label Label171;
        internal System.Windows.Forms.Label BL_PIDPName;
        private System.Windows.Forms.Splitter splitter4;
        private System.Windows.Forms.Timer tmRefresh;
        private uctPTNGuide _uctGraph;

        internal System.Windows.Forms.ComboBox AT_0SetA3;
        internal System.Windows.Forms.Label AT_0SetA3Name;
        internal System.Windows.Forms.ComboBox AT_0SetA2;
        internal System.Windows.Forms.Label AT_0SetA2Name;
        internal System.Windows.Forms.ComboBox AT_0SetA1;
        internal System.Windows.Forms.Label AT_0SetA1Name;
        internal System.Windows.Forms.Label AT_So;
        internal System.Windows.Forms.Label AT_SoName;
        internal System.Windows.Forms.ComboBox AT_cmbErrorDis;
        internal System.Windows.Forms.Label AT_cmbErrorDisName;
        internal System.Windows.Forms.Label AT_DisTime;
        internal System.Windows.Forms.Label AT_DisTimeName;
        internal System.Windows.Forms.ComboBox AT_cmbAbnormal;
        internal System.Windows.Forms.Label AT_cmbAbnormalName;
        internal System.Windows.Forms.Label AT_Out2Low;
        internal System.Windows.Forms.Label AT_Out2LowName;
        internal System.Windows.Forms.Label AT_Out2High;
        internal System.Windows.Forms.Label AT_Out2HighName;
        internal System.Windows.Forms.Label AT_Out1Low;
        internal System.Windows.Forms.Label AT_Out1LowName;
        internal System.Windows.Forms.Label AT_Out1High;
        internal System.Windows.Forms.Label AT_Out1HighName;
        internal System.Windows.Forms.Label AT_Out1RateOfChange;
        internal System.Windows.Forms.Label AT_Out1RateOfChangeName;
        private System.Windows.Forms.GroupBox PT_grbWait;
        internal System.Windows.Forms.Label PT_Wait;
        internal System.Windows.Forms.Label PT_WaitName;
        internal System.Windows.Forms.ComboBox AT_cmbDI1Item;
        internal System.Windows.Forms.Label AT_cmbDI1ItemName;
        internal System.Windows.Forms.ComboBox AT_cmbDI2Item;
        internal System.Windows.Forms.Label AT_cmbDI2ItemName;
        internal System.Windows.Forms.Label AT_lblATb;
        internal System.Windows.Forms.Label AT_lblATbName;
        internal System.Windows.Forms.Timer tm3s;
        internal System.Windows.Forms.Label lblReadStatus;
        internal System.Windows.Forms.Label AT_SVTCbias;
        internal System.Windows.Forms.Label AT_SVTCbiasName;

        private System.Windows.Forms.GroupBox PT_grbEVT3;
        internal System.Windows.Forms.Label PT_EV3High;
        internal System.Windows.Forms.Label PT_EV3;
        internal System.Windows.Forms.Label PT_TS3onName;
        internal System.Windows.Forms.Label PT_TS3offName;
        internal System.Windows.Forms.Label PT_TS3on;
        internal System.Windows.Forms.Label PT_TS3off;
        internal System.Windows.Forms.Label PT_EV3HighName;
        internal System.Windows.Forms.Label PT_EV3Name;
        private System.Windows.Forms.GroupBox PT_grbEVT2;
        internal System.Windows.Forms.Label PT_EV2High;
        internal System.Windows.Forms.Label PT_EV2;
        internal System.Windows.Forms.Label PT_TS2onName;
        internal System.Windows.Forms.Label PT_TS2offName;
        internal System.Windows.Forms.Label PT_TS2on;
        internal System.Windows.Forms.Label PT_TS2off;
        internal System.Windows.Forms.Label PT_EV2HighName;
        internal System.Windows.Forms.Label PT_EV2Name;
        private System.Windows.Forms.GroupBox PT_grbEVT1;
        internal System.Windows.Forms.Label PT_EV1High;
        internal System.Windows.Forms.Label PT_EV1;
        internal System.Windows.Forms.Label PT_TS1onName;
        internal System.Windows.Forms.Label PT_TS1offName;
        internal System.Windows.Forms.Label PT_TS1on;
        internal System.Windows.Forms.Label PT_TS1off;
        internal System.Windows.Forms.Label PT_EV1HighName;
        internal System.Windows.Forms.Label PT_EV1Name;

        internal System.Windows.Forms.Label lblErrDisp;
        internal System.Windows.Forms.Label lblmError; 
        
        /// <summary>
        /// 組態設定関連タスク
        /// </summary>
        private TaskMgr _task;

        /// <summary>
        /// DataGridView
        /// </summary>
        private List<DataGridView> lstDataGridViews;

        /// <summary>
        /// Combobox
        /// </summary>
        private ComboBox ComboBoxReserve;

        private List<ComboBox> lstComboBoxs;

        /// <summary>
        /// Lable
        /// </summary>
        private Label LableReserve;

        private List<Label> lstLables;
        private List<Label> lstLablesName;
        private List<string> lstStringName;

        /// <summary>
        /// 画面表示１イメージ情報　ボタンコントロール
        /// </summary>
        private List<Button> lstDisplay1Buttons;
        private List<Image> lstDisplay1MoveImage;
        private List<Image> lstDisplay1LeaveImage;

        private List<Button> lstDisplay2Buttons;
        private List<Image> lstDisplay2MoveImage;
        private List<Image> lstDisplay2LeaveImage;

        private bool _bEndFlag;

        private Label _lblWait;

        private Panel _pnlIdle;

        List<ControlPositionType> _frmF0;
        List<ControlPositionType> _frmF1;
        List<ControlPositionType> _frmF2;
        List<ControlPositionType> _frmF3;
        List<ControlPositionType> _frmF4;
        List<ControlPositionType> _frmF5;

        float _frmWidth;
        float _frmHeight;


        /// <summary>
        /// 設定値コピーダイアログ
        /// </summary>
        private formSubDisp_Copy _copyDlg;

        /// <summary>
        /// 設定値読込／保存ダイアログ 
        /// </summary>
        private formSubDisp_LoadSave _loadsave1Dlg;
        private formSubDisp_LoadSave _loadsave95Dlg;

        /// <summary>
        /// 設定値送受信ダイアログ
        /// </summary>
        private formSubDisp_TRS _trsDlg;

        /// <summary>
        /// フォーム画面モード
        /// </summary>
        public int DisplayFlag1;

        public int DisplayFlag2;

        /// <summary>
        /// エラー番号
        /// </summary>
        private int errorCount;

        /// <summary>
        /// アンマネージ リソースを解放し、Dispose でマネージ リソースを解放できるようにします。
        /// 
        /// アンマネージ リソースの解放
        /// </summary>
        /// <param name="disposing">
        /// マネージ リソースを破棄する場合は true。破棄しない場合は false。
        /// </param>
        protected override void Dispose(bool disposing)
        {
            //' マネージ リソースを破棄します。
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
