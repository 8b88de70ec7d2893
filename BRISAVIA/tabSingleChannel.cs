/*
 * Shows one controller device's live state: PV and SV, remaining time, the MV bars, the event and
 * status lamps, a pattern chart, and one of six detail pages. Every value comes from TaskMgr's
 * DataRD cache, keyed by Common.GetDicKey(device, item, index). The host calls InitializeProc
 * first, then LoadProc once, then RefreshScreen repeatedly. RefreshScreen either handles the
 * communication-error overlay or runs MoziShow, which sets visibility and ranges from the
 * configuration flags, and then StatusShow, which writes values and repaints the chart through
 * GraphParameterSet. The pattern and step come from the packed item 130 while the ATSTEP bit is
 * on; otherwise they come from item 119 or 132. Resizing scales three levels of child controls
 * from the baseline that SaveSizes records, and the buttons and the device combo act on TaskMgr
 * for the selected device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace BRISAVIA
{
    /// <summary>
    /// Screen for the device in _task.OCK.MainSelectEqNo. Device numbers are 1-based here. The
    /// combo index and the pattern index passed to GetDicKey are zero-based. Every method that
    /// reads data needs InitializeProc to have supplied the TaskMgr first. Only the resize handler
    /// checks for it.
    /// </summary>
    public class tabSingleChannel : UserControl
    {
        #region "変数宣言"

        //デバッグ用
        private int debugNo;

        // 通信スレッドタスク制御
        private TaskMgr _task;

        // リサイズ用
        private List<ControlPositionType> _uctF0;
        /// <summary>
        /// Second level of the saved layout: the controls directly inside a top-level box. Examples
        /// are grbMV1, groupBox2 and the page buttons inside groupBox7, and the chart inside
        /// groupBox8. ResizeControls looks each of them up in this list.
        /// </summary>
        private List<ControlPositionType> _uctF1;
        /// <summary>
        /// Third level of the saved layout: the controls inside a second-level box. Examples are
        /// btnRUN and the lamps in groupBox2, the labels in grbMV1 and groupBox1, and the value
        /// labels of the six page groups. SaveSizes records no deeper level.
        /// </summary>
        private List<ControlPositionType> _uctF2;
        /// <summary>
        /// Width and height when SaveSizes last ran. ResizeControls divides by them, so they must
        /// be set before a resize reaches it.
        /// </summary>
        private Single _uctWidth;
        /// <summary>
        /// With a baseline height of 600 and a current height of 750, ScaleH is 1.25. A control
        /// saved at Top 200 is then placed at Top 250, and one saved 40 high becomes 50 high.
        /// </summary>
        private Single _uctHeight;

        //メニュー切り替えのボタンのフラグ
        private int displayFlag;

        //メニュー切り替えのボタン
        private List<Button> lstDisplayButtons;
        #endregion // "変数宣言"

        #region "Windows フォーム デザイナで生成されたコード "
        /// <summary>
        /// First disposes the designer container, which owns timer2s because the timer was created
        /// with it. The base class then releases the window handle and the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base class cleanup runs.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Created at the start of InitializeComponent and passed to the Timer constructor, so
        /// disposing it also disposes timer2s.
        /// </summary>
        private System.ComponentModel.IContainer components;

        //メモ: 以下のプロシージャは Windows Form デザイナで必要です。
        //Windows フォーム デザイナを使って変更できます。  
        //コード エディタを使って変更しないでください。
        internal System.Windows.Forms.Label lblErrDisp;
        /// <summary>
        /// Shows the formatted item 87, the value at the top of the chart. StatusShow writes it on
        /// every pass.
        /// </summary>
        internal System.Windows.Forms.Label lblGrpMax;
        /// <summary>
        /// Shows the running step decoded from item 130, and is empty when stopped. The PID and
        /// WAIT pages parse this text back with int.Parse.
        /// </summary>
        internal System.Windows.Forms.Label lblSTEP;
        internal System.Windows.Forms.Label OC_lblSTEPName;
        /// <summary>
        /// Shows the pattern number. StatusShow writes it first and then parses it back with
        /// int.Parse for every per-pattern read on the pages, so it must hold a plain integer by
        /// then. Clicking it calls the pattern reservation cancel in TaskMgr.
        /// </summary>
        internal System.Windows.Forms.Label lblPTN;
        internal System.Windows.Forms.Label OC_lblPTNName;
        /// <summary>
        /// Drop-down list with one device name per connection. The selected index plus one is the
        /// device number stored in MainSelectEqNo.
        /// </summary>
        internal System.Windows.Forms.ComboBox cmbEqName;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label lblPatternLinkN;
        /// <summary>
        /// Takes the pattern-link text that GetPTNLinkString returns for the pattern shown.
        /// </summary>
        private System.Windows.Forms.Label lblPatternLinkV;
        /// <summary>
        /// Shows the formatted item 88, the value at the bottom of the chart.
        /// </summary>
        internal System.Windows.Forms.Label lblGrpMin;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        /// <summary>
        /// The pattern chart. GraphParameterSet sets its scale and values and repaints it, LoadProc
        /// styles it once, and EndProc disposes it.
        /// </summary>
        private uctPTNGuide _ucGraph;
        /// <summary>
        /// Interval of 2000 ms, wired to timer2s_Tick, whose body is empty.
        /// </summary>
        private System.Windows.Forms.Timer timer2s;
        /// <summary>
        /// The page buttons TIME, PID, EVT, OUT, WAIT and TS all share displaybtn_Click. Their
        /// position in lstDisplayButtons picks the page that StatusShow draws.
        /// </summary>
        private System.Windows.Forms.Button btnPID;
        private System.Windows.Forms.Button btnEVT;
        private System.Windows.Forms.Button btnOUT;
        private System.Windows.Forms.Button btnWAIT;
        private System.Windows.Forms.Button btnTS;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Blinks yellow while the DH bit of Mon3_StateFlag is on. MoziShow shows it only while the
        /// ATSTEP bit is on.
        /// </summary>
        private BlinkButton btnHOLD;
        internal System.Windows.Forms.Label lblWAIT;
        internal System.Windows.Forms.Label lblLP;
        internal System.Windows.Forms.Label lblEVT3;
        internal System.Windows.Forms.Label lblMV2L;
        /// <summary>
        /// Its background turns light green while the ATSTEP bit is on and is transparent
        /// otherwise.
        /// </summary>
        internal System.Windows.Forms.Button btnRUN;
        internal System.Windows.Forms.Button btnADV;
        internal System.Windows.Forms.Button btnSTOP;
        /// <summary>
        /// Blinks yellow while the HOLD bit of Mon3_StateFlag is on, not while the AT bit is on.
        /// </summary>
        internal BlinkButton btnAT;
        internal System.Windows.Forms.Label lblMV1L;
        internal System.Windows.Forms.Label lblEVT2;
        internal System.Windows.Forms.Label lblEVT1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnTIME;
        private System.Windows.Forms.GroupBox grbMV1;
        internal System.Windows.Forms.Label label4;
        /// <summary>
        /// The MV1 bar. Its range is 0-1000, or 0-1100 in the widened mode, and both MoziShow and
        /// StatusShow set that range.
        /// </summary>
        internal System.Windows.Forms.ProgressBar prgMV1;
        /// <summary>
        /// Shows the formatted item 126 while running, and is empty when stopped.
        /// </summary>
        internal System.Windows.Forms.Label lblMV1V;
        internal System.Windows.Forms.Label OC_lblMV1T;
        internal System.Windows.Forms.Label lblPrgBar1_50;
        internal System.Windows.Forms.Label lblPrgBar1_0;
        internal System.Windows.Forms.Label lblPrgBar1_100;
        /// <summary>
        /// Hidden together with lblMV2L unless the A1_MV2_USE flag is on.
        /// </summary>
        private System.Windows.Forms.GroupBox grbMV2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.ProgressBar prgMV2;
        internal System.Windows.Forms.Label lblMV2V;
        internal System.Windows.Forms.Label OC_lblMV2T;
        internal System.Windows.Forms.Label lblPrgBar2_50;
        internal System.Windows.Forms.Label lblPrgBar2_100;
        internal System.Windows.Forms.Label lblPrgBar2_0;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblSVTani;
        private System.Windows.Forms.Label lblTimeTani;
        private System.Windows.Forms.Label lblPVTani;
        internal System.Windows.Forms.Label lblSVName;
        internal System.Windows.Forms.Label lblPVName;
        /// <summary>
        /// Shows the formatted item 129 while running, and is empty otherwise. The unit label
        /// beside it follows item 110.
        /// </summary>
        internal System.Windows.Forms.Label lblTime;
        internal System.Windows.Forms.Label lblTime_Main;
        /// <summary>
        /// Shows item 128 while running, a blinking "P.END" at pattern end, and nothing otherwise.
        /// </summary>
        internal BlinkLabel lblSV;
        /// <summary>
        /// Shows the formatted item 125, or "----D" or "----U" while the matching Mon1 flag is on.
        /// </summary>
        internal System.Windows.Forms.Label lblPV;
        /// <summary>
        /// The page 5 group. It is visible only while an event has type value 15.
        /// </summary>
        internal System.Windows.Forms.GroupBox grbTS;
        internal System.Windows.Forms.Label Label85;
        internal System.Windows.Forms.Label Label84;
        internal System.Windows.Forms.Label lblTS3ON;
        internal System.Windows.Forms.Label lblTS2ON;
        internal System.Windows.Forms.Label lblTS1ON;
        internal System.Windows.Forms.Label lblTS3OFF;
        internal System.Windows.Forms.Label lblTS2OFF;
        internal System.Windows.Forms.Label lblTS1OFF;
        internal System.Windows.Forms.Label lblTS3Name;
        internal System.Windows.Forms.Label lblTS2Name;
        internal System.Windows.Forms.Label lblTS1Name;
        private System.Windows.Forms.GroupBox grbEVT;
        internal System.Windows.Forms.Label lblAlmA3HY;
        internal System.Windows.Forms.Label lblAlmA3;
        internal System.Windows.Forms.Label lblAlmA2HY;
        internal System.Windows.Forms.Label lblAlmA2;
        internal System.Windows.Forms.Label lblAlmA1HY;
        internal System.Windows.Forms.Label lblAlmA1;
        /// <summary>
        /// On the EVT page, shows the pattern number copied from lblPTN.
        /// </summary>
        internal System.Windows.Forms.Label lblAlmNo;
        internal System.Windows.Forms.Label lblAlmA3HYN;
        internal System.Windows.Forms.Label lblAlmA3Name;
        internal System.Windows.Forms.Label lblAlmA2HYN;
        internal System.Windows.Forms.Label lblAlmA2Name;
        internal System.Windows.Forms.Label lblAlmA1HYN;
        internal System.Windows.Forms.Label lblAlmA1Name;
        internal System.Windows.Forms.Label lblAlmNoName;
        private System.Windows.Forms.GroupBox grbPID;
        internal System.Windows.Forms.Label lblPidPb;
        internal System.Windows.Forms.Label lblPidARW;
        internal System.Windows.Forms.Label lblPidD;
        internal System.Windows.Forms.Label lblPidI;
        internal System.Windows.Forms.Label lblPidP;
        internal System.Windows.Forms.Label lblPidNo;
        internal System.Windows.Forms.Label lblPidPbName;
        internal System.Windows.Forms.Label lblPidARWName;
        internal System.Windows.Forms.Label lblPidDName;
        internal System.Windows.Forms.Label lblPidIName;
        internal System.Windows.Forms.Label lblPidPName;
        internal System.Windows.Forms.Label lblPidNoName;
        private System.Windows.Forms.GroupBox grbWAIT;
        internal System.Windows.Forms.Label lblWaitWAIT;
        internal System.Windows.Forms.Label lblWaitWAITName;
        private System.Windows.Forms.GroupBox grbOUT;
        internal System.Windows.Forms.Label lblOutOLLB;
        internal System.Windows.Forms.Label lblOutOLHB;
        internal System.Windows.Forms.Label lblOutOLLBName;
        internal System.Windows.Forms.Label lblOutOLHBName;
        internal System.Windows.Forms.Label lblOutORAT;
        internal System.Windows.Forms.Label lblOutOLL;
        internal System.Windows.Forms.Label lblOutOLH;
        internal System.Windows.Forms.Label lblOutORATName;
        internal System.Windows.Forms.Label lblOutOLLName;
        internal System.Windows.Forms.Label lblOutOLHName;
        /// <summary>
        /// The page 0 group, holding the ten step times lblTimeST1 to lblTimeST10 of the pattern
        /// shown. It is the only page drawn while stopped.
        /// </summary>
        internal System.Windows.Forms.GroupBox grbTime;
        internal System.Windows.Forms.Label label29;
        internal System.Windows.Forms.Label label30;
        internal System.Windows.Forms.Label lblTimeST10;
        internal System.Windows.Forms.Label lblTimeST9;
        internal System.Windows.Forms.Label lblTimeST8;
        internal System.Windows.Forms.Label lblTimeST7;
        internal System.Windows.Forms.Label lblTimeST6;
        internal System.Windows.Forms.Label lblTimeST5;
        internal System.Windows.Forms.Label lblTimeST4;
        internal System.Windows.Forms.Label lblTimeST3;
        internal System.Windows.Forms.Label lblTimeST2;
        internal System.Windows.Forms.Label lblTimeST1;
        internal System.Windows.Forms.Label label32;
        internal System.Windows.Forms.Label label33;
        internal System.Windows.Forms.Label label34;
        internal System.Windows.Forms.Label label35;
        internal System.Windows.Forms.Label label36;
        internal System.Windows.Forms.Label label37;
        internal System.Windows.Forms.Label label38;
        internal System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label lblChartUnit;
        /// <summary>
        /// The HB lamp. It is hidden and held white unless A1_OUT_MVSEL is on and A2_HB_MV is off,
        /// and it turns red while MON_HB is on.
        /// </summary>
        internal System.Windows.Forms.Label lblHB;
        internal System.Windows.Forms.Label lblTSPTNNo;
        internal System.Windows.Forms.Label lblTSPTNNoName;
        internal System.Windows.Forms.Label lblWaitNo;
        internal System.Windows.Forms.Label lblWaitNoName;
        internal System.Windows.Forms.Label lblAlmA1H;
        internal System.Windows.Forms.Label lblAlmA1HName;
        internal System.Windows.Forms.Label lblAlmA2H;
        internal System.Windows.Forms.Label lblAlmA2HName;
        internal System.Windows.Forms.Label lblAlmA3H;
        internal System.Windows.Forms.Label lblAlmA3HName;
        /// <summary>
        /// On the WAIT page, shows one of two resource texts, chosen by whether the current step's
        /// wait setting is zero.
        /// </summary>
        internal System.Windows.Forms.Label lblWaitEffect;
        internal System.Windows.Forms.Label lblWaitEffectName;
        //注意
        //以下のプロシージャは Windows Form デザイナで必要です。
        //変更するには Windows フォーム デザイナを使ってください。  
        //コード エディタは使用しないでください。
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tabSingleChannel));
            this.lblErrDisp = new System.Windows.Forms.Label();
            this.lblGrpMax = new System.Windows.Forms.Label();
            this.lblSTEP = new System.Windows.Forms.Label();
            this.OC_lblSTEPName = new System.Windows.Forms.Label();
            this.lblPTN = new System.Windows.Forms.Label();
            this.OC_lblPTNName = new System.Windows.Forms.Label();
            this.cmbEqName = new System.Windows.Forms.ComboBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.lblPatternLinkN = new System.Windows.Forms.Label();
            this.lblPatternLinkV = new System.Windows.Forms.Label();
            this.lblGrpMin = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lblChartUnit = new System.Windows.Forms.Label();
            this._ucGraph = new BRISAVIA.uctPTNGuide();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.timer2s = new System.Windows.Forms.Timer(this.components);
            this.btnPID = new System.Windows.Forms.Button();
            this.btnEVT = new System.Windows.Forms.Button();
            this.btnOUT = new System.Windows.Forms.Button();
            this.btnWAIT = new System.Windows.Forms.Button();
            this.btnTS = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblHB = new System.Windows.Forms.Label();
            this.btnHOLD = new BRISAVIA.BlinkButton();
            this.lblWAIT = new System.Windows.Forms.Label();
            this.lblLP = new System.Windows.Forms.Label();
            this.lblEVT3 = new System.Windows.Forms.Label();
            this.lblMV2L = new System.Windows.Forms.Label();
            this.btnRUN = new System.Windows.Forms.Button();
            this.btnSTOP = new System.Windows.Forms.Button();
            this.btnAT = new BRISAVIA.BlinkButton();
            this.lblMV1L = new System.Windows.Forms.Label();
            this.lblEVT2 = new System.Windows.Forms.Label();
            this.lblEVT1 = new System.Windows.Forms.Label();
            this.btnADV = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.grbMV1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.prgMV1 = new System.Windows.Forms.ProgressBar();
            this.lblMV1V = new System.Windows.Forms.Label();
            this.OC_lblMV1T = new System.Windows.Forms.Label();
            this.lblPrgBar1_50 = new System.Windows.Forms.Label();
            this.lblPrgBar1_0 = new System.Windows.Forms.Label();
            this.lblPrgBar1_100 = new System.Windows.Forms.Label();
            this.grbMV2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.prgMV2 = new System.Windows.Forms.ProgressBar();
            this.lblMV2V = new System.Windows.Forms.Label();
            this.OC_lblMV2T = new System.Windows.Forms.Label();
            this.lblPrgBar2_50 = new System.Windows.Forms.Label();
            this.lblPrgBar2_100 = new System.Windows.Forms.Label();
            this.lblPrgBar2_0 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblSVTani = new System.Windows.Forms.Label();
            this.lblTimeTani = new System.Windows.Forms.Label();
            this.lblPVTani = new System.Windows.Forms.Label();
            this.lblSVName = new System.Windows.Forms.Label();
            this.lblPVName = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblTime_Main = new System.Windows.Forms.Label();
            this.lblSV = new BRISAVIA.BlinkLabel();
            this.lblPV = new System.Windows.Forms.Label();
            this.btnTIME = new System.Windows.Forms.Button();
            this.grbTime = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblTimeST10 = new System.Windows.Forms.Label();
            this.lblTimeST9 = new System.Windows.Forms.Label();
            this.lblTimeST8 = new System.Windows.Forms.Label();
            this.lblTimeST7 = new System.Windows.Forms.Label();
            this.lblTimeST6 = new System.Windows.Forms.Label();
            this.lblTimeST5 = new System.Windows.Forms.Label();
            this.lblTimeST4 = new System.Windows.Forms.Label();
            this.lblTimeST3 = new System.Windows.Forms.Label();
            this.lblTimeST2 = new System.Windows.Forms.Label();
            this.lblTimeST1 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.grbTS = new System.Windows.Forms.GroupBox();
            this.lblTSPTNNo = new System.Windows.Forms.Label();
            this.lblTSPTNNoName = new System.Windows.Forms.Label();
            this.Label85 = new System.Windows.Forms.Label();
            this.Label84 = new System.Windows.Forms.Label();
            this.lblTS3ON = new System.Windows.Forms.Label();
            this.lblTS2ON = new System.Windows.Forms.Label();
            this.lblTS1ON = new System.Windows.Forms.Label();
            this.lblTS3OFF = new System.Windows.Forms.Label();
            this.lblTS2OFF = new System.Windows.Forms.Label();
            this.lblTS1OFF = new System.Windows.Forms.Label();
            this.lblTS3Name = new System.Windows.Forms.Label();
            this.lblTS2Name = new System.Windows.Forms.Label();
            this.lblTS1Name = new System.Windows.Forms.Label();
            this.grbEVT = new System.Windows.Forms.GroupBox();
            this.lblAlmA3H = new System.Windows.Forms.Label();
            this.lblAlmA3HName = new System.Windows.Forms.Label();
            this.lblAlmA2H = new System.Windows.Forms.Label();
            this.lblAlmA2HName = new System.Windows.Forms.Label();
            this.lblAlmA1H = new System.Windows.Forms.Label();
            this.lblAlmA1HName = new System.Windows.Forms.Label();
            this.lblAlmA3HY = new System.Windows.Forms.Label();
            this.lblAlmA3 = new System.Windows.Forms.Label();
            this.lblAlmA2HY = new System.Windows.Forms.Label();
            this.lblAlmA2 = new System.Windows.Forms.Label();
            this.lblAlmA1HY = new System.Windows.Forms.Label();
            this.lblAlmA1 = new System.Windows.Forms.Label();
            this.lblAlmNo = new System.Windows.Forms.Label();
            this.lblAlmA3HYN = new System.Windows.Forms.Label();
            this.lblAlmA3Name = new System.Windows.Forms.Label();
            this.lblAlmA2HYN = new System.Windows.Forms.Label();
            this.lblAlmA2Name = new System.Windows.Forms.Label();
            this.lblAlmA1HYN = new System.Windows.Forms.Label();
            this.lblAlmA1Name = new System.Windows.Forms.Label();
            this.lblAlmNoName = new System.Windows.Forms.Label();
            this.grbPID = new System.Windows.Forms.GroupBox();
            this.lblPidPb = new System.Windows.Forms.Label();
            this.lblPidARW = new System.Windows.Forms.Label();
            this.lblPidD = new System.Windows.Forms.Label();
            this.lblPidI = new System.Windows.Forms.Label();
            this.lblPidP = new System.Windows.Forms.Label();
            this.lblPidNo = new System.Windows.Forms.Label();
            this.lblPidPbName = new System.Windows.Forms.Label();
            this.lblPidARWName = new System.Windows.Forms.Label();
            this.lblPidDName = new System.Windows.Forms.Label();
            this.lblPidIName = new System.Windows.Forms.Label();
            this.lblPidPName = new System.Windows.Forms.Label();
            this.lblPidNoName = new System.Windows.Forms.Label();
            this.grbWAIT = new System.Windows.Forms.GroupBox();
            this.lblWaitEffect = new System.Windows.Forms.Label();
            this.lblWaitEffectName = new System.Windows.Forms.Label();
            this.lblWaitNo = new System.Windows.Forms.Label();
            this.lblWaitNoName = new System.Windows.Forms.Label();
            this.lblWaitWAIT = new System.Windows.Forms.Label();
            this.lblWaitWAITName = new System.Windows.Forms.Label();
            this.grbOUT = new System.Windows.Forms.GroupBox();
            this.lblOutOLLB = new System.Windows.Forms.Label();
            this.lblOutOLHB = new System.Windows.Forms.Label();
            this.lblOutOLLBName = new System.Windows.Forms.Label();
            this.lblOutOLHBName = new System.Windows.Forms.Label();
            this.lblOutORAT = new System.Windows.Forms.Label();
            this.lblOutOLL = new System.Windows.Forms.Label();
            this.lblOutOLH = new System.Windows.Forms.Label();
            this.lblOutORATName = new System.Windows.Forms.Label();
            this.lblOutOLLName = new System.Windows.Forms.Label();
            this.lblOutOLHName = new System.Windows.Forms.Label();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.grbMV1.SuspendLayout();
            this.grbMV2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grbTime.SuspendLayout();
            this.grbTS.SuspendLayout();
            this.grbEVT.SuspendLayout();
            this.grbPID.SuspendLayout();
            this.grbWAIT.SuspendLayout();
            this.grbOUT.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblErrDisp
            // 
            this.lblErrDisp.BackColor = System.Drawing.Color.Red;
            this.lblErrDisp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblErrDisp, "lblErrDisp");
            this.lblErrDisp.ForeColor = System.Drawing.Color.White;
            this.lblErrDisp.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.lblErrDisp.Name = "lblErrDisp";
            // 
            // lblGrpMax
            // 
            resources.ApplyResources(this.lblGrpMax, "lblGrpMax");
            this.lblGrpMax.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.lblGrpMax.Name = "lblGrpMax";
            // 
            // lblSTEP
            // 
            this.lblSTEP.BackColor = System.Drawing.Color.White;
            this.lblSTEP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblSTEP, "lblSTEP");
            this.lblSTEP.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.lblSTEP.Name = "lblSTEP";
            // 
            // OC_lblSTEPName
            // 
            resources.ApplyResources(this.OC_lblSTEPName, "OC_lblSTEPName");
            this.OC_lblSTEPName.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.OC_lblSTEPName.Name = "OC_lblSTEPName";
            // 
            // lblPTN
            // 
            this.lblPTN.BackColor = System.Drawing.Color.White;
            this.lblPTN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblPTN, "lblPTN");
            this.lblPTN.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.lblPTN.Name = "lblPTN";
            this.lblPTN.Click += new System.EventHandler(this.lblPTN_Click);
            // 
            // OC_lblPTNName
            // 
            resources.ApplyResources(this.OC_lblPTNName, "OC_lblPTNName");
            this.OC_lblPTNName.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.OC_lblPTNName.Name = "OC_lblPTNName";
            // 
            // cmbEqName
            // 
            this.cmbEqName.BackColor = System.Drawing.SystemColors.Window;
            this.cmbEqName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbEqName, "cmbEqName");
            this.cmbEqName.Name = "cmbEqName";
            this.cmbEqName.SelectedIndexChanged += new System.EventHandler(this.cmbEqName_SelectedIndexChanged);
            // 
            // Label1
            // 
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.Label1.Name = "Label1";
            // 
            // lblPatternLinkN
            // 
            resources.ApplyResources(this.lblPatternLinkN, "lblPatternLinkN");
            this.lblPatternLinkN.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.lblPatternLinkN.Name = "lblPatternLinkN";
            // 
            // lblPatternLinkV
            // 
            this.lblPatternLinkV.BackColor = System.Drawing.Color.White;
            this.lblPatternLinkV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblPatternLinkV, "lblPatternLinkV");
            this.lblPatternLinkV.Name = "lblPatternLinkV";
            // 
            // lblGrpMin
            // 
            resources.ApplyResources(this.lblGrpMin, "lblGrpMin");
            this.lblGrpMin.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.lblGrpMin.Name = "lblGrpMin";
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox8.Controls.Add(this.lblChartUnit);
            this.groupBox8.Controls.Add(this.lblGrpMax);
            this.groupBox8.Controls.Add(this.lblErrDisp);
            this.groupBox8.Controls.Add(this.lblGrpMin);
            this.groupBox8.Controls.Add(this._ucGraph);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // lblChartUnit
            // 
            resources.ApplyResources(this.lblChartUnit, "lblChartUnit");
            this.lblChartUnit.Name = "lblChartUnit";
            this.lblChartUnit.UseCompatibleTextRendering = true;
            // 
            // _ucGraph
            // 
            this._ucGraph.DnScale = 0F;
            resources.ApplyResources(this._ucGraph, "_ucGraph");
            this._ucGraph.Name = "_ucGraph";
            this._ucGraph.pColor = System.Drawing.Color.Empty;
            this._ucGraph.UpScale = 0F;
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(215)))), ((int)(((byte)(166)))));
            this.groupBox9.Controls.Add(this.label2);
            this.groupBox9.Controls.Add(this.lblPatternLinkV);
            this.groupBox9.Controls.Add(this.lblPatternLinkN);
            this.groupBox9.Controls.Add(this.lblSTEP);
            this.groupBox9.Controls.Add(this.OC_lblSTEPName);
            this.groupBox9.Controls.Add(this.lblPTN);
            this.groupBox9.Controls.Add(this.OC_lblPTNName);
            this.groupBox9.Controls.Add(this.cmbEqName);
            this.groupBox9.Controls.Add(this.Label1);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // timer2s
            // 
            this.timer2s.Interval = 2000;
            this.timer2s.Tick += new System.EventHandler(this.timer2s_Tick);
            // 
            // btnPID
            // 
            resources.ApplyResources(this.btnPID, "btnPID");
            this.btnPID.Name = "btnPID";
            this.btnPID.UseVisualStyleBackColor = true;
            this.btnPID.Click += new System.EventHandler(this.displaybtn_Click);
            // 
            // btnEVT
            // 
            resources.ApplyResources(this.btnEVT, "btnEVT");
            this.btnEVT.Name = "btnEVT";
            this.btnEVT.UseVisualStyleBackColor = true;
            this.btnEVT.Click += new System.EventHandler(this.displaybtn_Click);
            // 
            // btnOUT
            // 
            resources.ApplyResources(this.btnOUT, "btnOUT");
            this.btnOUT.Name = "btnOUT";
            this.btnOUT.UseVisualStyleBackColor = true;
            this.btnOUT.Click += new System.EventHandler(this.displaybtn_Click);
            // 
            // btnWAIT
            // 
            resources.ApplyResources(this.btnWAIT, "btnWAIT");
            this.btnWAIT.Name = "btnWAIT";
            this.btnWAIT.UseVisualStyleBackColor = true;
            this.btnWAIT.Click += new System.EventHandler(this.displaybtn_Click);
            // 
            // btnTS
            // 
            resources.ApplyResources(this.btnTS, "btnTS");
            this.btnTS.Name = "btnTS";
            this.btnTS.UseVisualStyleBackColor = true;
            this.btnTS.Click += new System.EventHandler(this.displaybtn_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblHB);
            this.groupBox2.Controls.Add(this.btnHOLD);
            this.groupBox2.Controls.Add(this.lblWAIT);
            this.groupBox2.Controls.Add(this.lblLP);
            this.groupBox2.Controls.Add(this.lblEVT3);
            this.groupBox2.Controls.Add(this.lblMV2L);
            this.groupBox2.Controls.Add(this.btnRUN);
            this.groupBox2.Controls.Add(this.btnSTOP);
            this.groupBox2.Controls.Add(this.btnAT);
            this.groupBox2.Controls.Add(this.lblMV1L);
            this.groupBox2.Controls.Add(this.lblEVT2);
            this.groupBox2.Controls.Add(this.lblEVT1);
            this.groupBox2.Controls.Add(this.btnADV);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // lblHB
            // 
            this.lblHB.BackColor = System.Drawing.Color.White;
            this.lblHB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblHB, "lblHB");
            this.lblHB.Name = "lblHB";
            // 
            // btnHOLD
            // 
            this.btnHOLD.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnHOLD, "btnHOLD");
            this.btnHOLD.Name = "btnHOLD";
            this.btnHOLD.UseVisualStyleBackColor = false;
            this.btnHOLD.Click += new System.EventHandler(this.btnHOLD_Click);
            // 
            // lblWAIT
            // 
            this.lblWAIT.BackColor = System.Drawing.Color.White;
            this.lblWAIT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblWAIT, "lblWAIT");
            this.lblWAIT.Name = "lblWAIT";
            // 
            // lblLP
            // 
            this.lblLP.BackColor = System.Drawing.Color.White;
            this.lblLP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblLP, "lblLP");
            this.lblLP.Name = "lblLP";
            // 
            // lblEVT3
            // 
            this.lblEVT3.BackColor = System.Drawing.Color.White;
            this.lblEVT3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblEVT3, "lblEVT3");
            this.lblEVT3.Name = "lblEVT3";
            // 
            // lblMV2L
            // 
            this.lblMV2L.BackColor = System.Drawing.Color.White;
            this.lblMV2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblMV2L, "lblMV2L");
            this.lblMV2L.Name = "lblMV2L";
            // 
            // btnRUN
            // 
            this.btnRUN.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnRUN, "btnRUN");
            this.btnRUN.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.btnRUN.Name = "btnRUN";
            this.btnRUN.Tag = "1";
            this.btnRUN.UseVisualStyleBackColor = false;
            this.btnRUN.Click += new System.EventHandler(this.btnRUN_Click_1);
            // 
            // btnSTOP
            // 
            this.btnSTOP.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnSTOP, "btnSTOP");
            this.btnSTOP.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.btnSTOP.Name = "btnSTOP";
            this.btnSTOP.Tag = "2";
            this.btnSTOP.UseVisualStyleBackColor = false;
            this.btnSTOP.Click += new System.EventHandler(this.btnSTOP_Click_1);
            // 
            // btnAT
            // 
            this.btnAT.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnAT, "btnAT");
            this.btnAT.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.btnAT.Name = "btnAT";
            this.btnAT.Tag = "0";
            this.btnAT.UseVisualStyleBackColor = false;
            this.btnAT.Click += new System.EventHandler(this.btnAT_Click_1);
            // 
            // lblMV1L
            // 
            this.lblMV1L.BackColor = System.Drawing.Color.White;
            this.lblMV1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblMV1L, "lblMV1L");
            this.lblMV1L.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.lblMV1L.Name = "lblMV1L";
            // 
            // lblEVT2
            // 
            this.lblEVT2.BackColor = System.Drawing.Color.White;
            this.lblEVT2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblEVT2, "lblEVT2");
            this.lblEVT2.Name = "lblEVT2";
            // 
            // lblEVT1
            // 
            this.lblEVT1.BackColor = System.Drawing.Color.White;
            this.lblEVT1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblEVT1, "lblEVT1");
            this.lblEVT1.Name = "lblEVT1";
            // 
            // btnADV
            // 
            this.btnADV.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnADV, "btnADV");
            this.btnADV.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.btnADV.Name = "btnADV";
            this.btnADV.Tag = "3";
            this.btnADV.UseVisualStyleBackColor = false;
            this.btnADV.Click += new System.EventHandler(this.btnADV_Click_1);
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(215)))), ((int)(((byte)(166)))));
            this.groupBox7.Controls.Add(this.grbMV1);
            this.groupBox7.Controls.Add(this.grbMV2);
            this.groupBox7.Controls.Add(this.groupBox1);
            this.groupBox7.Controls.Add(this.btnTIME);
            this.groupBox7.Controls.Add(this.groupBox2);
            this.groupBox7.Controls.Add(this.btnTS);
            this.groupBox7.Controls.Add(this.btnWAIT);
            this.groupBox7.Controls.Add(this.btnOUT);
            this.groupBox7.Controls.Add(this.btnEVT);
            this.groupBox7.Controls.Add(this.btnPID);
            this.groupBox7.Controls.Add(this.grbTS);
            this.groupBox7.Controls.Add(this.grbEVT);
            this.groupBox7.Controls.Add(this.grbPID);
            this.groupBox7.Controls.Add(this.grbWAIT);
            this.groupBox7.Controls.Add(this.grbOUT);
            this.groupBox7.Controls.Add(this.grbTime);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // grbMV1
            // 
            this.grbMV1.Controls.Add(this.label4);
            this.grbMV1.Controls.Add(this.prgMV1);
            this.grbMV1.Controls.Add(this.lblMV1V);
            this.grbMV1.Controls.Add(this.OC_lblMV1T);
            this.grbMV1.Controls.Add(this.lblPrgBar1_50);
            this.grbMV1.Controls.Add(this.lblPrgBar1_0);
            this.grbMV1.Controls.Add(this.lblPrgBar1_100);
            resources.ApplyResources(this.grbMV1, "grbMV1");
            this.grbMV1.Name = "grbMV1";
            this.grbMV1.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // prgMV1
            // 
            resources.ApplyResources(this.prgMV1, "prgMV1");
            this.prgMV1.Name = "prgMV1";
            // 
            // lblMV1V
            // 
            this.lblMV1V.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblMV1V, "lblMV1V");
            this.lblMV1V.Name = "lblMV1V";
            // 
            // OC_lblMV1T
            // 
            resources.ApplyResources(this.OC_lblMV1T, "OC_lblMV1T");
            this.OC_lblMV1T.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.OC_lblMV1T.Name = "OC_lblMV1T";
            // 
            // lblPrgBar1_50
            // 
            resources.ApplyResources(this.lblPrgBar1_50, "lblPrgBar1_50");
            this.lblPrgBar1_50.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.lblPrgBar1_50.Name = "lblPrgBar1_50";
            // 
            // lblPrgBar1_0
            // 
            resources.ApplyResources(this.lblPrgBar1_0, "lblPrgBar1_0");
            this.lblPrgBar1_0.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.lblPrgBar1_0.Name = "lblPrgBar1_0";
            // 
            // lblPrgBar1_100
            // 
            resources.ApplyResources(this.lblPrgBar1_100, "lblPrgBar1_100");
            this.lblPrgBar1_100.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.lblPrgBar1_100.Name = "lblPrgBar1_100";
            // 
            // grbMV2
            // 
            this.grbMV2.Controls.Add(this.label3);
            this.grbMV2.Controls.Add(this.prgMV2);
            this.grbMV2.Controls.Add(this.lblMV2V);
            this.grbMV2.Controls.Add(this.OC_lblMV2T);
            this.grbMV2.Controls.Add(this.lblPrgBar2_50);
            this.grbMV2.Controls.Add(this.lblPrgBar2_100);
            this.grbMV2.Controls.Add(this.lblPrgBar2_0);
            resources.ApplyResources(this.grbMV2, "grbMV2");
            this.grbMV2.Name = "grbMV2";
            this.grbMV2.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.label3.Name = "label3";
            // 
            // prgMV2
            // 
            resources.ApplyResources(this.prgMV2, "prgMV2");
            this.prgMV2.Name = "prgMV2";
            // 
            // lblMV2V
            // 
            this.lblMV2V.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblMV2V, "lblMV2V");
            this.lblMV2V.Name = "lblMV2V";
            // 
            // OC_lblMV2T
            // 
            resources.ApplyResources(this.OC_lblMV2T, "OC_lblMV2T");
            this.OC_lblMV2T.Name = "OC_lblMV2T";
            // 
            // lblPrgBar2_50
            // 
            resources.ApplyResources(this.lblPrgBar2_50, "lblPrgBar2_50");
            this.lblPrgBar2_50.Name = "lblPrgBar2_50";
            // 
            // lblPrgBar2_100
            // 
            resources.ApplyResources(this.lblPrgBar2_100, "lblPrgBar2_100");
            this.lblPrgBar2_100.Name = "lblPrgBar2_100";
            // 
            // lblPrgBar2_0
            // 
            resources.ApplyResources(this.lblPrgBar2_0, "lblPrgBar2_0");
            this.lblPrgBar2_0.Name = "lblPrgBar2_0";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblSVTani);
            this.groupBox1.Controls.Add(this.lblTimeTani);
            this.groupBox1.Controls.Add(this.lblPVTani);
            this.groupBox1.Controls.Add(this.lblSVName);
            this.groupBox1.Controls.Add(this.lblPVName);
            this.groupBox1.Controls.Add(this.lblTime);
            this.groupBox1.Controls.Add(this.lblTime_Main);
            this.groupBox1.Controls.Add(this.lblSV);
            this.groupBox1.Controls.Add(this.lblPV);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lblSVTani
            // 
            resources.ApplyResources(this.lblSVTani, "lblSVTani");
            this.lblSVTani.Name = "lblSVTani";
            this.lblSVTani.UseCompatibleTextRendering = true;
            // 
            // lblTimeTani
            // 
            resources.ApplyResources(this.lblTimeTani, "lblTimeTani");
            this.lblTimeTani.Name = "lblTimeTani";
            this.lblTimeTani.UseCompatibleTextRendering = true;
            // 
            // lblPVTani
            // 
            resources.ApplyResources(this.lblPVTani, "lblPVTani");
            this.lblPVTani.Name = "lblPVTani";
            this.lblPVTani.UseCompatibleTextRendering = true;
            // 
            // lblSVName
            // 
            resources.ApplyResources(this.lblSVName, "lblSVName");
            this.lblSVName.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.lblSVName.Name = "lblSVName";
            // 
            // lblPVName
            // 
            resources.ApplyResources(this.lblPVName, "lblPVName");
            this.lblPVName.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.lblPVName.Name = "lblPVName";
            // 
            // lblTime
            // 
            this.lblTime.BackColor = System.Drawing.Color.White;
            this.lblTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTime, "lblTime");
            this.lblTime.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.lblTime.Name = "lblTime";
            // 
            // lblTime_Main
            // 
            resources.ApplyResources(this.lblTime_Main, "lblTime_Main");
            this.lblTime_Main.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.lblTime_Main.Name = "lblTime_Main";
            // 
            // lblSV
            // 
            this.lblSV.BackColor = System.Drawing.Color.White;
            this.lblSV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblSV, "lblSV");
            this.lblSV.ForeColor = System.Drawing.Color.Green;
            this.lblSV.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.lblSV.Name = "lblSV";
            // 
            // lblPV
            // 
            this.lblPV.BackColor = System.Drawing.Color.White;
            this.lblPV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblPV, "lblPV");
            this.lblPV.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblPV.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.lblPV.Name = "lblPV";
            // 
            // btnTIME
            // 
            resources.ApplyResources(this.btnTIME, "btnTIME");
            this.btnTIME.Name = "btnTIME";
            this.btnTIME.UseVisualStyleBackColor = true;
            this.btnTIME.Click += new System.EventHandler(this.displaybtn_Click);
            // 
            // grbTime
            // 
            this.grbTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(215)))), ((int)(((byte)(166)))));
            this.grbTime.Controls.Add(this.label29);
            this.grbTime.Controls.Add(this.label30);
            this.grbTime.Controls.Add(this.lblTimeST10);
            this.grbTime.Controls.Add(this.lblTimeST9);
            this.grbTime.Controls.Add(this.lblTimeST8);
            this.grbTime.Controls.Add(this.lblTimeST7);
            this.grbTime.Controls.Add(this.lblTimeST6);
            this.grbTime.Controls.Add(this.lblTimeST5);
            this.grbTime.Controls.Add(this.lblTimeST4);
            this.grbTime.Controls.Add(this.lblTimeST3);
            this.grbTime.Controls.Add(this.lblTimeST2);
            this.grbTime.Controls.Add(this.lblTimeST1);
            this.grbTime.Controls.Add(this.label32);
            this.grbTime.Controls.Add(this.label33);
            this.grbTime.Controls.Add(this.label34);
            this.grbTime.Controls.Add(this.label35);
            this.grbTime.Controls.Add(this.label36);
            this.grbTime.Controls.Add(this.label37);
            this.grbTime.Controls.Add(this.label38);
            this.grbTime.Controls.Add(this.label39);
            resources.ApplyResources(this.grbTime, "grbTime");
            this.grbTime.Name = "grbTime";
            this.grbTime.TabStop = false;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // lblTimeST10
            // 
            this.lblTimeST10.BackColor = System.Drawing.Color.White;
            this.lblTimeST10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST10, "lblTimeST10");
            this.lblTimeST10.Name = "lblTimeST10";
            // 
            // lblTimeST9
            // 
            this.lblTimeST9.BackColor = System.Drawing.Color.White;
            this.lblTimeST9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST9, "lblTimeST9");
            this.lblTimeST9.Name = "lblTimeST9";
            // 
            // lblTimeST8
            // 
            this.lblTimeST8.BackColor = System.Drawing.Color.White;
            this.lblTimeST8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST8, "lblTimeST8");
            this.lblTimeST8.Name = "lblTimeST8";
            // 
            // lblTimeST7
            // 
            this.lblTimeST7.BackColor = System.Drawing.Color.White;
            this.lblTimeST7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST7, "lblTimeST7");
            this.lblTimeST7.Name = "lblTimeST7";
            // 
            // lblTimeST6
            // 
            this.lblTimeST6.BackColor = System.Drawing.Color.White;
            this.lblTimeST6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST6, "lblTimeST6");
            this.lblTimeST6.Name = "lblTimeST6";
            // 
            // lblTimeST5
            // 
            this.lblTimeST5.BackColor = System.Drawing.Color.White;
            this.lblTimeST5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST5, "lblTimeST5");
            this.lblTimeST5.Name = "lblTimeST5";
            // 
            // lblTimeST4
            // 
            this.lblTimeST4.BackColor = System.Drawing.Color.White;
            this.lblTimeST4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST4, "lblTimeST4");
            this.lblTimeST4.Name = "lblTimeST4";
            // 
            // lblTimeST3
            // 
            this.lblTimeST3.BackColor = System.Drawing.Color.White;
            this.lblTimeST3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST3, "lblTimeST3");
            this.lblTimeST3.Name = "lblTimeST3";
            // 
            // lblTimeST2
            // 
            this.lblTimeST2.BackColor = System.Drawing.Color.White;
            this.lblTimeST2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST2, "lblTimeST2");
            this.lblTimeST2.Name = "lblTimeST2";
            // 
            // lblTimeST1
            // 
            this.lblTimeST1.BackColor = System.Drawing.Color.White;
            this.lblTimeST1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST1, "lblTimeST1");
            this.lblTimeST1.Name = "lblTimeST1";
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // grbTS
            // 
            this.grbTS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(215)))), ((int)(((byte)(166)))));
            this.grbTS.Controls.Add(this.lblTSPTNNo);
            this.grbTS.Controls.Add(this.lblTSPTNNoName);
            this.grbTS.Controls.Add(this.Label85);
            this.grbTS.Controls.Add(this.Label84);
            this.grbTS.Controls.Add(this.lblTS3ON);
            this.grbTS.Controls.Add(this.lblTS2ON);
            this.grbTS.Controls.Add(this.lblTS1ON);
            this.grbTS.Controls.Add(this.lblTS3OFF);
            this.grbTS.Controls.Add(this.lblTS2OFF);
            this.grbTS.Controls.Add(this.lblTS1OFF);
            this.grbTS.Controls.Add(this.lblTS3Name);
            this.grbTS.Controls.Add(this.lblTS2Name);
            this.grbTS.Controls.Add(this.lblTS1Name);
            resources.ApplyResources(this.grbTS, "grbTS");
            this.grbTS.Name = "grbTS";
            this.grbTS.TabStop = false;
            // 
            // lblTSPTNNo
            // 
            this.lblTSPTNNo.BackColor = System.Drawing.Color.White;
            this.lblTSPTNNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTSPTNNo, "lblTSPTNNo");
            this.lblTSPTNNo.Name = "lblTSPTNNo";
            // 
            // lblTSPTNNoName
            // 
            resources.ApplyResources(this.lblTSPTNNoName, "lblTSPTNNoName");
            this.lblTSPTNNoName.Name = "lblTSPTNNoName";
            // 
            // Label85
            // 
            resources.ApplyResources(this.Label85, "Label85");
            this.Label85.Name = "Label85";
            // 
            // Label84
            // 
            resources.ApplyResources(this.Label84, "Label84");
            this.Label84.Name = "Label84";
            // 
            // lblTS3ON
            // 
            this.lblTS3ON.BackColor = System.Drawing.Color.White;
            this.lblTS3ON.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS3ON, "lblTS3ON");
            this.lblTS3ON.Name = "lblTS3ON";
            // 
            // lblTS2ON
            // 
            this.lblTS2ON.BackColor = System.Drawing.Color.White;
            this.lblTS2ON.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS2ON, "lblTS2ON");
            this.lblTS2ON.Name = "lblTS2ON";
            // 
            // lblTS1ON
            // 
            this.lblTS1ON.BackColor = System.Drawing.Color.White;
            this.lblTS1ON.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS1ON, "lblTS1ON");
            this.lblTS1ON.Name = "lblTS1ON";
            // 
            // lblTS3OFF
            // 
            this.lblTS3OFF.BackColor = System.Drawing.Color.White;
            this.lblTS3OFF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS3OFF, "lblTS3OFF");
            this.lblTS3OFF.Name = "lblTS3OFF";
            // 
            // lblTS2OFF
            // 
            this.lblTS2OFF.BackColor = System.Drawing.Color.White;
            this.lblTS2OFF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS2OFF, "lblTS2OFF");
            this.lblTS2OFF.Name = "lblTS2OFF";
            // 
            // lblTS1OFF
            // 
            this.lblTS1OFF.BackColor = System.Drawing.Color.White;
            this.lblTS1OFF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS1OFF, "lblTS1OFF");
            this.lblTS1OFF.Name = "lblTS1OFF";
            // 
            // lblTS3Name
            // 
            this.lblTS3Name.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTS3Name, "lblTS3Name");
            this.lblTS3Name.Name = "lblTS3Name";
            // 
            // lblTS2Name
            // 
            this.lblTS2Name.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTS2Name, "lblTS2Name");
            this.lblTS2Name.Name = "lblTS2Name";
            // 
            // lblTS1Name
            // 
            this.lblTS1Name.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTS1Name, "lblTS1Name");
            this.lblTS1Name.Name = "lblTS1Name";
            // 
            // grbEVT
            // 
            this.grbEVT.Controls.Add(this.lblAlmA3H);
            this.grbEVT.Controls.Add(this.lblAlmA3HName);
            this.grbEVT.Controls.Add(this.lblAlmA2H);
            this.grbEVT.Controls.Add(this.lblAlmA2HName);
            this.grbEVT.Controls.Add(this.lblAlmA1H);
            this.grbEVT.Controls.Add(this.lblAlmA1HName);
            this.grbEVT.Controls.Add(this.lblAlmA3HY);
            this.grbEVT.Controls.Add(this.lblAlmA3);
            this.grbEVT.Controls.Add(this.lblAlmA2HY);
            this.grbEVT.Controls.Add(this.lblAlmA2);
            this.grbEVT.Controls.Add(this.lblAlmA1HY);
            this.grbEVT.Controls.Add(this.lblAlmA1);
            this.grbEVT.Controls.Add(this.lblAlmNo);
            this.grbEVT.Controls.Add(this.lblAlmA3HYN);
            this.grbEVT.Controls.Add(this.lblAlmA3Name);
            this.grbEVT.Controls.Add(this.lblAlmA2HYN);
            this.grbEVT.Controls.Add(this.lblAlmA2Name);
            this.grbEVT.Controls.Add(this.lblAlmA1HYN);
            this.grbEVT.Controls.Add(this.lblAlmA1Name);
            this.grbEVT.Controls.Add(this.lblAlmNoName);
            resources.ApplyResources(this.grbEVT, "grbEVT");
            this.grbEVT.Name = "grbEVT";
            this.grbEVT.TabStop = false;
            // 
            // lblAlmA3H
            // 
            this.lblAlmA3H.BackColor = System.Drawing.Color.White;
            this.lblAlmA3H.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblAlmA3H, "lblAlmA3H");
            this.lblAlmA3H.Name = "lblAlmA3H";
            // 
            // lblAlmA3HName
            // 
            resources.ApplyResources(this.lblAlmA3HName, "lblAlmA3HName");
            this.lblAlmA3HName.Name = "lblAlmA3HName";
            // 
            // lblAlmA2H
            // 
            this.lblAlmA2H.BackColor = System.Drawing.Color.White;
            this.lblAlmA2H.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblAlmA2H, "lblAlmA2H");
            this.lblAlmA2H.Name = "lblAlmA2H";
            // 
            // lblAlmA2HName
            // 
            resources.ApplyResources(this.lblAlmA2HName, "lblAlmA2HName");
            this.lblAlmA2HName.Name = "lblAlmA2HName";
            // 
            // lblAlmA1H
            // 
            this.lblAlmA1H.BackColor = System.Drawing.Color.White;
            this.lblAlmA1H.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblAlmA1H, "lblAlmA1H");
            this.lblAlmA1H.Name = "lblAlmA1H";
            // 
            // lblAlmA1HName
            // 
            resources.ApplyResources(this.lblAlmA1HName, "lblAlmA1HName");
            this.lblAlmA1HName.Name = "lblAlmA1HName";
            // 
            // lblAlmA3HY
            // 
            this.lblAlmA3HY.BackColor = System.Drawing.Color.White;
            this.lblAlmA3HY.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblAlmA3HY, "lblAlmA3HY");
            this.lblAlmA3HY.Name = "lblAlmA3HY";
            // 
            // lblAlmA3
            // 
            this.lblAlmA3.BackColor = System.Drawing.Color.White;
            this.lblAlmA3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblAlmA3, "lblAlmA3");
            this.lblAlmA3.Name = "lblAlmA3";
            // 
            // lblAlmA2HY
            // 
            this.lblAlmA2HY.BackColor = System.Drawing.Color.White;
            this.lblAlmA2HY.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblAlmA2HY, "lblAlmA2HY");
            this.lblAlmA2HY.Name = "lblAlmA2HY";
            // 
            // lblAlmA2
            // 
            this.lblAlmA2.BackColor = System.Drawing.Color.White;
            this.lblAlmA2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblAlmA2, "lblAlmA2");
            this.lblAlmA2.Name = "lblAlmA2";
            // 
            // lblAlmA1HY
            // 
            this.lblAlmA1HY.BackColor = System.Drawing.Color.White;
            this.lblAlmA1HY.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblAlmA1HY, "lblAlmA1HY");
            this.lblAlmA1HY.Name = "lblAlmA1HY";
            // 
            // lblAlmA1
            // 
            this.lblAlmA1.BackColor = System.Drawing.Color.White;
            this.lblAlmA1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblAlmA1, "lblAlmA1");
            this.lblAlmA1.Name = "lblAlmA1";
            // 
            // lblAlmNo
            // 
            this.lblAlmNo.BackColor = System.Drawing.Color.White;
            this.lblAlmNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblAlmNo, "lblAlmNo");
            this.lblAlmNo.Name = "lblAlmNo";
            // 
            // lblAlmA3HYN
            // 
            resources.ApplyResources(this.lblAlmA3HYN, "lblAlmA3HYN");
            this.lblAlmA3HYN.Name = "lblAlmA3HYN";
            // 
            // lblAlmA3Name
            // 
            resources.ApplyResources(this.lblAlmA3Name, "lblAlmA3Name");
            this.lblAlmA3Name.Name = "lblAlmA3Name";
            // 
            // lblAlmA2HYN
            // 
            resources.ApplyResources(this.lblAlmA2HYN, "lblAlmA2HYN");
            this.lblAlmA2HYN.Name = "lblAlmA2HYN";
            // 
            // lblAlmA2Name
            // 
            resources.ApplyResources(this.lblAlmA2Name, "lblAlmA2Name");
            this.lblAlmA2Name.Name = "lblAlmA2Name";
            // 
            // lblAlmA1HYN
            // 
            resources.ApplyResources(this.lblAlmA1HYN, "lblAlmA1HYN");
            this.lblAlmA1HYN.Name = "lblAlmA1HYN";
            // 
            // lblAlmA1Name
            // 
            resources.ApplyResources(this.lblAlmA1Name, "lblAlmA1Name");
            this.lblAlmA1Name.Name = "lblAlmA1Name";
            // 
            // lblAlmNoName
            // 
            resources.ApplyResources(this.lblAlmNoName, "lblAlmNoName");
            this.lblAlmNoName.Name = "lblAlmNoName";
            // 
            // grbPID
            // 
            this.grbPID.Controls.Add(this.lblPidPb);
            this.grbPID.Controls.Add(this.lblPidARW);
            this.grbPID.Controls.Add(this.lblPidD);
            this.grbPID.Controls.Add(this.lblPidI);
            this.grbPID.Controls.Add(this.lblPidP);
            this.grbPID.Controls.Add(this.lblPidNo);
            this.grbPID.Controls.Add(this.lblPidPbName);
            this.grbPID.Controls.Add(this.lblPidARWName);
            this.grbPID.Controls.Add(this.lblPidDName);
            this.grbPID.Controls.Add(this.lblPidIName);
            this.grbPID.Controls.Add(this.lblPidPName);
            this.grbPID.Controls.Add(this.lblPidNoName);
            resources.ApplyResources(this.grbPID, "grbPID");
            this.grbPID.Name = "grbPID";
            this.grbPID.TabStop = false;
            // 
            // lblPidPb
            // 
            this.lblPidPb.BackColor = System.Drawing.Color.White;
            this.lblPidPb.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblPidPb, "lblPidPb");
            this.lblPidPb.Name = "lblPidPb";
            // 
            // lblPidARW
            // 
            this.lblPidARW.BackColor = System.Drawing.Color.White;
            this.lblPidARW.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblPidARW, "lblPidARW");
            this.lblPidARW.Name = "lblPidARW";
            // 
            // lblPidD
            // 
            this.lblPidD.BackColor = System.Drawing.Color.White;
            this.lblPidD.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblPidD, "lblPidD");
            this.lblPidD.Name = "lblPidD";
            // 
            // lblPidI
            // 
            this.lblPidI.BackColor = System.Drawing.Color.White;
            this.lblPidI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblPidI, "lblPidI");
            this.lblPidI.Name = "lblPidI";
            // 
            // lblPidP
            // 
            this.lblPidP.BackColor = System.Drawing.Color.White;
            this.lblPidP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblPidP, "lblPidP");
            this.lblPidP.Name = "lblPidP";
            // 
            // lblPidNo
            // 
            this.lblPidNo.BackColor = System.Drawing.Color.White;
            this.lblPidNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblPidNo, "lblPidNo");
            this.lblPidNo.Name = "lblPidNo";
            // 
            // lblPidPbName
            // 
            resources.ApplyResources(this.lblPidPbName, "lblPidPbName");
            this.lblPidPbName.Name = "lblPidPbName";
            // 
            // lblPidARWName
            // 
            resources.ApplyResources(this.lblPidARWName, "lblPidARWName");
            this.lblPidARWName.Name = "lblPidARWName";
            // 
            // lblPidDName
            // 
            resources.ApplyResources(this.lblPidDName, "lblPidDName");
            this.lblPidDName.Name = "lblPidDName";
            // 
            // lblPidIName
            // 
            resources.ApplyResources(this.lblPidIName, "lblPidIName");
            this.lblPidIName.Name = "lblPidIName";
            // 
            // lblPidPName
            // 
            resources.ApplyResources(this.lblPidPName, "lblPidPName");
            this.lblPidPName.Name = "lblPidPName";
            // 
            // lblPidNoName
            // 
            resources.ApplyResources(this.lblPidNoName, "lblPidNoName");
            this.lblPidNoName.Name = "lblPidNoName";
            // 
            // grbWAIT
            // 
            this.grbWAIT.Controls.Add(this.lblWaitEffect);
            this.grbWAIT.Controls.Add(this.lblWaitEffectName);
            this.grbWAIT.Controls.Add(this.lblWaitNo);
            this.grbWAIT.Controls.Add(this.lblWaitNoName);
            this.grbWAIT.Controls.Add(this.lblWaitWAIT);
            this.grbWAIT.Controls.Add(this.lblWaitWAITName);
            resources.ApplyResources(this.grbWAIT, "grbWAIT");
            this.grbWAIT.Name = "grbWAIT";
            this.grbWAIT.TabStop = false;
            // 
            // lblWaitEffect
            // 
            this.lblWaitEffect.BackColor = System.Drawing.Color.White;
            this.lblWaitEffect.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblWaitEffect, "lblWaitEffect");
            this.lblWaitEffect.Name = "lblWaitEffect";
            // 
            // lblWaitEffectName
            // 
            resources.ApplyResources(this.lblWaitEffectName, "lblWaitEffectName");
            this.lblWaitEffectName.Name = "lblWaitEffectName";
            // 
            // lblWaitNo
            // 
            this.lblWaitNo.BackColor = System.Drawing.Color.White;
            this.lblWaitNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblWaitNo, "lblWaitNo");
            this.lblWaitNo.Name = "lblWaitNo";
            // 
            // lblWaitNoName
            // 
            resources.ApplyResources(this.lblWaitNoName, "lblWaitNoName");
            this.lblWaitNoName.Name = "lblWaitNoName";
            // 
            // lblWaitWAIT
            // 
            this.lblWaitWAIT.BackColor = System.Drawing.Color.White;
            this.lblWaitWAIT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblWaitWAIT, "lblWaitWAIT");
            this.lblWaitWAIT.Name = "lblWaitWAIT";
            // 
            // lblWaitWAITName
            // 
            resources.ApplyResources(this.lblWaitWAITName, "lblWaitWAITName");
            this.lblWaitWAITName.Name = "lblWaitWAITName";
            // 
            // grbOUT
            // 
            this.grbOUT.Controls.Add(this.lblOutOLLB);
            this.grbOUT.Controls.Add(this.lblOutOLHB);
            this.grbOUT.Controls.Add(this.lblOutOLLBName);
            this.grbOUT.Controls.Add(this.lblOutOLHBName);
            this.grbOUT.Controls.Add(this.lblOutORAT);
            this.grbOUT.Controls.Add(this.lblOutOLL);
            this.grbOUT.Controls.Add(this.lblOutOLH);
            this.grbOUT.Controls.Add(this.lblOutORATName);
            this.grbOUT.Controls.Add(this.lblOutOLLName);
            this.grbOUT.Controls.Add(this.lblOutOLHName);
            resources.ApplyResources(this.grbOUT, "grbOUT");
            this.grbOUT.Name = "grbOUT";
            this.grbOUT.TabStop = false;
            // 
            // lblOutOLLB
            // 
            this.lblOutOLLB.BackColor = System.Drawing.Color.White;
            this.lblOutOLLB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblOutOLLB, "lblOutOLLB");
            this.lblOutOLLB.Name = "lblOutOLLB";
            // 
            // lblOutOLHB
            // 
            this.lblOutOLHB.BackColor = System.Drawing.Color.White;
            this.lblOutOLHB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblOutOLHB, "lblOutOLHB");
            this.lblOutOLHB.Name = "lblOutOLHB";
            // 
            // lblOutOLLBName
            // 
            resources.ApplyResources(this.lblOutOLLBName, "lblOutOLLBName");
            this.lblOutOLLBName.Name = "lblOutOLLBName";
            // 
            // lblOutOLHBName
            // 
            resources.ApplyResources(this.lblOutOLHBName, "lblOutOLHBName");
            this.lblOutOLHBName.Name = "lblOutOLHBName";
            // 
            // lblOutORAT
            // 
            this.lblOutORAT.BackColor = System.Drawing.Color.White;
            this.lblOutORAT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblOutORAT, "lblOutORAT");
            this.lblOutORAT.Name = "lblOutORAT";
            // 
            // lblOutOLL
            // 
            this.lblOutOLL.BackColor = System.Drawing.Color.White;
            this.lblOutOLL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblOutOLL, "lblOutOLL");
            this.lblOutOLL.Name = "lblOutOLL";
            // 
            // lblOutOLH
            // 
            this.lblOutOLH.BackColor = System.Drawing.Color.White;
            this.lblOutOLH.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblOutOLH, "lblOutOLH");
            this.lblOutOLH.Name = "lblOutOLH";
            // 
            // lblOutORATName
            // 
            resources.ApplyResources(this.lblOutORATName, "lblOutORATName");
            this.lblOutORATName.Name = "lblOutORATName";
            // 
            // lblOutOLLName
            // 
            resources.ApplyResources(this.lblOutOLLName, "lblOutOLLName");
            this.lblOutOLLName.Name = "lblOutOLLName";
            // 
            // lblOutOLHName
            // 
            resources.ApplyResources(this.lblOutOLHName, "lblOutOLHName");
            this.lblOutOLHName.Name = "lblOutOLHName";
            // 
            // tabSingleChannel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox8);
            this.Name = "tabSingleChannel";
            resources.ApplyResources(this, "$this");
            this.groupBox8.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.grbMV1.ResumeLayout(false);
            this.grbMV1.PerformLayout();
            this.grbMV2.ResumeLayout(false);
            this.grbMV2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grbTime.ResumeLayout(false);
            this.grbTS.ResumeLayout(false);
            this.grbTS.PerformLayout();
            this.grbEVT.ResumeLayout(false);
            this.grbEVT.PerformLayout();
            this.grbPID.ResumeLayout(false);
            this.grbPID.PerformLayout();
            this.grbWAIT.ResumeLayout(false);
            this.grbWAIT.PerformLayout();
            this.grbOUT.ResumeLayout(false);
            this.grbOUT.PerformLayout();
            this.ResumeLayout(false);

        } // InitializeComponent
        #endregion // "Windows フォーム デザイナで生成されたコード "

        // ラベルの言語セットアップ
        private void InitLang_tabSingleChannel()
        {
            // This runs after InitializeComponent, so these texts replace what ApplyResources put
            // on the labels.
            Label1.Text = Properties.Resources.tabSingleChannel_000_Label1;
            lblTime_Main.Text = Properties.Resources.tabSingleChannel_001_lblTime_Main;
            OC_lblPTNName.Text = Properties.Resources.tabSingleChannel_002_OC_lblPTNName;
            OC_lblSTEPName.Text = Properties.Resources.tabSingleChannel_003_OC_lblSTEPName;
            // RefreshScreen only shows and hides this overlay, so the text set here stays for the
            // life of the control.
            lblErrDisp.Text = Properties.Resources.tabSingleChannel_004_lblErrDisp;
            lblPatternLinkN.Text = Properties.Resources.tabSingleChannel_005_lblPatternLinkN;
            // A starting text only. StatusShow replaces it with GetPTNLinkString each time it
            // reaches that stage.
            lblPatternLinkV.Text = Properties.Resources.tabSingleChannel_006_lblPatternLinkV;
        }

        /// <summary>
        /// Builds the designer layout, replaces the label texts, sets the blink colours, fills
        /// lstDisplayButtons and hooks Resize. Nothing here reads _task, so the control can be
        /// built before InitializeProc supplies it.
        /// </summary>
        public tabSingleChannel()
        {
            // この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();

            //言語セットアップ
            InitLang_tabSingleChannel();

            // 点滅間隔設定
            lblSV.Interval = 800;
            {
                // 点滅するラベルを出力するように変更
                lblSV.BackColor = System.Drawing.Color.White;
                // Green on white is both the resting look and the blink off-phase, so stopping the
                // blink leaves the label as it was.
                lblSV.ForeColor = System.Drawing.Color.Green;
                lblSV.BlinkOffBackColor = System.Drawing.Color.White;
                // Both background phases are white, so only the text colour changes while this
                // label blinks.
                lblSV.BlinkOnBackColor = System.Drawing.Color.White;
                // OFFのフォアカラーを緑に設定
                lblSV.BlinkOffForeColor = System.Drawing.Color.Green;
                // In the on-phase the text is white on a white background, so while blinking the
                // value vanishes and reappears every 800 ms.
                lblSV.BlinkOnForeColor = System.Drawing.Color.White;
            }

            // 点滅間隔設定
            btnAT.Interval = 800;
            {
                // 点滅するボタンを出力するように変更
                btnAT.BackColor = System.Drawing.Color.Transparent;

                // OFF状態時の背景色
                btnAT.BlinkOffBackColor = System.Drawing.Color.Transparent;
                // ON状態時の背景色
                btnAT.BlinkOnBackColor = System.Drawing.Color.Yellow;
            }

            // HOLD uses the same 800 ms cycle as AT: a transparent off-phase and a yellow
            // on-phase.
            btnHOLD.Interval = 800;
            {
                // 点滅するボタンを出力するように変更
                btnHOLD.BackColor = System.Drawing.Color.Transparent;

                // OFF状態時の背景色
                btnHOLD.BlinkOffBackColor = System.Drawing.Color.Transparent;
                // ON状態時の背景色
                btnHOLD.BlinkOnBackColor = System.Drawing.Color.Yellow;
            }
            // These buttons start transparent. Later, StatusShow turns btnRUN light green while
            // running, and the blink phases colour AT and HOLD.
            btnSTOP.BackColor = System.Drawing.Color.Transparent;
            btnADV.BackColor = System.Drawing.Color.Transparent;
            btnHOLD.BackColor = System.Drawing.Color.Transparent;

            //メニュー切替ボタンのリストを作る
            lstDisplayButtons = new List<Button>();
            lstDisplayButtons.Clear();
            // The order of this list is the page number kept in displayFlag and switched on in
            // StatusShow: TIME 0, PID 1, EVT 2, OUT 3, WAIT 4, TS 5. Inserting or reordering a
            // button shifts every page after it.
            lstDisplayButtons.Add(btnTIME);
            lstDisplayButtons.Add(btnPID);
            lstDisplayButtons.Add(btnEVT);
            lstDisplayButtons.Add(btnOUT);
            lstDisplayButtons.Add(btnWAIT);
            // btnTS keeps index 5 even while StatusShow hides it, so hiding a button never
            // renumbers the pages.
            lstDisplayButtons.Add(btnTS);

            // Page 0 (TIME) is shown first.
            displayFlag = 0;

            //リサイズイベント追加
            this.Resize += new EventHandler(tabSingleChannel_Resize);
        }

        /// <summary>
        /// Resize can fire before InitializeProc, so nothing is done until _task is set.
        /// ResizeControls also scales against the baseline that SaveSizes stores in LoadProc.
        /// </summary>
        private void tabSingleChannel_Resize(object sender, EventArgs e)
        {
            // 初期化前による例外対応
            if (_task == null)
                return;

            // コントロールをリサイズ
            ResizeControls();

            // グラフをリサイズ
            string strKey;
            short nData;
            int nPT, nST;
            // The chart is redrawn for whichever device is selected at the moment of the resize.
            int nEqNo = _task.OCK.MainSelectEqNo;

            // While the ATSTEP bit is on, item 130 packs the pattern in its low four bits and the
            // step in the next four. For 0x35 the pattern is 5, and the bits 0x30 go to RollRight
            // with a count of 4 to bring them down to step 3. Otherwise item 119 gives the pattern
            // and the step is 0. LoadProc, MoziShow and StatusShow decode the same word and must
            // stay in step with this.
            if (_task.Mon3_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_RUNSTOP_ATSTEP)) {
                strKey = Common.GetDicKey(nEqNo, 130, 0);
                // Masking promotes nData to int, so nPT lies in 0-15 and nST in 0-240 before the
                // shift.
                nData = _task.DataRD[strKey];
                nPT = nData & 0x0f;
                nST = nData & 0xf0;
                nST = (int)_task.RollRight(nST, 4);
            }
            else {
                strKey = Common.GetDicKey(nEqNo, 119, 0);
                nPT = _task.DataRD[strKey];
                // Step 0 tells GraphParameterSet that no step is current.
                nST = 0;
            }
            // ResizeControls has already scaled the chart's box. This call refills the chart's
            // values and paints it at its new size.
            GraphParameterSet(nPT, nST, nEqNo);
        }

        /// <summary>
        /// Stores the shared TaskMgr. Every device value, flag, selection and command in this
        /// control goes through this one reference.
        /// </summary>
        public void InitializeProc(TaskMgr task)
        {
            // Must run before LoadProc, RefreshScreen or any handler that reaches _task.
            _task = task;
        }

        /// <summary>
        /// Disposes the chart. The null test only skips the call when the field holds no control.
        /// </summary>
        public void EndProc()
        {
            if (_ucGraph != null) {
                _ucGraph.Dispose();
            }
        }

        /// <summary>
        /// One-time setup after InitializeProc. It styles the chart, seeds SetPatternNo, draws the
        /// chart, records the resize baseline and fills the combo, all inside SuspendLayout so that
        /// layout runs once at the end.
        /// </summary>
        public void LoadProc()
        {
            // 初期化
            this.SuspendLayout();

            // Chart settings are applied before GraphParameterSet paints it for the first time.
            _ucGraph.Name = "uct";
            _ucGraph.TabIndex = 0;
            // Chart text uses this control's font family at a fixed 9 pt, whatever size the
            // designer font has.
            _ucGraph.Font = new Font(this.Font.Name, 9);
            _ucGraph.BackColor = System.Drawing.Color.Transparent;

            _ucGraph.pWidth = 2;
            // Anti-aliased drawing smooths the chart lines. pWidth is set just before this.
            _ucGraph.pSmooth = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            string strKey;
            short nData;
            int nPT, nST;
            // Every key below is built with this 1-based device number.
            int nEqNo = _task.OCK.MainSelectEqNo;

            // SetPatternNo starts from the pattern in item 119, whatever the run state.
            _task.SetPatternNo = _task.DataRD[Common.GetDicKey(nEqNo, 119, 0)];

            if (_task.Mon3_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_RUNSTOP_ATSTEP)) {
                strKey = Common.GetDicKey(nEqNo, 130, 0);
                nData = _task.DataRD[strKey];
                // Example: item 130 = 0x21 gives pattern 1, and the shift turns 0x20 into step 2.
                nPT = nData & 0x0F;
                nST = nData & 0xF0;
                nST = (int)_task.RollRight(nST, 4);
            } else {
                strKey = Common.GetDicKey(nEqNo, 119, 0);
                nPT = _task.DataRD[strKey];
                // When stopped, the chart gets step 0, so no step is marked.
                nST = 0;
            }

            // The chart is set up before SaveSizes. Every later resize scales from the size the
            // control has at this point.
            GraphParameterSet(nPT, nST, nEqNo);

            // リサイズ用
            SaveSizes();

            // EqNameUpdate sets SelectedIndex, which raises cmbEqName_SelectedIndexChanged. For
            // the device already selected, that handler only clears its blink flags.
            EqNameUpdate();

            //終了
            this.ResumeLayout();
            // Forces an immediate repaint of the control and all its children once layout has
            // resumed.
            this.Refresh();
        }

        /// <summary>
        /// nPtn is the 1-based pattern. nStep is the 1-based step while running, and 0 otherwise.
        /// </summary>
        private void GraphParameterSet(int nPtn, int nStep, int nEqNo)
        {
            // Layout handed to PaintImage: [0] is PV and [1]-[10] are the SVs of steps 1-10,
            // replaced below. [11] and the slopes [12]-[16] stay 0. The literal temperatures are
            // only starting values.
            float[] setValue = new float[17];

            setValue[0] = 0; // PV値 移動線
            setValue[1] = 100; // 温度0
            setValue[2] = 300; // 温度1
            setValue[3] = 300; // 温度2
            setValue[4] = 200; // 温度3
            setValue[5] = 200; // 温度4
            setValue[6] = -100; // 温度5
            setValue[7] = -100; // 温度6
            setValue[8] = 0; // 温度7
            setValue[9] = 0; // 温度8
            setValue[10] = 0; // 温度9
            setValue[11] = 0; // 温度10

            setValue[12] = 0; // 傾き0
            setValue[13] = 0; // 傾き1
            setValue[14] = 0; // 傾き2
            setValue[15] = 0; // 傾き3
            setValue[16] = 0; // 傾き4

            string strKey;
            // Items 87 and 88 set the chart range. StatusShow also shows them as text in lblGrpMax
            // and lblGrpMin.
            strKey = Common.GetDicKey(nEqNo, 87, 0);
            float MaxVal = _task.DataRD[strKey];
            strKey = Common.GetDicKey(nEqNo, 88, 0);
            float MinVal = _task.DataRD[strKey];

            // UpScale always gets the larger of items 87 and 88, whichever order the device holds
            // them in. When they are equal, both scales get the same value.
            if (MaxVal > MinVal) {
                // Example: item 87 = 1000 and item 88 = -100 give UpScale 1000 and DnScale -100.
                // With the two values swapped, the result is the same.
                _ucGraph.UpScale = MaxVal;
                _ucGraph.DnScale = MinVal;
            } else {
                _ucGraph.UpScale = MinVal;
                _ucGraph.DnScale = MaxVal;
            }

            // PVデータ
            strKey = Common.GetDicKey(nEqNo, 112, 0);
            {
                // The chart's PV line comes from item 112, while lblPV shows item 125.
                setValue[0] = _task.DataRD[strKey];
            }

            // SVデータ
            ushort no;
            int pt;
            // Each step takes three consecutive item numbers within a pattern: SV at 1+3(k-1),
            // time at 2+3(k-1) and PID number at 3+3(k-1). For step 4 these are items 10, 11 and
            // 12. The pattern index is nPtn-1, so pattern 1 reads index 0. Pattern 0 (item 119
            // when stopped) is shown as 1, as in StatusShow.
            if (nPtn == 0) {
                nPtn = 1;
            }
            for (pt = 1; pt <= 10; pt++) {
                // pt 1 gives item 1, pt 2 gives item 4, and pt 10 gives item 28.
                no = (ushort)(1 + (pt - 1) * 3);
                // Pattern 3 reads index 2 of each SV item.
                strKey = Common.GetDicKey(nEqNo, no, nPtn - 1);
                setValue[pt] = _task.DataRD[strKey];
            }
            // Axes are recalculated after the scale and SV values are set and before painting.
            _ucGraph.ZikuReCal();

            bool bPTLinkFlag = false;
            if (_task.Mon3_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_RUNSTOP_ATSTEP)) {
                // Passed to PaintImage as its link flag whenever the ATSTEP bit is on.
                bPTLinkFlag = true;
            }

            bool bRunFlag = false;
            // bRunFlag is only set when bPTLinkFlag is not, so the two are never both true.
            if (!bPTLinkFlag && _task.Mon3_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_RUNSTOP_RUN)) {
                // Set only when the ATSTEP bit is off but the RUN bit is on.
                bRunFlag = true;
            }

            // While running, PaintImage gets the step zero-based. Step 0 is passed unchanged.
            if (_task.Mon3_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_RUNSTOP_ATSTEP) && nStep > 0) {
                // Step 3 is passed as 2.
                _ucGraph.PaintImage(setValue, nStep - 1, bPTLinkFlag, bRunFlag);
            } else {
                // When the ATSTEP bit is off, or the step is 0, the step value goes through
                // unchanged.
                _ucGraph.PaintImage(setValue, nStep, bPTLinkFlag, bRunFlag);
            }
        }

        /// <summary>
        /// Records position, size and font of the first three levels of child controls into _uctF0,
        /// _uctF1 and _uctF2. The lists are rebuilt each time, so a second call makes the current
        /// size the new baseline. UserControls such as the chart are recorded, but their children
        /// are not, so their inner layout is left to them.
        /// </summary>
        private void SaveSizes()
        {
            // Width and Height are int. Storing them as Single makes ResizeControls divide in
            // floating point, so 1200 / 800 gives 1.5 rather than 1.
            _uctWidth = this.Width;
            _uctHeight = this.Height;
            // New lists on every call, so records for controls removed since the last call do not
            // remain.
            _uctF0 = new List<ControlPositionType>();
            _uctF1 = new List<ControlPositionType>();
            _uctF2 = new List<ControlPositionType>();
            // The top level here is groupBox9, groupBox7 and groupBox8, the three boxes added to
            // this control in InitializeComponent.
            foreach (Control ctl0 in this.Controls) {
                // Each record keeps the Left, Top, Width, Height, FontSize, FontName and FontStyle
                // that ResizeControls reads back.
                _uctF0.Add(Common.CreateControlPos(ctl0));

                if (!(ctl0 is UserControl)) {
                    if (ctl0.HasChildren) {
                        foreach (Control ctl1 in ctl0.Controls) {
                            // For example grbMV1, groupBox1, groupBox2, the page groups and the
                            // page buttons inside groupBox7.
                            _uctF1.Add(Common.CreateControlPos(ctl1));

                            if (!(ctl1 is UserControl)) {
                                if (ctl1.HasChildren) {
                                    foreach (Control ctl2 in ctl1.Controls) {
                                        // For example btnRUN and the lamps inside groupBox2, or
                                        // the step-time labels inside grbTime.
                                        _uctF2.Add(Common.CreateControlPos(ctl2));
                                    } // ctl2
                                }
                            }
                        } // ctl1
                    }
                }
            } //ctl0
        }

        /// <summary>
        /// Each recorded control gets its saved position and size times the ratio of current size
        /// to baseline. Fonts scale by the smaller ratio. Example: baseline 800×600 resized to
        /// 1200×750 gives ScaleW 1.5 and ScaleH 1.25. A 10 pt font becomes 12 pt, and a control at
        /// Left 100 moves to 150. Results are truncated to int.
        /// </summary>
        private void ResizeControls()
        {
            // Starting values only. Each one is overwritten before it is used.
            float ScaleW = 0;
            float ScaleH = 0;
            int nFontSize = 10;
            int iWork;
            int index = 0;

            // フォーム全体にかかる倍率を取得
            ScaleW = this.Width / _uctWidth;
            // ScaleW and ScaleH are independent, so a resize that only widens the control
            // stretches children sideways and leaves their heights as saved.
            ScaleH = this.Height / _uctHeight;

            // フォーム上のコントロールをリサイズ
            this.SuspendLayout();

            // Each level's controls are looked up with SearchCtrlIndex in that level's list.
            foreach (Control ctl0 in this.Controls) {
                // A negative index means SaveSizes never recorded the control. It and its children
                // are left as they are.
                index = Common.SearchCtrlIndex(ctl0, _uctF0);
                if (index >= 0) {
                    // 位置の変更
                    ctl0.Left = (int)(ScaleW * _uctF0[index].Left);
                    ctl0.Top = (int)(ScaleH * _uctF0[index].Top);

                    // サイズの変更
                    iWork = (int)(ScaleW * _uctF0[index].Width);
                    // Width and height use separate factors. With ScaleW 1.5 and ScaleH 1.25, a
                    // saved 100×40 control becomes 150×50.
                    int iHeight = (int)(ScaleH * _uctF0[index].Height);
                    ctl0.Size = new Size(iWork, iHeight);

                    // フォント
                    nFontSize = (int)(_uctF0[index].FontSize * Math.Min(ScaleW, ScaleH));
                    // Font rules, applied in order. lblPV and lblSV are capped at 25 pt. A font
                    // that started below 16 pt here (below 17 pt on the nested levels) is held at
                    // 16 pt. Nothing goes under 9 pt. Any other control that started larger can
                    // grow past 25 pt.
                    if (nFontSize > 25) {
                        // lblPV saved at 20 pt with a smaller ratio of 1.5 gives 30, which this
                        // cap brings down to 25.
                        if (ctl0.Name == "lblPV" || ctl0.Name == "lblSV") {
                            nFontSize = 25;
                        }
                    }
                    // A 12 pt label at a smaller ratio of 1.5 gives 18 and is held at 16. A 20 pt
                    // label at the same ratio keeps 30 unless it is lblPV or lblSV.
                    if (_uctF0[index].FontSize < 16 && nFontSize > 16) {
                        nFontSize = 16;
                    }
                    // A 12 pt label at a smaller ratio of 0.5 gives 6 and is raised to 9.
                    if (nFontSize < 9) {
                        nFontSize = 9;
                    }
                    // The font is built from the saved name, size and style each time. Repeated
                    // resizes therefore start from the baseline, and rounding does not compound.
                    Common.ReplaceFont(ctl0, new Font(_uctF0[index].FontName, nFontSize, _uctF0[index].FontStyle));

                    if (ctl0 is Label) {
                        Label lblCtl = (Label)ctl0;
                        if (lblCtl.BorderStyle == BorderStyle.None) {
                            // ラベルのテキストなら
                            // 右寄せのラベルは、幅を調整する
                            if (lblCtl.TextAlign == ContentAlignment.BottomRight ||
                                lblCtl.TextAlign == ContentAlignment.MiddleRight ||
                                lblCtl.TextAlign == ContentAlignment.TopRight) {
                                // Borderless right-aligned labels keep their scaled right edge.
                                // With Left 100, Width 50 and ScaleW 1.5 the edge is at 225, so a
                                // label now 60 wide is placed at 165. The width used is the
                                // label's width after the new size and font were applied.
                                iWork = (int)(ScaleW * (_uctF0[index].Left + _uctF0[index].Width));
                                iWork = iWork - lblCtl.Width;
                                lblCtl.Left = iWork;
                            }
                        }
                    }

                    //=== For Control F1 ===============
                    if (ctl0.HasChildren) {
                        // Second level. Each control is matched in _uctF1 and goes through the
                        // same position, size, font and right-edge steps as the top level.
                        foreach (Control ctl1 in ctl0.Controls) {
                            // Same steps for the second level. index is reused for each level.
                            index = Common.SearchCtrlIndex(ctl1, _uctF1);
                            if (index >= 0) {
                                // 位置の変更
                                ctl1.Left = (int)(ScaleW * _uctF1[index].Left);
                                ctl1.Top = (int)(ScaleH * _uctF1[index].Top);

                                // サイズの変更
                                iWork = (int)(ScaleW * _uctF1[index].Width);
                                iHeight = (int)(ScaleH * _uctF1[index].Height);
                                ctl1.Size = new Size(iWork, iHeight);

                                // フォント
                                nFontSize = (int)(_uctF1[index].FontSize * Math.Min(ScaleW, ScaleH));
                                if (nFontSize > 25) {
                                    if (ctl1.Name == "lblPV" || ctl1.Name == "lblSV") {
                                        nFontSize = 25;
                                    }
                                }
                                // Here the test is below 17. A 16 pt font at a ratio of 1.25 gives
                                // 20 and is held at 16, while the same font at the top level would
                                // keep 20.
                                if (_uctF1[index].FontSize < 17 && nFontSize > 16) {
                                    nFontSize = 16;
                                }
                                if (nFontSize < 9) {
                                    nFontSize = 9;
                                }
                                // The same rebuilt-font step as the top level, using this level's
                                // record.
                                Common.ReplaceFont(ctl1, new Font(_uctF1[index].FontName, nFontSize, _uctF1[index].FontStyle));

                                if (ctl1 is Label) {
                                    Label lblCtl = (Label)ctl1;
                                    if (lblCtl.BorderStyle == BorderStyle.None) {
                                        // ラベルのテキストなら
                                        // 右寄せのラベルは、幅を調整する
                                        if (lblCtl.TextAlign == ContentAlignment.BottomRight ||
                                            lblCtl.TextAlign == ContentAlignment.MiddleRight ||
                                            lblCtl.TextAlign == ContentAlignment.TopRight) {
                                            // Borderless right-aligned labels at this level also
                                            // keep their scaled right edge.
                                            iWork = (int)(ScaleW * (_uctF1[index].Left + _uctF1[index].Width));
                                            iWork = iWork - lblCtl.Width;
                                            lblCtl.Left = iWork;
                                        }
                                    }
                                }

                                //--------グループボックスの中の要素をリサイズ-----------
                                if (ctl1.HasChildren) {
                                    // Third-level controls are scaled only when their second-level
                                    // parent was found in _uctF1, and that parent only when its
                                    // own top-level box was found.
                                    foreach (Control ctl2 in ctl1.Controls) {
                                        // Third level, such as the labels inside grbMV1 and
                                        // groupBox1.
                                        index = Common.SearchCtrlIndex(ctl2, _uctF2);
                                        if (index >= 0) {
                                            // 位置の変更
                                            ctl2.Left = (int)(ScaleW * _uctF2[index].Left);
                                            ctl2.Top = (int)(ScaleH * _uctF2[index].Top);

                                            // サイズの変更
                                            iWork = (int)(ScaleW * _uctF2[index].Width);
                                            // The height is computed inline here, with the same
                                            // ScaleH factor.
                                            ctl2.Size = new Size(iWork, (int)(ScaleH * _uctF2[index].Height));

                                            // フォント
                                            nFontSize = (int)(_uctF2[index].FontSize * Math.Min(ScaleW, ScaleH));
                                            if (nFontSize > 25) {
                                                if (ctl2.Name == "lblPV" || ctl2.Name == "lblSV") {
                                                    nFontSize = 25;
                                                }
                                            }
                                            // The same below-17 rule as the second level.
                                            if (_uctF2[index].FontSize < 17 && nFontSize > 16) {
                                                nFontSize = 16;
                                            }
                                            if (nFontSize < 9) {
                                                nFontSize = 9;
                                            }

                                            // The font is rebuilt from the _uctF2 record.
                                            Common.ReplaceFont(ctl2, new Font(_uctF2[index].FontName, nFontSize, _uctF2[index].FontStyle));

                                            if (ctl2 is Label) {
                                                Label lblCtl2 = (Label)ctl2;
                                                if (lblCtl2.BorderStyle == BorderStyle.None) {
                                                    // ラベルのテキストなら
                                                    // 右寄せのラベルは、幅を調整する
                                                    if (lblCtl2.TextAlign == ContentAlignment.BottomRight ||
                                                        lblCtl2.TextAlign == ContentAlignment.MiddleRight ||
                                                        lblCtl2.TextAlign == ContentAlignment.TopRight) {
                                                        // The right edge comes from the saved third-level
                                                        // Left and Width.
                                                        iWork = (int)(ScaleW * (_uctF2[index].Left + _uctF2[index].Width));
                                                        iWork = iWork - lblCtl2.Width;
                                                        lblCtl2.Left = iWork;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                //--------ここまでグループボックスの中の要素をリサイズ-----------
                            }
                        }
                    }
                    //=== For Control 1 END===============
                }
            }

            // Everything moved above is laid out in this one pass.
            this.ResumeLayout();
        }

        /// <summary>
        /// Refills the combo with one name per connection. If clearing the items raises
        /// SelectedIndexChanged, the handler sees index -1 and returns.
        /// </summary>
        public void EqNameUpdate()
        {
            int i;

            // Entries are rebuilt from scratch on each call, so a changed ConnectCnt or a renamed
            // device appears at once.
            cmbEqName.Items.Clear();
            // 登録数分ループ、設備名取得
            for (i = 0; i < _task.OCK.ConnectCnt; i++) {
                // EqNames index i is device i + 1, matching the combo index.
                cmbEqName.Items.Add(_task.EqNames[i]);
            }

            // MainSelectEqNo is 1-based, so device 3 selects index 2. Device 0 falls back to the
            // first entry.
            cmbEqName.SelectedIndex = Math.Max(0, (_task.OCK.MainSelectEqNo - 1));
        }

        /// <summary>
        /// Redraws from cached values. While the PV item 125 has no data or the port is closed,
        /// only the error overlay is handled and nothing else is updated.
        /// </summary>
        public void RefreshScreen()
        {
            // The device number is read once and used for every key in this call.
            int nEqNo = _task.OCK.MainSelectEqNo;

            // 通信不能が発生したとき、該当なしを示すエラー表示
            string strKey = Common.GetDicKey(nEqNo, 125, 0);
            // Item 125 is the PV that lblPV shows. An empty cache for it, or a closed port, counts
            // as a communication failure.
            if (_task.DataEmpty[strKey] || !_task.ComPortOpen) {
                // The error steps run once, on entering the error state. The overlay's visibility
                // marks that state, so later calls return straight away.
                if (!lblErrDisp.Visible) {
                    // エラーを表示
                    this.lblErrDisp.Visible = true;

                    // 操作を止める
                    groupBox7.Enabled = false;
                    // groupBox7 holds the values, page buttons and operation buttons. groupBox8
                    // holds the chart and this overlay.
                    groupBox8.Enabled = false;

                    // 通信エラーの目印
                    if (!_task.ReadStat[nEqNo]) {
                        string strKeyE;
                        ushort nCom, nSec;
                        int i, nCnt;

                        // 初期化
                        List<ComRWInf> tmpLst = _task.GetItemList(EListType._AllRD, 0);                        
                        // When the device has never been read, every read item is set back to its
                        // value in DataDefaut. MoziShow and StatusShow then draw the screen once
                        // with those defaults.
                        for (i = 0; i < tmpLst.Count; i++) {
                            // Each list entry gives a first item number, the index part of the
                            // key, and a count.
                            nCom = tmpLst[i].nCom;
                            nSec = tmpLst[i].hundredsDigit;
                            nCnt = tmpLst[i].DataNo;

                            // A count of 0 still resets one key, the item itself, because this
                            // loop runs once with j = 0.
                            if (nCnt == 0) {
                                for (ushort j = 0; j <= nCnt; j++) {
                                    strKeyE = Common.GetDicKey(nEqNo, nCom, nSec);
                                    _task.DataRD[strKeyE] = _task.DataDefaut[strKeyE];
                                }
                            } else {
                                // A count of n resets items nCom to nCom + n - 1 at the same
                                // index. For example, nCom 1 with count 30 covers items 1 to 30.
                                for (ushort j = 0; j < nCnt; j++) {
                                    strKeyE = Common.GetDicKey(nEqNo, (ushort)(nCom + j), nSec);
                                    _task.DataRD[strKeyE] = _task.DataDefaut[strKeyE];
                                }
                            }
                        }
                        
                        // StatusShow sets lblPTN.Enabled to true. The line after this block turns
                        // it off again.
                        MoziShow();
                        StatusShow();
                    }
                    // 予約解除ボタンを押せないようにする
                    lblPTN.Enabled = false;
                }
                // lblPTN stays disabled until StatusShow runs again after the error clears.
                return;
            }
            
            // Leaving the error state re-enables the panels once. lblPTN is re-enabled by
            // StatusShow.
            if (lblErrDisp.Visible) {
                lblErrDisp.Visible = false;
                // The panels are enabled again only on the first call after the error clears,
                // while the overlay is still visible.
                groupBox7.Enabled = true;
                groupBox8.Enabled = true;
            }
            
            // Normal path. MoziShow sets visibility and bar ranges from the flags first, and
            // StatusShow then writes values into those controls.
            MoziShow();
            StatusShow();
        }

        /// <summary>
        /// Decides which lamps, bars and operation buttons exist for the device's configuration
        /// flags. StatusShow then fills in their values.
        /// </summary>
        private void MoziShow()
        {
            string strKey;
            short nData;
            bool bFlag;
            // Every flag and item below is read for the selected device only.
            int nEqNo = _task.OCK.MainSelectEqNo;

            // イベント1
            lblEVT1.Visible = true;

            // イベント2オフセットON幅
            if (_task.A1Flag[nEqNo].BitOFFCheck(TaskMgr.A1_EVT2_USE)) {
                bFlag = false;
            }
            else {
                // The EVT2 lamp is shown only when its use flag is on and item 95 is not zero.
                // EVT3 works the same way with item 100.
                strKey = Common.GetDicKey(nEqNo, 95, 0);
                nData = _task.DataRD[strKey];
                // Item 95 is also the EVT2 type value that StatusShow compares with 15 and with
                // its hide list.
                if (nData == 0) {
                    bFlag = false;
                }
                else {
                    bFlag = true;
                }
            }
            lblEVT2.Visible = bFlag;

            // イベント3オフセットON幅 
            if (_task.A1Flag[nEqNo].BitOFFCheck(TaskMgr.A1_EVT3_USE)) {
                bFlag = false;
            }
            else {
                strKey = Common.GetDicKey(nEqNo, 100, 0);
                // Item 100 plays the same part for EVT3.
                nData = _task.DataRD[strKey];
                if (nData == 0) {
                    bFlag = false;
                }
                else {
                    bFlag = true;
                }
            }
            lblEVT3.Visible = bFlag;
            
            // リモートロック
            lblLP.Visible = true;

            // HBの処理のレンジ変更
            if (_task.A1Flag[nEqNo].BitOFFCheck(TaskMgr.A1_OUT_MVSEL) || _task.A2Flag[nEqNo].BitONCheck(TaskMgr.A2_HB_MV)) {
                // StatusShow uses the same test to keep the HB lamp white.
                lblHB.Visible = false;
            } else {
                // The lamp is shown only when A1_OUT_MVSEL is on and A2_HB_MV is off.
                lblHB.Visible = true;
            }

            // The bar counts in tenths of the labelled percentage. In the widened mode, -5.0 to
            // 105.0 maps onto 0-1100, and StatusShow adds 50 to the raw value. So raw -50 gives 0,
            // 500 gives 550 and 1050 gives 1100.
            if (_task.A2Flag[nEqNo].BitOFFCheck(TaskMgr.A2_MV1_NEG) && _task.A2Flag[nEqNo].BitONCheck(TaskMgr.A2_MV1_0_50)) {
                lblPrgBar1_0.Text = "-5.0";
                // The scale texts are fixed strings here, not resources.
                lblPrgBar1_100.Text = "105.0";

                prgMV1.Minimum = 0;
                // The widened mode needs A2_MV1_NEG off and A2_MV1_0_50 on. Every other
                // combination uses 0-1000.
                prgMV1.Maximum = 1100;
            } else {
                lblPrgBar1_0.Text = "0.0";
                lblPrgBar1_100.Text = "100.0";

                prgMV1.Minimum = 0;
                prgMV1.Maximum = 1000;
            }

            // パターンNoの取得
            int nStep, nPT;
            if (_task.Mon3_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_RUNSTOP_ATSTEP)) {
                strKey = Common.GetDicKey(nEqNo, 130, 0);
                nData = _task.DataRD[strKey];
                nPT = nData & 0x0F;
                nStep = nData & 0xF0;
                nStep = (int)_task.RollRight(nStep, 4);

                // Records the running pattern per device in TaskMgr. StatusShow stores the same
                // value on its running branch.
                _task._bEndPT[nEqNo] = nPT;
            } else {
                strKey = Common.GetDicKey(nEqNo, 130, 0);
                nData = _task.DataRD[strKey];
                nPT = nData & 0x0F;
                nStep = 0;
            }

            // MV2の表示
            if (_task.A1Flag[nEqNo].BitONCheck(TaskMgr.A1_MV2_USE)) {
                // The MV2 group and its lamp are shown together, and only with A1_MV2_USE on.
                grbMV2.Visible = true;
                lblMV2L.Visible = true;
                if (_task.A2Flag[nEqNo].BitOFFCheck(TaskMgr.A2_MV2_NEG) && _task.A2Flag[nEqNo].BitONCheck(TaskMgr.A2_MV2_0_50)) {
                    // The same range rule as MV1, using the MV2 flags.
                    lblPrgBar2_0.Text = "-5.0";
                    lblPrgBar2_100.Text = "105.0";

                    prgMV2.Minimum = 0;
                    prgMV2.Maximum = 1100;
                } else {
                    lblPrgBar2_0.Text = "0.0";
                    lblPrgBar2_100.Text = "100.0";

                    prgMV2.Minimum = 0;
                    prgMV2.Maximum = 1000;
                }
            } else {
                lblMV2L.Visible = false;
                grbMV2.Visible = false;
            }

            //operation
            if (_task.Mon3_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_RUNSTOP_ATSTEP)) {   //AT-STEP動作中にADVボタンを表示する。
                // ADV, AT and HOLD exist only while the ATSTEP bit is on.
                btnADV.Visible = true;
                btnAT.Visible = true;
                btnHOLD.Visible = true;
            } else {
                btnADV.Visible = false;
                btnAT.Visible = false;
                btnHOLD.Visible = false;
            }

            // 各ボタンの押下可能／不可の状態を表示
            // 制御状態に関係なく、ボタンはすべて有効
            btnRUN.Enabled = true;
            // RUN, STOP, AT and HOLD are enabled on every call. Only their visibility and ADV's
            // enabled state depend on the flags.
            btnSTOP.Enabled = true;
            btnAT.Enabled = true;
            btnHOLD.Enabled = true;
            // ADV is disabled while the ADV bit is on, so it cannot be pressed again until the
            // device clears that bit.
            if (_task.Mon3_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_RUNSTOP_ADV)) {
                btnADV.Enabled = false;
            } else {
                btnADV.Enabled = true;
            }
        }

        /// <summary>
        /// "Running" on this screen means the ATSTEP bit, not MON_RUNSTOP_RUN. Any exception stops
        /// the update part-way. The message then shows debugNo appended, which names the last stage
        /// reached.
        /// </summary>
        private void StatusShow()
        {
            int nEqNo = _task.OCK.MainSelectEqNo;

            try {
                // debugNo is a field, so after a caught exception it keeps the last stage reached
                // until the next call resets it to 1.
                debugNo = 1;

                string strKey;
                ushort nCom;
                short nData;
                bool bFlag;
                System.Drawing.Color nColor;
                bool bFlag_RUNSTOP_RUN, bFlag_RUNSTOP_HOLD;

                // 制御実行状態
                if (_task.Mon3_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_RUNSTOP_ATSTEP)) {
                    bFlag_RUNSTOP_RUN = true;
                } else {
                    bFlag_RUNSTOP_RUN = false;
                }

                // ヘルドステータス
                if (_task.Mon3_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_RUNSTOP_HOLD)) {
                    // The HOLD bit drives btnAT's blink. btnHOLD follows the DH bit further down.
                    bFlag_RUNSTOP_HOLD = true;
                } else {
                    bFlag_RUNSTOP_HOLD = false;
                }

                debugNo = 2;

                // PV値の単位名
                lblPVTani.Text = _task.MakeUnit(nEqNo, 125);

                // PV値
                nCom = 125;
                strKey = Common.GetDicKey(nEqNo, nCom, 0);
                // The Mon1 flags are checked in this order, so "----D" wins when both are set.
                if (_task.Mon1_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_PV_DARY)) {
                    lblPV.Text = "----D";
                } else if (_task.Mon1_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_PV_U_ARY)) {
                    lblPV.Text = "----U";
                } else {
                    // When neither flag is set, the formatted item 125 is shown.
                    lblPV.Text = _task.MakeText(nEqNo, nCom, 0, 0);
                }

                debugNo = 3;

                lblSVTani.Text = lblPVTani.Text;  // SV値の単位名

                // SV値
                if (!bFlag_RUNSTOP_RUN && _task.Mon3_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_RUNSTOP_END) &&
                     _task.Mon3_StateFlag[nEqNo].BitOFFCheck(TaskMgr.MON_RUNSTOP_RSLOFF)) {
                    // 制御停止中
                    lblSV.BlinkOffForeColor = System.Drawing.Color.Green;
                    // The off-phase colour is set back to green each time, since the blink
                    // alternates it with white.
                    lblSV.Text = "P.END";
                    // P.END blinks only when the ATSTEP bit is off, the END bit is on and the
                    // RSLOFF bit is off.
                    lblSV.Blink(true);
                } else if (bFlag_RUNSTOP_RUN) {  // 制御実行中ならば
                    // While running, item 128 is shown without blinking.
                    lblSV.Text = _task.MakeText(nEqNo, 128, 0, 0);
                    lblSV.BlinkOffForeColor = System.Drawing.Color.Green;
                    lblSV.Blink(false);
                } else {
                    // When stopped without the end condition, the SV box is empty and does not
                    // blink.
                    lblSV.Text = "";
                    lblSV.Blink(false);
                }

                debugNo = 4;

                // Only values 0 and 1 change the time unit. Any other value leaves the previous
                // text.
                switch (_task.DataRD[Common.GetDicKey(nEqNo, 110, 0)]) {
                    case 0:
                        lblTimeTani.Text = Properties.Resources.tani013;
                        break;
                    case 1:
                        lblTimeTani.Text = Properties.Resources.tani014;
                        break;
                }
                if (bFlag_RUNSTOP_RUN) {
                    // Item 129 while running; the time box is empty when stopped.
                    lblTime.Text = _task.MakeText(nEqNo, 129, 0, 0);
                } else {
                    lblTime.Text = "";
                }

                debugNo = 5;

                // 運転中はバックカラーを変更
                if (bFlag_RUNSTOP_RUN) {
                    nColor = System.Drawing.Color.LightGreen;
                } else {
                    nColor = System.Drawing.Color.Transparent;
                }

                // STOP and ADV keep the transparent background set in the constructor.
                btnRUN.BackColor = nColor;

                // 各ボタンの押下可／不可の状態を表示
                lblPTN.Enabled = true;

                // 途中経過のバックグラウンドカラーの設定
                if (bFlag_RUNSTOP_HOLD) {
                    // _bATFlag1 and _bHOLDFlag record per device that a blink has started, so
                    // Blink(true) is called once per transition, not on every refresh. Switching
                    // devices in the combo clears them, so the blink starts again.
                    if (!_task._bATFlag1[nEqNo]) {
                        btnAT.Blink(true);

                        // A-T-STEPでHOLD中の場合
                        if (_task.Mon3_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_RUNSTOP_DH)) {
                            // HOLDの点滅には割り込ませない
                            btnHOLD.Blink(false);
                            // With both states on, the other button's blink is stopped and
                            // restarted here so both begin their cycle together.
                            btnHOLD.Blink(true);
                        }
                        // Marks the AT blink as started for this device, so the next refreshes
                        // skip the block above.
                        _task._bATFlag1[nEqNo] = true;
                    }
                } else {
                    // Blink(false) and the flag reset run on every refresh while the HOLD bit is
                    // off.
                    btnAT.Blink(false);
                    _task._bATFlag1[nEqNo] = false;
                }

                // HOLDの背景色の設定
                if (_task.Mon3_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_RUNSTOP_DH)) {
                    if (!_task._bHOLDFlag[nEqNo]) {
                        btnHOLD.Blink(true);
                        // A-T-STEPの点滅には割り込ませない
                        if (bFlag_RUNSTOP_HOLD) {
                            // Same restart for AT when HOLD starts while AT is already blinking.
                            btnAT.Blink(false);
                            btnAT.Blink(true);
                        }
                        // Marks the HOLD blink as started for this device.
                        _task._bHOLDFlag[nEqNo] = true;
                    }
                } else {
                    // Runs on every refresh while the DH bit is off.
                    btnHOLD.Blink(false);
                    _task._bHOLDFlag[nEqNo] = false;
                }

                debugNo = 6;

                int nStep, nPT;
                // パターンNoの取得
                if (bFlag_RUNSTOP_RUN) {
                    // Pattern and step come from the packed item 130, decoded as in the resize
                    // handler.
                    strKey = Common.GetDicKey(nEqNo, 130, 0);
                    nData = _task.DataRD[strKey];
                    nPT = nData & 0x0f;
                    nStep = nData & 0xF0;
                    nStep = (int)_task.RollRight(nStep, 4);
                    // Both values are written as plain integers. The pages below parse them back.
                    lblPTN.Text = nPT.ToString();
                    lblSTEP.Text = nStep.ToString();
                    // The same per-device record that MoziShow writes.
                    _task._bEndPT[nEqNo] = nPT;
                } else {
                    // Stopped, with A1_ZERO_RATION on and item 105 or 106 equal to 1: item 132
                    // above 1 wins and clears _PTNChangeDIFlag. Otherwise, with the flag set, item
                    // 119 is used. Item 132 at 0 gives pattern 1, and item 132 at 1 is used as it
                    // is. In every other case item 119 is used and the flag is cleared.
                    if (_task.A1Flag[nEqNo].BitONCheck(TaskMgr.A1_ZERO_RATION)) {
                        // Reached only when stopped with A1_ZERO_RATION on. Item 105 or 106 equal
                        // to 1 selects the item-132 rules.
                        if (_task.DataRD[Common.GetDicKey(nEqNo, 105, 0)] == 1 || _task.DataRD[Common.GetDicKey(nEqNo, 106, 0)] == 1) {
                            strKey = Common.GetDicKey(nEqNo, 132, 0);
                            // Example: item 132 = 3 shows pattern 3 and clears the flag.
                            if (_task.DataRD[strKey] > 1) {
                                nPT = _task.DataRD[strKey];
                                _task._PTNChangeDIFlag[nEqNo] = false;
                            } else if (_task._PTNChangeDIFlag[nEqNo]) {
                                // Item 132 is 1 or less and _PTNChangeDIFlag is set: item 119 is
                                // shown, and the flag stays set.
                                strKey = Common.GetDicKey(nEqNo, 119, 0);
                                nPT = _task.DataRD[strKey];
                            } else if (_task.DataRD[strKey] == 0) {
                                // Item 132 = 0 with the flag clear gives pattern 1 and leaves the
                                // flag clear.
                                nPT = 1;
                                _task._PTNChangeDIFlag[nEqNo] = false;
                            } else {
                                // Reached when item 132 is 1 or negative and the flag is clear.
                                // Item 132 is shown as it is.
                                strKey = Common.GetDicKey(nEqNo, 132, 0);
                                nPT = _task.DataRD[strKey];
                            }
                        } else {
                            strKey = Common.GetDicKey(nEqNo, 119, 0);
                            nPT = _task.DataRD[strKey];
                            _task._PTNChangeDIFlag[nEqNo] = false;
                        }
                    } else {
                        strKey = Common.GetDicKey(nEqNo, 119, 0);
                        nPT = _task.DataRD[strKey];
                        _task._PTNChangeDIFlag[nEqNo] = false;
                    }
                    nStep = 0;
                    // Pattern 0 is shown as 1. So when stopped, lblPTN always parses to at least 1
                    // and the "- 1" indexes below start at 0.
                    if (nPT == 0) {
                        nPT = 1;
                    }
                    // When stopped, the text is the pattern after the 0-to-1 step.
                    lblPTN.Text = nPT.ToString();
                    // lblSTEP is empty when stopped. Only the running branch below parses it.
                    lblSTEP.Text = "";
                }

                debugNo = 7;
                
                // グラフのレンジを常時更新する
                lblGrpMax.Text = _task.MakeText(nEqNo, 87, 0, 0);
                // Refreshed on every pass, so the range labels follow changes to items 87 and 88.
                lblGrpMin.Text = _task.MakeText(nEqNo, 88, 0, 0);
                lblChartUnit.Text = lblPVTani.Text;

                debugNo = 8;

                // Repaints the chart on every refresh with the pattern and step worked out above.
                GraphParameterSet(nPT, nStep, nEqNo);

                debugNo = 9;

                // イベント１
                if (_task.Mon1_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_EVT1)) {
                    nColor = System.Drawing.Color.Red;
                } else {
                    nColor = System.Drawing.Color.White;
                }
                // EVT1 is red while MON_EVT1 is on and white otherwise. EVT2 and EVT3 below follow
                // the same rule.
                lblEVT1.BackColor = nColor;

                // イベント２
                if (_task.Mon1_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_EVT2)) {
                    nColor = System.Drawing.Color.Red;
                } else {
                    nColor = System.Drawing.Color.White;
                }
                lblEVT2.BackColor = nColor;

                // イベント３
                if (_task.Mon1_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_EVT3)) {
                    nColor = System.Drawing.Color.Red;
                } else {
                    nColor = System.Drawing.Color.White;
                }
                lblEVT3.BackColor = nColor;

                debugNo = 10;

                // リモートロック
                if (_task.Mon1_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_LP)) {
                    nColor = System.Drawing.Color.Red;
                } else {
                    nColor = System.Drawing.Color.White;
                }
                lblLP.BackColor = nColor;

                debugNo = 11;

                // ウェイト停止
                if (_task.Mon3_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_RUNSTOP_WAITING)) {
                    // This lamp turns light green, not red, while the WAITING bit is on.
                    nColor = System.Drawing.Color.LightGreen;
                } else {
                    nColor = System.Drawing.Color.White;
                }
                lblWAIT.BackColor = nColor;

                debugNo = 12;

                //ハンドバックアップ処理中 LED
                if (_task.A1Flag[nEqNo].BitOFFCheck(TaskMgr.A1_OUT_MVSEL) || _task.A2Flag[nEqNo].BitONCheck(TaskMgr.A2_HB_MV)) {
                    // The lamp stays white whenever MoziShow's matching test hides it.
                    lblHB.BackColor = System.Drawing.Color.White;
                } else if (_task.Mon1_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_HB)) {
                    lblHB.BackColor = System.Drawing.Color.Red;
                } else {
                    lblHB.BackColor = System.Drawing.Color.White;
                }

                debugNo = 13;

                // FLEX用操作LED
                // MV1
                if (_task.Mon1_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_MVOUT1)) {
                    nColor = System.Drawing.Color.LightGreen;
                } else {
                    nColor = System.Drawing.Color.White;
                }
                // The MV1 output lamp turns light green while MON_MVOUT1 is on. MV2 follows
                // MON_MVOUT2.
                lblMV1L.BackColor = nColor;

                // MV2
                if (_task.Mon1_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_MVOUT2)) {
                    nColor = System.Drawing.Color.LightGreen;
                } else {
                    nColor = System.Drawing.Color.White;
                }
                lblMV2L.BackColor = nColor;

                // debugNo 14 is overwritten straight away, so a shown message never ends in 14.
                debugNo = 14;

                debugNo = 15;

                //***** MV1
                strKey = Common.GetDicKey(nEqNo, 126, 0);
                // The +50 moves -5.0% to 0 on the widened bar. Raw 1080 becomes 1130 and is
                // clipped to 1100 below.
                if (_task.A2Flag[nEqNo].BitOFFCheck(TaskMgr.A2_MV1_NEG) && _task.A2Flag[nEqNo].BitONCheck(TaskMgr.A2_MV1_0_50)) {
                    nData = (short)(_task.DataRD[strKey] + 50);
                    // The range is set here as well as in MoziShow, and before Value, which must
                    // lie inside it.
                    prgMV1.Minimum = 0;
                    prgMV1.Maximum = 1100;
                } else {
                    nData = _task.DataRD[strKey];
                    prgMV1.Minimum = 0;
                    prgMV1.Maximum = 1000;
                }

                if (bFlag_RUNSTOP_RUN) {
                    // 変更不可数値表示
                    lblMV1V.Text = _task.MakeText(nEqNo, 126, 0, 0);

                    // バーグラフ
                    if (_task.DataEmpty[strKey]) {
                        // Empty data shows an empty bar. Values outside Minimum..Maximum are
                        // clipped, because ProgressBar.Value throws outside that range.
                        prgMV1.Value = prgMV1.Minimum;
                    } else if (nData > prgMV1.Maximum) {
                        // バーグラフの範囲から外れている場合は
                        prgMV1.Value = prgMV1.Maximum;
                    } else {
                        // In the normal mode, raw -30 is raised to 0 by Math.Max.
                        prgMV1.Value = Math.Max(prgMV1.Minimum, nData);
                    }
                } else {
                    lblMV1V.Text = "";
                    // When stopped, the bar is empty and there is no text.
                    prgMV1.Value = prgMV1.Minimum;
                }

                // Item 127 drives MV2, with the same widening, text and clipping rules as MV1.
                strKey = Common.GetDicKey(nEqNo, 127, 0);
                if (_task.A2Flag[nEqNo].BitOFFCheck(TaskMgr.A2_MV2_NEG) && _task.A2Flag[nEqNo].BitONCheck(TaskMgr.A2_MV2_0_50)) {
                    nData = (short)(_task.DataRD[strKey] + 50);
                    prgMV2.Minimum = 0;
                    prgMV2.Maximum = 1100;
                } else {
                    nData = _task.DataRD[strKey];
                    prgMV2.Minimum = 0;
                    prgMV2.Maximum = 1000;
                }

                if (bFlag_RUNSTOP_RUN) {
                    // 変更不可数値表示
                    lblMV2V.Text = _task.MakeText(nEqNo, 127, 0, 0);

                    // バーグラフ
                    if (_task.DataEmpty[strKey]) {
                        prgMV2.Value = prgMV1.Minimum;
                    } else if (nData > prgMV2.Maximum) {
                        // バーグラフの範囲から外れている場合は
                        prgMV2.Value = prgMV2.Maximum;
                    } else {
                        prgMV2.Value = Math.Max(prgMV1.Minimum, nData);
                    }
                } else {
                    lblMV2V.Text = "";
                    prgMV2.Value = prgMV1.Minimum;
                }

                // Next comes the pattern-link text for the pattern shown, at index nPT - 1. When
                // stopped, pattern 0 has already become 1.
                debugNo = 16;

                // パターンリンク
                lblPatternLinkV.Text = _task.GetPTNLinkString(nEqNo, nPT - 1);

                debugNo = 17;

                // Both start null. uStr stays null when item 110 is neither 0 nor 1, and the
                // caption is then plain "TIME".
                string pStr = null;
                string uStr = null;
                if (bFlag_RUNSTOP_RUN) {
                    // While running, the PID, EVT, OUT and WAIT buttons are always shown. TS
                    // depends on the event types.
                    btnPID.Visible = true;
                    btnEVT.Visible = true;
                    btnOUT.Visible = true;
                    // The TS button appears when an event has type value 15: EVT1 from item 90,
                    // EVT2 from 95 and EVT3 from 100, the last two only with their use flags on.
                    // Page 5 uses the same test for grbTS.
                    if (_task.DataRD[Common.GetDicKey(nEqNo, 90, 0)] == 15) {
                        btnTS.Visible = true;
                    } else if (_task.DataRD[Common.GetDicKey(nEqNo, 95, 0)] == 15 && _task.A1Flag[nEqNo].BitONCheck(TaskMgr.A1_EVT2_USE)) { // EVT2がEVENTの時 TSボタン表示
                        btnTS.Visible = true;
                    } else if (_task.DataRD[Common.GetDicKey(nEqNo, 100, 0)] == 15 && _task.A1Flag[nEqNo].BitONCheck(TaskMgr.A1_EVT3_USE)) { // EVT3がEVENTの時 TSボタン表示
                        btnTS.Visible = true;
                    } else {
                        btnTS.Visible = false;
                    }

                    btnWAIT.Visible = true;

                    //メニューを表示
                    int index;
                    // displaybtn_Click sets displayFlag, and the page changes on the next refresh.
                    // Only the selected page's values are read, so a hidden page keeps what it
                    // showed when last selected.
                    switch (displayFlag) {
                        // Case 0 shows grbTime, hides the other five groups and highlights btnTIME
                        // in SkyBlue.
                        case 0:    //TIME 
                            grbTime.Visible = true;
                            grbPID.Visible = false;
                            grbEVT.Visible = false;
                            grbOUT.Visible = false;
                            grbWAIT.Visible = false;
                            grbTS.Visible = false;

                            btnTIME.BackColor = System.Drawing.Color.SkyBlue;
                            btnPID.BackColor = System.Drawing.Color.Transparent;
                            btnEVT.BackColor = System.Drawing.Color.Transparent;
                            btnOUT.BackColor = System.Drawing.Color.Transparent;
                            btnWAIT.BackColor = System.Drawing.Color.Transparent;
                            btnTS.BackColor = System.Drawing.Color.Transparent;

                            pStr = "TIME";

                            // The same item-110 unit choice as lblTimeTani above.
                            switch (_task.DataRD[Common.GetDicKey(nEqNo, 110, 0)]) {
                                case 0:
                                    uStr = Properties.Resources.tani013;
                                    break;
                                case 1:
                                    uStr = Properties.Resources.tani014;
                                    break;
                            }
                            if (!string.IsNullOrEmpty(uStr)) {
                                // The caption becomes "TIME [unit]", with the resource text for
                                // the unit.
                                pStr = string.Format("{0} [{1}]", pStr, uStr);
                            }

                            // Writing only on change avoids resetting the caption on every
                            // refresh.
                            if (grbTime.Text != pStr) {
                                grbTime.Text = pStr; // コマンド送信エラー発生した時の為入れる
                            }

                            // Step times are items 2, 5, … 29 of the shown pattern.
                            lblTimeST1.Text = _task.MakeText(nEqNo, 2, int.Parse(lblPTN.Text) - 1);
                            lblTimeST2.Text = _task.MakeText(nEqNo, 5, int.Parse(lblPTN.Text) - 1);
                            lblTimeST3.Text = _task.MakeText(nEqNo, 8, int.Parse(lblPTN.Text) - 1);
                            lblTimeST4.Text = _task.MakeText(nEqNo, 11, int.Parse(lblPTN.Text) - 1);
                            lblTimeST5.Text = _task.MakeText(nEqNo, 14, int.Parse(lblPTN.Text) - 1);
                            lblTimeST6.Text = _task.MakeText(nEqNo, 17, int.Parse(lblPTN.Text) - 1);
                            lblTimeST7.Text = _task.MakeText(nEqNo, 20, int.Parse(lblPTN.Text) - 1);
                            lblTimeST8.Text = _task.MakeText(nEqNo, 23, int.Parse(lblPTN.Text) - 1);
                            lblTimeST9.Text = _task.MakeText(nEqNo, 26, int.Parse(lblPTN.Text) - 1);
                            // All ten reads use index pattern - 1, so pattern 2 reads index 1.
                            lblTimeST10.Text = _task.MakeText(nEqNo, 29, int.Parse(lblPTN.Text) - 1);

                            break;
                        // PID page. It shows the P, I, D, ARW and PB values of the PID number that
                        // the current step uses.
                        case 1: //PID
                            grbPID.Visible = true;
                            grbEVT.Visible = false;
                            grbOUT.Visible = false;
                            grbWAIT.Visible = false;
                            grbTS.Visible = false;

                            btnTIME.BackColor = System.Drawing.Color.Transparent;
                            btnPID.BackColor = System.Drawing.Color.SkyBlue;
                            btnEVT.BackColor = System.Drawing.Color.Transparent;
                            btnOUT.BackColor = System.Drawing.Color.Transparent;
                            btnWAIT.BackColor = System.Drawing.Color.Transparent;
                            btnTS.BackColor = System.Drawing.Color.Transparent;

                            lblPidNoName.Text = Properties.Resources.tabSingleChannel_007_OC_lblPidNoName;

                            pStr = "P";
                            // Each caption is its letter plus the unit of the matching item 63-67
                            // in brackets. An empty unit leaves the letter alone.
                            uStr = _task.MakeUnit(nEqNo, 63);
                            if (!string.IsNullOrEmpty(uStr)) {
                                pStr = string.Format("{0} [{1}]", pStr, uStr);
                            }
                            lblPidPName.Text = pStr;

                            pStr = "I";
                            uStr = _task.MakeUnit(nEqNo, 64);
                            if (!string.IsNullOrEmpty(uStr)) {
                                pStr = string.Format("{0} [{1}]", pStr, uStr);
                            }
                            lblPidIName.Text = pStr;

                            pStr = "D";
                            uStr = _task.MakeUnit(nEqNo, 65);
                            if (!string.IsNullOrEmpty(uStr)) {
                                pStr = string.Format("{0} [{1}]", pStr, uStr);
                            }
                            lblPidDName.Text = pStr;

                            pStr = "ARW";
                            uStr = _task.MakeUnit(nEqNo, 66);
                            if (!string.IsNullOrEmpty(uStr)) {
                                pStr = string.Format("{0} [{1}]", pStr, uStr);
                            }
                            lblPidARWName.Text = pStr;

                            pStr = "PB";
                            uStr = _task.MakeUnit(nEqNo, 67);
                            if (!string.IsNullOrEmpty(uStr)) {
                                pStr = string.Format("{0} [{1}]", pStr, uStr);
                            }
                            lblPidPbName.Text = pStr;

                            // The PID number of the current step is item 3+3(step-1), so step 2
                            // reads item 6. That number minus one indexes the P, I, D, ARW and PB
                            // tables, so PID number 1 reads index 0.
                            lblPidNo.Text = _task.MakeText(nEqNo, (ushort)(3 + (int.Parse(lblSTEP.Text) - 1) * 3), int.Parse(lblPTN.Text) - 1);
                            // A PID number text of "2" gives index 1 into items 63-67.
                            index = int.Parse(lblPidNo.Text) - 1;

                            lblPidP.Text = _task.MakeText(nEqNo, 63, index);
                            lblPidI.Text = _task.MakeText(nEqNo, 64, index);
                            lblPidD.Text = _task.MakeText(nEqNo, 65, index);
                            lblPidARW.Text = _task.MakeText(nEqNo, 66, index);

                            // 2段PIDの時だけPBを表示
                            if (_task.A1Flag[nEqNo].BitONCheck(TaskMgr.A1_MV2_USE)) {
                                lblPidPb.Visible = true;
                                lblPidPbName.Visible = true;
                                // PB comes from item 67 at the same index and is shown only with
                                // MV2 in use.
                                lblPidPb.Text = _task.MakeText(nEqNo, 67, index);
                            } else {
                                lblPidPb.Visible = false;
                                lblPidPbName.Visible = false;
                            }
                            break;
                        // EVT page. It shows each enabled event's values for the pattern shown.
                        case 2: //イベント
                            grbPID.Visible = false;
                            grbEVT.Visible = true;
                            grbOUT.Visible = false;
                            grbWAIT.Visible = false;
                            grbTS.Visible = false;

                            btnTIME.BackColor = System.Drawing.Color.Transparent;
                            btnPID.BackColor = System.Drawing.Color.Transparent;
                            btnEVT.BackColor = System.Drawing.Color.SkyBlue;
                            btnOUT.BackColor = System.Drawing.Color.Transparent;
                            btnTS.BackColor = System.Drawing.Color.Transparent;
                            btnWAIT.BackColor = System.Drawing.Color.Transparent;

                            lblAlmNoName.Text = Properties.Resources.tabSingleChannel_008_OC_lblAlmNoName;
                            pStr = "EVT";
                            // The group caption takes the unit of item 33.
                            uStr = _task.MakeUnit(nEqNo, 33);
                            if (!string.IsNullOrEmpty(uStr)) {
                                pStr = string.Format("{0} [{1}]", pStr, uStr);
                            }

                            if (grbEVT.Text != pStr) {
                                grbEVT.Text = pStr; // コマンド送信エラー発生した時の為入れる
                            }

                            // Event values are per pattern: the index is the pattern minus one.
                            lblAlmNo.Text = lblPTN.Text;
                            // Pattern 4 reads index 3.
                            index = int.Parse(lblPTN.Text) - 1;

                            // EVT1が無効 && TSの時 EVT1の表示
                            bFlag = false;
                            // Types 0 and 13-19 hide all of EVT1's rows; EVT2 also hides on 20.
                            // Types 4, 6 and 12 also show the second value from items 34, 38 and
                            // 42. Items 33, 37 and 41 are per pattern. Items 92, 97 and 102 are
                            // read at index 0 for every pattern.
                            if (_task.DataRD[Common.GetDicKey(nEqNo, 90, 0)] == 0 ||
                                _task.DataRD[Common.GetDicKey(nEqNo, 90, 0)] == 13 ||
                                _task.DataRD[Common.GetDicKey(nEqNo, 90, 0)] == 14 ||
                                _task.DataRD[Common.GetDicKey(nEqNo, 90, 0)] == 15 ||
                                _task.DataRD[Common.GetDicKey(nEqNo, 90, 0)] == 16 ||
                                _task.DataRD[Common.GetDicKey(nEqNo, 90, 0)] == 17 ||
                                _task.DataRD[Common.GetDicKey(nEqNo, 90, 0)] == 18 ||
                                _task.DataRD[Common.GetDicKey(nEqNo, 90, 0)] == 19) {
                                lblAlmA1HName.Visible = false;
                                lblAlmA1H.Visible = false;
                            } else {
                                bFlag = true;
                                // EVT1's main value is item 33 at the pattern index. Its second
                                // row is item 92 at index 0.
                                lblAlmA1.Text = _task.MakeText(nEqNo, 33, index);
                                lblAlmA1HY.Text = _task.MakeText(nEqNo, 92, 0);
                                // イベントタイプが「プロセスハイ／ロー」以外の場合
                                // オフセット値１を表示
                                if (_task.DataRD[Common.GetDicKey(nEqNo, 90, 0)] == 4 || _task.DataRD[Common.GetDicKey(nEqNo, 90, 0)] == 6 || _task.DataRD[Common.GetDicKey(nEqNo, 90, 0)] == 12) {
                                    // Types 4, 6 and 12 also show item 34 at the pattern index,
                                    // with its caption.
                                    lblAlmA1H.Text = _task.MakeText(nEqNo, 34, index);
                                    lblAlmA1HName.Visible = true;
                                    lblAlmA1H.Visible = true;
                                } else {
                                    lblAlmA1HName.Visible = false;
                                    lblAlmA1H.Visible = false;
                                }
                            }
                            // The main value, its second row and both of their captions share this
                            // one flag.
                            lblAlmA1.Visible = bFlag;
                            lblAlmA1HY.Visible = bFlag;
                            lblAlmA1Name.Visible = bFlag;
                            lblAlmA1HYN.Visible = bFlag;

                            // イベント２が有効な時のみ表示
                            bFlag = false;
                            // EVT2 and EVT3 rows stay hidden whenever their use flag is off,
                            // whatever their type.
                            if (_task.A1Flag[nEqNo].BitOFFCheck(TaskMgr.A1_EVT2_USE)) {
                                lblAlmA2HName.Visible = false;
                                lblAlmA2H.Visible = false;
                            } else {
                                if (_task.DataRD[Common.GetDicKey(nEqNo, 95, 0)] == 0 ||
                                    _task.DataRD[Common.GetDicKey(nEqNo, 95, 0)] == 13 ||
                                    _task.DataRD[Common.GetDicKey(nEqNo, 95, 0)] == 14 ||
                                    _task.DataRD[Common.GetDicKey(nEqNo, 95, 0)] == 15 ||
                                    _task.DataRD[Common.GetDicKey(nEqNo, 95, 0)] == 16 ||
                                    _task.DataRD[Common.GetDicKey(nEqNo, 95, 0)] == 17 ||
                                    _task.DataRD[Common.GetDicKey(nEqNo, 95, 0)] == 18 ||
                                    _task.DataRD[Common.GetDicKey(nEqNo, 95, 0)] == 19 ||
                                    _task.DataRD[Common.GetDicKey(nEqNo, 95, 0)] == 20) {
                                    lblAlmA2HName.Visible = false;
                                    lblAlmA2H.Visible = false;
                                } else {
                                    bFlag = true;
                                    // EVT2 uses items 37, 97 and 38 in the same roles as items 33,
                                    // 92 and 34.
                                    lblAlmA2.Text = _task.MakeText(nEqNo, 37, index);
                                    lblAlmA2HY.Text = _task.MakeText(nEqNo, 97, 0);
                                    // イベントタイプが「プロセスハイ／ロー」以外の場合
                                    // オフセット値１を表示
                                    if (_task.DataRD[Common.GetDicKey(nEqNo, 95, 0)] == 4 || _task.DataRD[Common.GetDicKey(nEqNo, 95, 0)] == 6 || _task.DataRD[Common.GetDicKey(nEqNo, 95, 0)] == 12) {
                                        lblAlmA2H.Text = _task.MakeText(nEqNo, 38, index);
                                        lblAlmA2HName.Visible = true;
                                        lblAlmA2H.Visible = true;
                                    } else {
                                        lblAlmA2HName.Visible = false;
                                        lblAlmA2H.Visible = false;
                                    }
                                }
                            }
                            lblAlmA2.Visible = bFlag;
                            lblAlmA2HY.Visible = bFlag;
                            lblAlmA2Name.Visible = bFlag;
                            lblAlmA2HYN.Visible = bFlag;

                            // イベント３が有効な時のみ表示
                            bFlag = false;
                            if (_task.A1Flag[nEqNo].BitOFFCheck(TaskMgr.A1_EVT3_USE)) {
                                lblAlmA3HName.Visible = false;
                                lblAlmA3H.Visible = false;
                            } else {
                                if (_task.DataRD[Common.GetDicKey(nEqNo, 100, 0)] == 0 ||
                                    _task.DataRD[Common.GetDicKey(nEqNo, 100, 0)] == 13 ||
                                    _task.DataRD[Common.GetDicKey(nEqNo, 100, 0)] == 14 ||
                                    _task.DataRD[Common.GetDicKey(nEqNo, 100, 0)] == 15 ||
                                    _task.DataRD[Common.GetDicKey(nEqNo, 100, 0)] == 16 ||
                                    _task.DataRD[Common.GetDicKey(nEqNo, 100, 0)] == 17 ||
                                    _task.DataRD[Common.GetDicKey(nEqNo, 100, 0)] == 18 ||
                                    _task.DataRD[Common.GetDicKey(nEqNo, 100, 0)] == 19) {
                                    lblAlmA3HName.Visible = false;
                                    lblAlmA3H.Visible = false;
                                } else {
                                    bFlag = true;
                                    // EVT3 uses items 41, 102 and 42 in the same roles.
                                    lblAlmA3.Text = _task.MakeText(nEqNo, 41, index);
                                    lblAlmA3HY.Text = _task.MakeText(nEqNo, 102, 0);
                                    // イベントタイプが「プロセスハイ／ロー」以外の場合
                                    // オフセット値１を表示
                                    if (_task.DataRD[Common.GetDicKey(nEqNo, 100, 0)] == 4 || _task.DataRD[Common.GetDicKey(nEqNo, 100, 0)] == 6 || _task.DataRD[Common.GetDicKey(nEqNo, 100, 0)] == 12) {
                                        lblAlmA3H.Text = _task.MakeText(nEqNo, 42, index);
                                        lblAlmA3HName.Visible = true;
                                        lblAlmA3H.Visible = true;
                                    } else {
                                        lblAlmA3HName.Visible = false;
                                        lblAlmA3H.Visible = false;
                                    }
                                }
                            }
                            lblAlmA3.Visible = bFlag;
                            lblAlmA3HY.Visible = bFlag;
                            lblAlmA3Name.Visible = bFlag;
                            lblAlmA3HYN.Visible = bFlag;
                            break;
                        // OUT page. It shows the output limits and ORAT, plus the two MV2 limits
                        // when MV2 is used.
                        case 3: //出力
                            grbPID.Visible = false;
                            grbEVT.Visible = false;
                            grbOUT.Visible = true;
                            grbWAIT.Visible = false;
                            grbTS.Visible = false;

                            btnTIME.BackColor = System.Drawing.Color.Transparent;
                            btnPID.BackColor = System.Drawing.Color.Transparent;
                            btnEVT.BackColor = System.Drawing.Color.Transparent;
                            btnOUT.BackColor = System.Drawing.Color.SkyBlue;
                            btnWAIT.BackColor = System.Drawing.Color.Transparent;
                            btnTS.BackColor = System.Drawing.Color.Transparent;

                            pStr = "OLH";
                            // Each caption is the short name plus the unit of items 49, 50, 51, 55
                            // and 56 in brackets.
                            uStr = _task.MakeUnit(nEqNo, 49);
                            if (!string.IsNullOrEmpty(uStr)) {
                                pStr = string.Format("{0} [{1}]", pStr, uStr);
                            }
                            lblOutOLHName.Text = pStr;

                            pStr = "OLL";
                            uStr = _task.MakeUnit(nEqNo, 50);
                            if (!string.IsNullOrEmpty(uStr)) {
                                pStr = string.Format("{0} [{1}]", pStr, uStr);
                            }
                            lblOutOLLName.Text = pStr;

                            pStr = "ORAT";
                            uStr = _task.MakeUnit(nEqNo, 51);
                            if (!string.IsNullOrEmpty(uStr)) {
                                pStr = string.Format("{0} [{1}]", pStr, uStr);
                            }
                            lblOutORATName.Text = pStr;

                            pStr = "OLHB";
                            uStr = _task.MakeUnit(nEqNo, 55);
                            if (!string.IsNullOrEmpty(uStr)) {
                                pStr = string.Format("{0} [{1}]", pStr, uStr);
                            }
                            lblOutOLHBName.Text = pStr;

                            pStr = "OLLB";
                            uStr = _task.MakeUnit(nEqNo, 56);
                            if (!string.IsNullOrEmpty(uStr)) {
                                pStr = string.Format("{0} [{1}]", pStr, uStr);
                            }
                            lblOutOLLBName.Text = pStr;

                            // OLH, OLL and ORAT are read at index 0, the same for every pattern.
                            // OLHB and OLLB are shown only with MV2 in use.
                            lblOutOLH.Text = _task.MakeText(nEqNo, 49, 0, 0);
                            lblOutOLL.Text = _task.MakeText(nEqNo, 50, 0, 0);
                            lblOutORAT.Text = _task.MakeText(nEqNo, 51, 0, 0);
                            // 2段PIDの時だけ、出力下限値2と出力上限値2を表示する
                            if (_task.A1Flag[nEqNo].BitONCheck(TaskMgr.A1_MV2_USE)) {
                                bFlag = true;
                                // The MV2 limits are read at index 0 through the three-argument
                                // MakeText.
                                lblOutOLHB.Text = _task.MakeText(nEqNo, 55, 0);
                                lblOutOLLB.Text = _task.MakeText(nEqNo, 56, 0);
                            } else {
                                bFlag = false;
                            }
                            // The two MV2 limits and their captions are shown or hidden together.
                            lblOutOLHB.Visible = bFlag;
                            lblOutOLLB.Visible = bFlag;
                            lblOutOLHBName.Visible = bFlag;
                            lblOutOLLBName.Visible = bFlag;
                            break;

                        // WAIT page. It shows whether the current step waits, and the pattern's
                        // wait value.
                        case 4:  //ウエイト
                            grbPID.Visible = false;
                            grbEVT.Visible = false;
                            grbOUT.Visible = false;
                            grbWAIT.Visible = true;
                            grbTS.Visible = false;

                            btnTIME.BackColor = System.Drawing.Color.Transparent;
                            btnPID.BackColor = System.Drawing.Color.Transparent;
                            btnEVT.BackColor = System.Drawing.Color.Transparent;
                            btnOUT.BackColor = System.Drawing.Color.Transparent;
                            btnWAIT.BackColor = System.Drawing.Color.SkyBlue;
                            btnTS.BackColor = System.Drawing.Color.Transparent;

                            pStr = "WAIT";
                            uStr = _task.MakeUnit(nEqNo, 68);
                            if (!string.IsNullOrEmpty(uStr)) {
                                pStr = string.Format("{0} [{1}]", pStr, uStr);
                            }
                            lblWaitWAITName.Text = pStr;

                            // Both caption texts come from resources on every pass.
                            lblWaitEffectName.Text = Properties.Resources.SubDisp_Set_New_212_AT_Wait;

                            lblWaitNoName.Text = Properties.Resources.tabSingleChannel_008_OC_lblAlmNoName;
                            // The pattern number is copied from lblPTN, as on the EVT and TS
                            // pages.
                            lblWaitNo.Text = lblPTN.Text;

                            // The wait setting of step k is item 69+(k-1) of the pattern, so step
                            // 3 reads item 71. Zero hides the WAIT value. At step 0 the effect
                            // label and visibility keep their last state, but the WAIT value is
                            // still written.
                            if (int.Parse(lblSTEP.Text) > 0) {
                                // For pattern 2, step 3, this reads item 71 at index 1.
                                nData = _task.DataRD[Common.GetDicKey(nEqNo, (ushort)(69 + (int.Parse(lblSTEP.Text) - 1)), int.Parse(lblPTN.Text) - 1)];
                                if (nData == 0) {
                                    lblWaitEffect.Text = Properties.Resources.SubDisp_Set_New_213_AT_WaitItems;
                                    lblWaitWAIT.Visible = false;
                                    lblWaitWAITName.Visible = false;
                                } else {
                                    lblWaitEffect.Text = Properties.Resources.SubDisp_Set_New_214_AT_WaitItems1;
                                    lblWaitWAIT.Visible = true;
                                    lblWaitWAITName.Visible = true;
                                }
                            }

                            // The wait value is item 68 at the pattern index.
                            lblWaitWAIT.Text = _task.MakeText(nEqNo, 68, int.Parse(lblPTN.Text) - 1, 0);
                            break;
                            
                        // TS page. It shows the OFF and ON values of each event that has type
                        // value 15.
                        case 5:     //デジタルタイマー
                            grbPID.Visible = false;
                            grbEVT.Visible = false;
                            grbOUT.Visible = false;
                            grbWAIT.Visible = false;

                            // grbTS is shown only when an event uses type 15. Otherwise this page
                            // shows no group of its own.
                            if (_task.DataRD[Common.GetDicKey(nEqNo, 90, 0)] == 15) {
                                grbTS.Visible = true;
                            } else if (_task.DataRD[Common.GetDicKey(nEqNo, 95, 0)] == 15 && _task.A1Flag[nEqNo].BitONCheck(TaskMgr.A1_EVT2_USE)) { // EVT2がEVENTの時 TS表示
                                grbTS.Visible = true;
                            } else if (_task.DataRD[Common.GetDicKey(nEqNo, 100, 0)] == 15 && _task.A1Flag[nEqNo].BitONCheck(TaskMgr.A1_EVT3_USE)) { // EVT3がEVENTの時 TS表示
                                grbTS.Visible = true;
                            } else {
                                grbTS.Visible = false;
                            }

                            btnTIME.BackColor = System.Drawing.Color.Transparent;
                            btnPID.BackColor = System.Drawing.Color.Transparent;
                            btnEVT.BackColor = System.Drawing.Color.Transparent;
                            btnOUT.BackColor = System.Drawing.Color.Transparent;
                            btnWAIT.BackColor = System.Drawing.Color.Transparent;
                            btnTS.BackColor = System.Drawing.Color.SkyBlue;

                            // The pattern number is copied from lblPTN.
                            lblTSPTNNo.Text = lblPTN.Text;
                            lblTSPTNNoName.Text = Properties.Resources.tabSingleChannel_008_OC_lblAlmNoName;

                            pStr = "TS";
                            // The TS unit is the time unit chosen from item 110 above.
                            uStr = lblTimeTani.Text;
                            if (!string.IsNullOrEmpty(uStr)) {
                                pStr = string.Format("{0} [{1}]", pStr, uStr);
                            }

                            if (grbTS.Text != pStr) {
                                grbTS.Text = pStr; // コマンド送信エラー発生時も必ずグループ名を書く
                            }
                            
                            //イベントタイムスケジュールが使用の時、表示する
                            if (_task.DataRD[Common.GetDicKey(nEqNo, 90, 0)] == 15) {
                                // The EVT1 row needs only type value 15. The EVT2 and EVT3 rows
                                // also need their use flags.
                                lblTS1OFF.Visible = true;
                                lblTS1ON.Visible = true;
                                lblTS1Name.Visible = true;
                            } else {
                                lblTS1OFF.Visible = false;
                                lblTS1ON.Visible = false;
                                lblTS1Name.Visible = false;
                            }
                            // The ON/OFF values are written whether or not their row is visible.
                            lblTS1OFF.Text = _task.MakeText(nEqNo, 35, int.Parse(lblPTN.Text) - 1);
                            // EVT1's OFF and ON values are items 35 and 36 at the pattern index.
                            lblTS1ON.Text = _task.MakeText(nEqNo, 36, int.Parse(lblPTN.Text) - 1);

                            if (_task.DataRD[Common.GetDicKey(nEqNo, 95, 0)] == 15 && _task.A1Flag[nEqNo].BitONCheck(TaskMgr.A1_EVT2_USE)) {       // EVT2がEVENTの時 TS表示
                                lblTS2OFF.Visible = true;
                                lblTS2ON.Visible = true;
                                lblTS2Name.Visible = true;
                            } else {
                                lblTS2OFF.Visible = false;
                                lblTS2ON.Visible = false;
                                lblTS2Name.Visible = false;
                            }
                            // EVT2 uses items 39 and 40.
                            lblTS2OFF.Text = _task.MakeText(nEqNo, 39, int.Parse(lblPTN.Text) - 1);
                            lblTS2ON.Text = _task.MakeText(nEqNo, 40, int.Parse(lblPTN.Text) - 1);

                            if (_task.DataRD[Common.GetDicKey(nEqNo, 100, 0)] == 15 && _task.A1Flag[nEqNo].BitONCheck(TaskMgr.A1_EVT3_USE)) { // EVT3がEVENTの時 TS表示
                                lblTS3OFF.Visible = true;
                                lblTS3ON.Visible = true;
                                lblTS3Name.Visible = true;
                            } else {
                                lblTS3OFF.Visible = false;
                                lblTS3ON.Visible = false;
                                lblTS3Name.Visible = false;
                            }
                            // EVT3 uses items 43 and 44.
                            lblTS3OFF.Text = _task.MakeText(nEqNo, 43, int.Parse(lblPTN.Text) - 1);
                            lblTS3ON.Text = _task.MakeText(nEqNo, 44, int.Parse(lblPTN.Text) - 1);
                            break;
                    }

                } else {  //運転停止ならTIMEのみを表示
                    // When stopped, only the TIME page is drawn, with TIME highlighted and the
                    // other page buttons hidden.
                    btnTIME.BackColor = System.Drawing.Color.SkyBlue;
                    btnPID.BackColor = System.Drawing.Color.Transparent;
                    btnEVT.BackColor = System.Drawing.Color.Transparent;
                    btnOUT.BackColor = System.Drawing.Color.Transparent;
                    btnWAIT.BackColor = System.Drawing.Color.Transparent;
                    btnTS.BackColor = System.Drawing.Color.Transparent;

                    grbTime.Visible = true;
                    grbPID.Visible = false;
                    grbEVT.Visible = false;
                    grbOUT.Visible = false;
                    grbWAIT.Visible = false;
                    grbTS.Visible = false;

                    btnPID.Visible = true;
                    btnPID.Visible = false;

                    // Hiding the buttons leaves no way to pick another page until the ATSTEP bit
                    // comes back.
                    btnEVT.Visible = false;
                    btnOUT.Visible = false;
                    btnTS.Visible = false;
                    btnWAIT.Visible = false;

                    // Stopping resets the page to TIME, so the next run opens there.
                    displayFlag = 0;

                    // TIME
                    pStr = "TIME";
                    // The same item-110 unit choice as the TIME page on the running branch.
                    switch (_task.DataRD[Common.GetDicKey(nEqNo, 110, 0)]) {
                        case 0:
                            uStr = Properties.Resources.tani013;
                            break;
                        case 1:
                            uStr = Properties.Resources.tani014;
                            break;
                    }
                    if (!string.IsNullOrEmpty(uStr)) {
                        pStr = string.Format("{0} [{1}]", pStr, uStr);
                    }

                    // The caption is written only when it changes.
                    if (grbTime.Text != pStr) {
                        grbTime.Text = pStr; // コマンド送信エラー発生した時の為入れる
                    }

                    // Same step-time items as on the TIME page.
                    lblTimeST1.Text = _task.MakeText(nEqNo, 2, int.Parse(lblPTN.Text) - 1);
                    // The same items, 2 to 29 in steps of three, at the pattern shown.
                    lblTimeST2.Text = _task.MakeText(nEqNo, 5, int.Parse(lblPTN.Text) - 1);
                    lblTimeST3.Text = _task.MakeText(nEqNo, 8, int.Parse(lblPTN.Text) - 1);
                    lblTimeST4.Text = _task.MakeText(nEqNo, 11, int.Parse(lblPTN.Text) - 1);
                    lblTimeST5.Text = _task.MakeText(nEqNo, 14, int.Parse(lblPTN.Text) - 1);
                    lblTimeST6.Text = _task.MakeText(nEqNo, 17, int.Parse(lblPTN.Text) - 1);
                    lblTimeST7.Text = _task.MakeText(nEqNo, 20, int.Parse(lblPTN.Text) - 1);
                    lblTimeST8.Text = _task.MakeText(nEqNo, 23, int.Parse(lblPTN.Text) - 1);
                    lblTimeST9.Text = _task.MakeText(nEqNo, 26, int.Parse(lblPTN.Text) - 1);
                    lblTimeST10.Text = _task.MakeText(nEqNo, 29, int.Parse(lblPTN.Text) - 1);
                }

                // Marks a pass that completed.
                debugNo = 18;

            } catch (Exception ex) {
                // The text is the exception message with debugNo appended directly, so message M
                // at stage 9 reads "M9". The caption is the method name followed by "
                // [tabSingleChannel]".
                System.Windows.Forms.MessageBox.Show(ex.Message + debugNo, System.Reflection.MethodBase.GetCurrentMethod().Name + " [tabSingleChannel]");
            }

        }

        /// <summary>
        /// Turns the combo index into a device number, resets that device's blink flags and
        /// switches MainSelectEqNo. For a connected device not yet read, it then waits for a first
        /// read.
        /// </summary>
        private void cmbEqName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo index plus one is the device number. Index -1 gives 0 and is ignored.
            int nSelNo = cmbEqName.SelectedIndex + 1;
            // Index -1 gives 0, and the handler returns.
            if (nSelNo < 1) {
                return;
            }

            // The blink flags are cleared even when the same device is picked again, so the next
            // StatusShow starts the blinks afresh.
            _task._bATFlag1[nSelNo] = false;
            // Cleared before the same-device test, so picking the same entry again restarts both
            // blinks.
            _task._bHOLDFlag[nSelNo] = false;

            //同じ設備番号では、何もしない
            if (_task.OCK.MainSelectEqNo == nSelNo) {
                // The same device was picked again, so there is nothing more to do.
                return;
            }
            // 接続中ならば読み込む
            _task.OCK.MainSelectEqNo = nSelNo;

            // 読込済みならば何もしない
            if (_task.ReadStat[nSelNo]) {
                // Already read, so switching is immediate. The next RefreshScreen draws from the
                // cached data.
                return;
            }

            // This is the first selection of a connected device that has not been read. The online
            // items are read in a thread while this handler waits, polling every 100 ms.
            // Application.DoEvents keeps the window painting, and other UI events can run during
            // the wait.
            if (_task.Sendcomm.ConnectChk(nSelNo)) {
                // Starts a threaded read of the online item list for the newly selected device.
                _task.ThreadReadStart(nSelNo, _task.GetItemList(EListType._OnlineRD, 0), true);
                while (_task.ThreadReadState == EThreadState.Running) {
                    Thread.Sleep(100);
                    // Window messages are processed between polls while the read thread runs.
                    Application.DoEvents();
                }

                // On Abort the read is cancelled and the device is marked unread with no file. Any
                // other end state counts as read.
                if (_task.ThreadReadState == EThreadState.Abort) {
                    // On Abort, the read is cancelled and the device is marked as unread with no
                    // file.
                    _task.ReadCancel(nSelNo);
                    _task.ReadStat[nSelNo] = false;
                    _task.RDFStat[nSelNo] = ERDFs._NoneFile;
                }
                else {
                    // On any other end state, the device is marked as read with a PCB1 file.
                    _task.ReadStat[nSelNo] = true;
                    _task.RDFStat[nSelNo] = ERDFs._PCB1File;
                }
            }
        }

        private void btnRUN_Click_1(object sender, EventArgs e)
        {
            // The command goes to the device shown on this screen. The command handling itself is
            // in TaskMgr.
            _task.RUNButtonProc(_task.OCK.MainSelectEqNo);
        }

        /// <summary>
        /// STOP goes to TaskMgr for the device shown, like RUN.
        /// </summary>
        private void btnSTOP_Click_1(object sender, EventArgs e)
        {
            _task.STOPButtonProc(_task.OCK.MainSelectEqNo);
        }

        /// <summary>
        /// AT goes to TaskMgr for the device shown. The button is visible only while the ATSTEP bit
        /// is on.
        /// </summary>
        private void btnAT_Click_1(object sender, EventArgs e)
        {
            _task.ATButtonProc(_task.OCK.MainSelectEqNo);
        }

        /// <summary>
        /// HOLD goes to TaskMgr for the device shown.
        /// </summary>
        private void btnHOLD_Click(object sender, EventArgs e)
        {
            _task.HOLDButtonProc(_task.OCK.MainSelectEqNo);
        }

        /// <summary>
        /// ADV goes to TaskMgr for the device shown. MoziShow disables the button while the ADV bit
        /// is on.
        /// </summary>
        private void btnADV_Click_1(object sender, EventArgs e)
        {
            _task.ADVButtonProc(_task.OCK.MainSelectEqNo);
        }

        /// <summary>
        /// The body is empty, so each tick does nothing.
        /// </summary>
        private void timer2s_Tick(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Cancels a reserved pattern. The label is disabled while the communication error is
        /// shown.
        /// </summary>
        private void lblPTN_Click(object sender, EventArgs e)
        {
            // 予約解除処理を行う
            _task.PTNLableProc(_task.OCK.MainSelectEqNo, this);
        }

        /// <summary>
        /// Shared by the six page buttons. It only stores the page number, and StatusShow draws
        /// that page on its next pass.
        /// </summary>
        private void displaybtn_Click(object sender, EventArgs e)
        {
            Button btn = (sender as Button);
            // The as cast gives null for a sender that is not a Button, and the page then stays as
            // it was.
            if (btn == null) {
                return;
            }
            
            // The page number is the button's place in lstDisplayButtons. A sender not in the list
            // gives -1, which matches no page in StatusShow.
            displayFlag = lstDisplayButtons.IndexOf(btn);
        }

        #region "UnUsedButton"
        /// <summary>
        /// Empty body; a click does nothing.
        /// </summary>
        private void numMV_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty body; a double-click does nothing.
        /// </summary>
        private void numMV_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty body; a click does nothing.
        /// </summary>
        private void btnAUTO_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
