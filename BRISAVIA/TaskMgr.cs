/*
 * Holds the device data, the serial link, the reading threads and the operator actions shared by
 * every screen. The constructor reads System.xml and the item table and fills every dictionary key
 * with that item's default value. Initialize then shows the opening form, opens the port, checks
 * which devices are connected, optionally reads their settings and starts regular reading. EndProc
 * stops everything again. Per-device arrays are indexed by device number, from 1 up to ConnectCnt;
 * slot 0 is allocated but unused, and EqNames alone is 0-based. A settings read pauses regular
 * reading because both use PCB1Com's response buffer, and the read's completion handler restarts
 * it.
 */
using SolveVik;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace BRISAVIA
{
    /// <summary>
    /// アプリケーションの中心: 機器データ、通信、スレッド、操作
    /// 機器番号 (eq) は 1 ～ OCK.ConnectCnt、EqNames だけは 0 始まり。
    /// </summary>
    public class TaskMgr
    {
        #region ステータスビット
        // Mon3 (項目136)
        public const int MON_RUNSTOP_RUN = 0x0001;      // RUN
        /// <summary>
        /// Masks tested against Mon3_StateFlag's IntData. ATProhibition, ATButtonProc and
        /// ATEndCheck test MON_RUNSTOP_HOLD, and HOLDButtonProc tests MON_RUNSTOP_DH.
        /// </summary>
        public const int MON_RUNSTOP_DH = 0x0002;       // HOLD中
        public const int MON_RUNSTOP_ATSTEP = 0x0004;   // パターン運転中
        public const int MON_RUNSTOP_HOLD = 0x0008;     // AT実行中
        public const int MON_RUNSTOP_ADV = 0x0010;      // ADV
        public const int MON_RUNSTOP_END = 0x0020;      // パターン終了
        public const int MON_RUNSTOP_RSLOFF = 0x0040;   // 終了出力OFF
        public const int MON_RUNSTOP_WAITING = 0x0080;  // 待ち中

        // Mon1 (項目135)
        public const int MON_PV_U_ARY = 0x0001;         // PVオーバー
        /// <summary>
        /// AlarmCheck logs changes in EVT1 to EVT3, HB and LP, taking the bits from Mon1_StateFlag.
        /// </summary>
        public const int MON_PV_DARY = 0x0002;          // PVアンダー
        public const int MON_EVT1 = 0x0004;
        public const int MON_EVT2 = 0x0008;
        public const int MON_EVT3 = 0x0010;
        public const int MON_HB = 0x0020;
        public const int MON_LP = 0x0040;
        /// <summary>
        /// Used only by KeyOperationCheck, which reacts when this bit turns on.
        /// </summary>
        private const int MON_KEYOPE = 0x0080;          // 前面キーで設定変更あり
        public const int MON_MVOUT1 = 0x0100;
        public const int MON_MVOUT2 = 0x0200;

        // A1 (項目140)
        public const int A1_ZERO_RATION = 0x0001;       // DIパターン選択
        public const int A1_EVT2_USE = 0x0002;
        public const int A1_EVT3_USE = 0x0004;
        public const int A1_OUT_MVSEL = 0x0010;         // HB使用可
        public const int A1_MV2_USE = 0x0080;           // OUT2あり

        // A2 (項目141)
        public const int A2_MV1_NEG = 0x0001;
        public const int A2_MV1_0_50 = 0x0002;
        public const int A2_MV2_NEG = 0x0004;
        public const int A2_MV2_0_50 = 0x0008;
        public const int A2_HB_MV = 0x0010;
        #endregion

        #region 通信条件
        /// <summary>
        /// Filled by ComOpen. Protocol is 3 for Modbus RTU, 2 for Modbus ASCII and 0 otherwise.
        /// GetEqAddr, ComErrMk and GetItemList all branch on it.
        /// </summary>
        public class ComSetting
        {
            /// <summary>0 = STX/ETX、それ以外 = Modbus</summary>
            public int Protocol;
            /// <summary>標準タイムアウト ms</summary>
            public int TimeOut;
        }

        /// <summary>
        /// Command codes set by ComOpen: single characters for STX/ETX, and function codes 03, 06
        /// and 10 for Modbus.
        /// </summary>
        public class ProtcolCode
        {
            public string SubCode;
            public string ReadCode;
            public string BlkReadCode;
            public string WriteCode;
            public string BlkWriteCode;
            public string Datanum;
        }

        /// <summary>
        /// ConnectCnt bounds every device scan. Initialize moves both selected device numbers from
        /// 1 to the first connected device.
        /// </summary>
        public class OperationCondition
        {
            public ComSetting Com = new ComSetting();
            public ProtcolCode Protcol = new ProtcolCode();
            public int ConnectCnt;
            public int MainSelectEqNo = 1;
            public int SubSelectEqNo = 1;
        }
        #endregion

        #region データ
        /// <summary>
        /// Keyed by Common.GetDicKey(device, item, pattern). The constructor creates every key, so
        /// lookups with in-range arguments never miss. ReadCancel restores DataRD from DataDefaut.
        /// </summary>
        public Dictionary<string, short> DataRD = new Dictionary<string, short>();
        public Dictionary<string, short> DataDefaut = new Dictionary<string, short>();
        public Dictionary<string, short> DataCopy = new Dictionary<string, short>();
        public Dictionary<string, short> DataRead = new Dictionary<string, short>();
        public Dictionary<string, short> DataTemporary = new Dictionary<string, short>();
        public Dictionary<string, bool> DataEmpty = new Dictionary<string, bool>();

        /// <summary>
        /// Slot 0 is allocated too, so every slot holds a StateMgr. The monitor hooks read IntData
        /// from them.
        /// </summary>
        public StateMgr[] Mon1_StateFlag = new StateMgr[Common.MaxEqCount + 1];
        public StateMgr[] Mon3_StateFlag = new StateMgr[Common.MaxEqCount + 1];
        public StateMgr[] A1Flag = new StateMgr[Common.MaxEqCount + 1];
        public StateMgr[] A2Flag = new StateMgr[Common.MaxEqCount + 1];
        /// <summary>
        /// Only slots 1 to ConnectCnt are looked at, by RunItemArr_update and RunStopWrite.
        /// </summary>
        public bool[] DataConnect = new bool[Common.MaxEqCount + 1];
        /// <summary>
        /// Initialize sets ReadStat and RDFStat after each startup read, and KeyOperationCheck
        /// clears them when the front keys changed settings.
        /// </summary>
        public bool[] ReadStat = new bool[Common.MaxEqCount + 1];
        public ERDFs[] RDFStat = new ERDFs[Common.MaxEqCount + 1];
        public bool[] ComunicationError = new bool[Common.MaxEqCount + 1];
        public bool[] _bATFlag1 = new bool[Common.MaxEqCount + 1];
        public bool[] _bHOLDFlag = new bool[Common.MaxEqCount + 1];
        public bool[] _PTNChangeDIFlag = new bool[Common.MaxEqCount + 1];
        public int[] _bEndPT = new int[Common.MaxEqCount + 1];
        public string[] SourceEqName = new string[Common.MaxEqCount + 1];
        /// <summary>
        /// 0-based, one shorter than the other arrays, so the monitor hooks use nEqNo - 1.
        /// </summary>
        public string[] EqNames = new string[Common.MaxEqCount];
        /// <summary>
        /// Connected device numbers in ascending order, as rebuilt by RunItemArr_update.
        /// </summary>
        public List<short> RunItemArr = new List<short>();

        // 監視フックの前回値
        private int[] _nLastAlarm = new int[Common.MaxEqCount + 1];
        private int[] _nLastMon1 = new int[Common.MaxEqCount + 1];
        private int[] _nLastMon3 = new int[Common.MaxEqCount + 1];
        #endregion

        #region 項目テーブル (DadrPCB1.dat)
        /// <summary>
        /// Filled by ItemTableRead and indexed by item number (column 0); all the _item arrays
        /// below share that index.
        /// </summary>
        public string[] Com_Kmk = new string[Common.MaxAdrCount];
        /// <summary>
        /// Items with scope 'U' are used only for pattern 0, and a change of scope ends a Modbus
        /// block.
        /// </summary>
        private char[] _itemScope = new char[Common.MaxAdrCount];      // P / B / U
        /// <summary>
        /// 'T' items are shown as mm:ss by MakeText.
        /// </summary>
        private char[] _itemFormat = new char[Common.MaxAdrCount];     // N / T
        private string[] _itemLower = new string[Common.MaxAdrCount];
        private string[] _itemUpper = new string[Common.MaxAdrCount];
        /// <summary>
        /// A number of decimals, or "PV" for the input-dependent decimal point used by GetDigit.
        /// </summary>
        private string[] _itemDigit = new string[Common.MaxAdrCount];
        /// <summary>
        /// "-", "PV", "TM", or a suffix appended to "tani" to build a resource name (see MakeUnit).
        /// </summary>
        private string[] _itemUnit = new string[Common.MaxAdrCount];
        /// <summary>
        /// The value that every key starts with, and the value ReadCancel restores.
        /// </summary>
        private short[] _itemDefault = new short[Common.MaxAdrCount];
        /// <summary>
        /// Items with different timeouts are never combined into one block.
        /// </summary>
        private short[] _itemTimeOut = new short[Common.MaxAdrCount];
        /// <summary>
        /// True when column 10 is "S". Such an item never shares a block.
        /// </summary>
        private bool[] _itemAlone = new bool[Common.MaxAdrCount];
        /// <summary>
        /// The lists this item belongs to; GetItemList selects items by membership here.
        /// </summary>
        private List<EListType>[] _itemLists = new List<EListType>[Common.MaxAdrCount];
        /// <summary>
        /// The list to read again after the item is written from a screen.
        /// </summary>
        private EListType[] _itemGroup = new EListType[Common.MaxAdrCount];
        #endregion

        #region 通信・共有状態
        /// <summary>
        /// Created in ComOpen. Its response buffer is shared by the settings read and regular
        /// reading, which is why ThreadReadStart pauses regular reading.
        /// </summary>
        public STDComm PCB1Com;
        public ComCheck Sendcomm;
        public OperationCondition OCK = new OperationCondition();
        public bool ComPortOpen;
        /// <summary>
        /// Set true in ComOpen and false in EndProc; regular reading is restarted only while it is
        /// true. Both flags are volatile because other threads read them.
        /// </summary>
        public volatile bool Live;
        /// <summary>
        /// Set by EndProc or by the opening form. Initialize checks it between its steps.
        /// </summary>
        public volatile bool ForceEnd;

        public SystemXML _systemXML;
        public SystemXML SystemXML { get { return _systemXML; } }
        public AlarmHistory AlarmHistory;

        /// <summary>
        /// Set by the monitor hooks on the regular-reading thread.
        /// </summary>
        public volatile bool SubDispUpdateReq;
        public bool MainDispEnable = true;
        public bool SubDispEnable = true;
        public bool ReadError;
        public bool WriteError;
        public bool Download_WriteError;
        /// <summary>
        /// Kept between 1 and MaxPtnCount by ParaCheck.
        /// </summary>
        public short SetPatternNo = 1;
        public string MonitorVer;
        public string SetDataDir;
        /// <summary>
        /// Reset to 0 by each ThreadReadStart. Initialize treats it as 0 to 100 for the current
        /// device.
        /// </summary>
        public double _dProgressValue;

        /// <summary>
        /// Null while a settings read has paused regular reading; _bRegularPaused records that the
        /// completion handler must start it again.
        /// </summary>
        private ThreadRegularReading _regularReading;
        private ThreadRead _readThread;
        private volatile EThreadState _readState = EThreadState.End;
        private bool _bRegularPaused;
        #endregion

        /// <summary>
        /// System.xml、フォルダ、警報履歴、項目テーブルとデータ領域を準備する (通信はまだ)
        /// </summary>
        public TaskMgr()
        {
            // Created first because the device names below come from its parameters.
            _systemXML = new SystemXML();

            // Every folder lives under the application directory; CreateDirectory does nothing if
            // the folder already exists.
            SetDataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Common.SETDATA_FOLDER);
            string historyDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Common.HISTORY_FOLDER);
            Directory.CreateDirectory(SetDataDir);
            Directory.CreateDirectory(historyDir);
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Common.LOGGING_FOLDER));
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Common.CHARTDATA_FOLDER));
            AlarmHistory = new AlarmHistory();
            AlarmHistory.HistoryDir = historyDir;

            MonitorVer = "BRISAVIA " + Common.GetAssemblyVersion();

            // A missing or empty configured name becomes "No." plus the 1-based number; for
            // example, index 0 becomes "No.1".
            for (int i = 0; i < EqNames.Length; i++)
            {
                if (i < _systemXML.Paramater.EqNameList.Count && !string.IsNullOrEmpty(_systemXML.Paramater.EqNameList[i]))
                    EqNames[i] = _systemXML.Paramater.EqNameList[i];
                else
                    EqNames[i] = string.Format("No.{0}", i + 1);
            }
            // Slot 0 is included so that no slot is left null.
            for (int eq = 0; eq <= Common.MaxEqCount; eq++)
            {
                Mon1_StateFlag[eq] = new StateMgr();
                Mon3_StateFlag[eq] = new StateMgr();
                A1Flag[eq] = new StateMgr();
                A2Flag[eq] = new StateMgr();
                SourceEqName[eq] = string.Empty;
            }

            // Must run before the key loop, because that loop takes the defaults from this table.
            ItemTableRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Common.DataFile));

            // どの機器・項目・パターン(ブロック)のキーも引けるように全キーを用意する
            for (int eq = 0; eq <= Common.MaxEqCount; eq++)
            {
                // Each dictionary gets (MaxEqCount + 1) × MaxAdrCount × MaxPtnCount keys.
                for (ushort n = 0; n < Common.MaxAdrCount; n++)
                {
                    for (int h = 0; h < Common.MaxPtnCount; h++)
                    {
                        string key = Common.GetDicKey(eq, n, h);
                        DataRD[key] = _itemDefault[n];
                        DataDefaut[key] = _itemDefault[n];
                        DataCopy[key] = _itemDefault[n];
                        DataRead[key] = _itemDefault[n];
                        DataTemporary[key] = _itemDefault[n];
                        // 空 (値なし) にするのは通信側 (接続確認・定期読込) とファイル読込だけ
                        DataEmpty[key] = false;
                    }
                }
            }
        }

        /// <summary>
        /// 項目テーブルを読む (書式はファイル先頭のコメント)
        /// </summary>
        private void ItemTableRead(string szPath)
        {
            // Read as UTF-8; empty lines and lines starting with '#' are skipped.
            foreach (string line in File.ReadAllLines(szPath, Encoding.UTF8))
            {
                if (line.Length == 0 || line.StartsWith("#")) continue;
                // Columns: 0 number, 1 name, 2 scope, 3 format, 4 lower, 5 upper, 6 digits, 7
                // unit, 8 default, 9 timeout, 10 alone flag, 11 lists, 12 reread group. A
                // malformed number throws out of the constructor.
                string[] f = line.Split(',');
                int n = int.Parse(f[0]);
                Com_Kmk[n] = f[1];
                _itemScope[n] = f[2][0];
                _itemFormat[n] = f[3][0];
                _itemLower[n] = f[4];
                _itemUpper[n] = f[5];
                _itemDigit[n] = f[6];
                _itemUnit[n] = f[7];
                _itemDefault[n] = short.Parse(f[8]);
                _itemTimeOut[n] = short.Parse(f[9]);
                _itemAlone[n] = f[10] == "S";
                _itemLists[n] = new List<EListType>();
                // "-" means the item is in no list; otherwise the names are separated by '|' and
                // parsed case-sensitively as EListType.
                if (f[11] != "-")
                {
                    foreach (string s in f[11].Split('|'))
                        _itemLists[n].Add((EListType)Enum.Parse(typeof(EListType), s));
                }
                _itemGroup[n] = (EListType)Enum.Parse(typeof(EListType), f[12]);
            }
        }

        #region 起動・終了
        /// <summary>
        /// 起動処理: 起動画面 (初回は通信条件の入力)、ポートオープン、接続確認、設定値読込、定期読込開始。
        /// false = 中止 (ForceEnd)
        /// </summary>
        public bool Initialize()
        {
            // The form is shown modelessly; DoEvents lets it paint before the slow steps.
            formOpening frm = new formOpening(this);
            frm.Show();
            frm.toolStripStatusLabelState.Text = Properties.Resources.Opening_0008_toolStripStatusLabelState;
            Application.DoEvents();

            // 初回 (System.xml 無し) は通信条件を入力してもらう
            if (_systemXML.bInitSystemFileFlag)
            {
                frm.pnlCommCondition.Visible = true;
                // On first start, this waits here for the flag to clear or for ForceEnd, pumping
                // events every 50 ms so the form stays usable.
                while (_systemXML.bInitSystemFileFlag && !ForceEnd)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
            }

            if (!ForceEnd)
            {
                if (!ComOpen())
                {
                    // CommErrorShow reports only a port marked open: marked so, it tries the port
                    // again, shows its message and clears the mark.
                    ComPortOpen = true;
                    Sendcomm.CommErrorShow();
                }
                // 10 % once the port step is done; the settings read fills the remaining 90 %.
                frm.ProgressValue = 10;
                Application.DoEvents();
                Sendcomm.ConnectChk();
            }

            // ValueRead 0 = 起動時に設定値を読む
            if (!ForceEnd && _systemXML.Paramater.ValueRead == 0)
            {
                // Loops over a copy, so a rebuild of RunItemArr during the DoEvents calls cannot
                // change it.
                List<short> units = new List<short>(RunItemArr);
                for (int i = 0; i < units.Count && !ForceEnd; i++)
                {
                    int eq = units[i];
                    // Returns at once; the read runs on its own thread while this loop polls
                    // _readState.
                    ThreadReadStart(eq, GetItemList(EListType._AllRD, 0), false);
                    while (_readState == EThreadState.Processing)
                    {
                        // Each device takes an equal share of 90 %. For example, with 2 devices, i
                        // = 1 and progress 50: 10 + (100 + 50) × 90 / 200 = 77.5.
                        frm.ProgressValue = 10 + (i * 100 + _dProgressValue) * 90 / (units.Count * 100);
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                    // Only End counts as read. An aborted read marks the device unread and puts
                    // its items back to the defaults.
                    ReadStat[eq] = _readState == EThreadState.End;
                    RDFStat[eq] = ReadStat[eq] ? ERDFs._PCB1File : ERDFs._NoneFile;
                    if (!ReadStat[eq]) ReadCancel(eq);
                }
            }
            frm.ProgressValue = 100;

            // Selects the first connected device on both screens; with none connected, both
            // selections stay as they are.
            if (RunItemArr.Count > 0)
            {
                OCK.MainSelectEqNo = RunItemArr[0];
                OCK.SubSelectEqNo = RunItemArr[0];
            }
            // Regular reading starts only when startup was not cancelled, so EndProc has nothing
            // running to stop.
            if (!ForceEnd)
            {
                StartRegularReading();
            }

            frm.EndFlag = true;
            frm.Close();
            return !ForceEnd;
        }

        /// <summary>
        /// System.xml の通信条件で PCB1Com を設定してポートを開く
        /// </summary>
        public bool ComOpen()
        {
            SystemXML.SystemParamater p = _systemXML.Paramater;

            // ConnectCnt comes from MaxConnect and bounds every device loop.
            OCK.ConnectCnt = p.MaxConnect;
            // "Modbus RTU" maps to 3 and "Modbus ASCII" to 2; any other text maps to STX/ETX (0).
            switch (p.CommProtocol)
            {
                case "Modbus RTU": OCK.Com.Protocol = 3; break;
                case "Modbus ASCII": OCK.Com.Protocol = 2; break;
                default: OCK.Com.Protocol = 0; break;
            }
            // Fixed at 300 ms, whatever is in System.xml.
            OCK.Com.TimeOut = 300;
            if (OCK.Com.Protocol == 0)
            {
                OCK.Protcol.SubCode = " ";
                OCK.Protcol.ReadCode = " ";
                OCK.Protcol.BlkReadCode = " ";
                OCK.Protcol.WriteCode = "P";
                OCK.Protcol.BlkWriteCode = "P";
            }
            else
            {
                OCK.Protcol.SubCode = "";
                OCK.Protcol.ReadCode = "03";
                OCK.Protcol.BlkReadCode = "03";
                OCK.Protcol.WriteCode = "06";
                OCK.Protcol.BlkWriteCode = "10";
            }
            OCK.Protcol.Datanum = "0001";

            // "8 odd" = データビット + パリティ
            string[] dp = p.CommDatabitParity.Split(' ');
            PCB1Com = new STDComm();
            PCB1Com.Port = p.CommPort;
            PCB1Com.BaudRate = p.CommSpeed;
            PCB1Com.DataBit = dp[0];
            PCB1Com.Parity = (Parity)Enum.Parse(typeof(Parity), dp[1], true);
            PCB1Com.StopBit = StopBits.One;
            PCB1Com.Flow = Handshake.None;
            PCB1Com.SelectProtocol = OCK.Com.Protocol;
            PCB1Com.TimeOut = OCK.Com.TimeOut;
            // 設定の誤りは ComEvent ではなく ComCheck (CommErrorShow) が扱う (設定は共有なので明示する)
            PCB1Com.ComMsgCheck = false;

            // Created before the port opens, so Sendcomm exists even when PortOpen fails;
            // Initialize then calls CommErrorShow on it.
            Sendcomm = new ComCheck(this);
            Live = true;
            // Returns the port state, which is also kept in ComPortOpen.
            ComPortOpen = PCB1Com.PortOpen();
            return ComPortOpen;
        }

        /// <summary>
        /// 定期読込スレッド開始
        /// </summary>
        public void StartRegularReading()
        {
            // A fresh thread object each time, because pausing discards the old one.
            _regularReading = new ThreadRegularReading(this);
            _regularReading.ProcStart();
        }

        /// <summary>
        /// 終了処理: 通信を止め、スレッドを終え、ポートを閉じる (System.xml は変更した画面が保存する)
        /// </summary>
        public void EndProc()
        {
            // Clearing Live first stops ReadThread_OnComplete from restarting regular reading
            // during shutdown.
            Live = false;
            ForceEnd = true;
            // Only a read still in progress is aborted.
            if (_readThread != null && _readState == EThreadState.Processing)
            {
                _readThread.ReadAbort();
            }
            if (_regularReading != null)
            {
                _regularReading.ProcEnd();
                _regularReading = null;
            }
            // PCB1Com is null when startup was cancelled before ComOpen.
            if (PCB1Com != null)
            {
                PCB1Com.PortClose();
            }
        }
        #endregion

        #region 通信
        /// <summary>
        /// 機器アドレス: Modbus は2桁16進、STX/ETX は 0x20 + 機器番号 の1文字
        /// </summary>
        public string GetEqAddr(int nEqNo)
        {
            // STX/ETX: device 1 becomes the character 0x21 ('!'). Modbus: device 1 becomes "01"
            // and 31 becomes "1F".
            if (OCK.Com.Protocol == 0)
            {
                return ((char)(0x20 + nEqNo)).ToString();
            }
            return nEqNo.ToString("X2");
        }

        /// <summary>
        /// 応答の判定
        /// </summary>
        public Ecst ComErrMk(int nEqNo, string szRecv)
        {
            // Empty means no reply; a reply that is a single ESC character means a checksum error.
            if (string.IsNullOrEmpty(szRecv)) return Ecst._NonRespon;
            if (szRecv == ((char)Common.ESC).ToString()) return Ecst._chksum;

            int code = 0;
            switch (OCK.Com.Protocol)
            {
                case 0:
                    // ACK A S C IIII ... / NAK A S C IIII e
                    if (szRecv[0] == Common.ACK) return Ecst._OK;
                    // A NAK reply needs at least 9 characters; the error digit at index 8 is the
                    // code, so '3' gives 3.
                    if (szRecv[0] != Common.NAK || szRecv.Length < 9) return Ecst._NG;
                    code = szRecv[8] - '0';
                    break;
                case 2:
                    // : AA FF [CC]
                    if (szRecv.Length < 5) return Ecst._NG;
                    // ASCII frame: ':' is followed by the address at 1–2 and the function code at
                    // 3–4. Function bit 0x80 marks an exception, whose code follows at 5–6.
                    if ((Convert.ToInt32(szRecv.Substring(3, 2), 16) & 0x80) == 0) return Ecst._OK;
                    code = Convert.ToInt32(szRecv.Substring(5, 2), 16);
                    break;
                default:
                    // RTU: OutputBuffer は16進テキスト AA FF [CC]
                    string hex = PCB1Com.OutputBuffer;
                    if (hex == null || hex.Length < 4) return Ecst._NG;
                    if ((Convert.ToInt32(hex.Substring(2, 2), 16) & 0x80) == 0) return Ecst._OK;
                    code = Convert.ToInt32(hex.Substring(4, 2), 16);
                    break;
            }
            // Codes in the Ecst range from _NonCmd to _KeyStat are returned as that value; any
            // other code becomes _NG.
            if (code >= (int)Ecst._NonCmd && code <= (int)Ecst._KeyStat) return (Ecst)code;
            return Ecst._NG;
        }

        /// <summary>
        /// 接続中の機器一覧を DataConnect から作り直す (通信なし)
        /// </summary>
        public void RunItemArr_update()
        {
            RunItemArr.Clear();
            for (int eq = 1; eq <= OCK.ConnectCnt; eq++)
            {
                if (DataConnect[eq]) RunItemArr.Add((short)eq);
            }
        }
        #endregion

        #region 項目テーブル
        /// <summary>
        /// 一覧に属する項目の読み書き単位。Modbus では連続項目をまとめる (最大 BlkAdrCount)
        /// </summary>
        public List<ComRWInf> GetItemList(EListType type, int opt)
        {
            List<ComRWInf> list = new List<ComRWInf>();
            // STX/ETX allows one item per request, so nMax = 1 makes each item its own entry.
            int nMax = (OCK.Com.Protocol == 0) ? 1 : Common.BlkAdrCount;

            for (ushort h = 0; h < Common.MaxPtnCount; h++)
            {
                ComRWInf inf = new ComRWInf();
                int cnt = 0;
                for (ushort n = 0; n < Common.MaxAdrCount; n++)
                {
                    // 'U' items are taken only for pattern 0.
                    bool use = _itemLists[n].Contains(type) && (_itemScope[n] != 'U' || h == 0);
                    // 続けられるか: 同じ範囲・単独不可でない・同じタイムアウト・上限内
                    if (cnt > 0 && (!use || _itemAlone[n] || _itemAlone[inf.nCom] || _itemScope[n] != _itemScope[inf.nCom]
                        || _itemTimeOut[n] != inf.TimeOut || cnt >= nMax))
                    {
                        // A single item gets DataNo 0, a block its count. For example, consecutive
                        // items 63, 64 and 65 with the same scope and timeout become nCom 63 with
                        // DataNo 3.
                        inf.DataNo = (short)(cnt == 1 ? 0 : cnt);
                        list.Add(inf);
                        cnt = 0;
                    }
                    // An unused item ends the current block, so only consecutive item numbers are
                    // combined.
                    if (!use) continue;
                    if (cnt == 0)
                    {
                        // A block records its first item, its pattern and its timeout; the items
                        // that follow are checked against these.
                        inf = new ComRWInf();
                        inf.nCom = n;
                        inf.hundredsDigit = h;
                        inf.TimeOut = _itemTimeOut[n];
                    }
                    cnt++;
                }
                // Flushes the last open block of each pattern.
                if (cnt > 0)
                {
                    inf.DataNo = (short)(cnt == 1 ? 0 : cnt);
                    list.Add(inf);
                }
            }
            return list;
        }

        /// <summary>
        /// 画面から書いた後に読み直す一覧 (_OneKmk = なし)
        /// </summary>
        public EListType GetEListType(ushort nCom)
        {
            return _itemGroup[nCom];
        }

        /// <summary>
        /// 小数点以下桁数
        /// </summary>
        private short GetDigit(int nEqNo, ushort nCom)
        {
            // "PV" items depend on the input type in item 86. For example, with item 86 = 30 and
            // item 89 = 1, the value gets 1 decimal.
            if (_itemDigit[nCom] == "PV")
            {
                // リニア入力 (入力種別 > 29) のみ小数点位置 (項目89) を使う
                if (DataRD[Common.GetDicKey(nEqNo, 86, 0)] > 29)
                    return DataRD[Common.GetDicKey(nEqNo, 89, 0)];
                return 0;
            }
            return short.Parse(_itemDigit[nCom]);
        }

        private float GetLimit(int nEqNo, string szLimit)
        {
            // "@86" gives the current value of item 86 (pattern 0) for that device; anything else
            // is parsed as a number.
            if (szLimit.StartsWith("@"))
                return DataRD[Common.GetDicKey(nEqNo, ushort.Parse(szLimit.Substring(1)), 0)];
            return float.Parse(szLimit);
        }

        /// <summary>
        /// 表示文字列 (小数点付き数値、時間は mm:ss、負の時間は "--")
        /// </summary>
        public string MakeText(int nEqNo, ushort nCom, int hundredsDigit, int tensDigit = 0)
        {
            // The value is read from DataRD for pattern hundredsDigit.
            short sValue = DataRD[Common.GetDicKey(nEqNo, nCom, hundredsDigit)];
            if (_itemFormat[nCom] == 'T')
            {
                // Seconds are shown as mm:ss, so 125 becomes "02:05".
                if (sValue < 0) return "--";
                return string.Format("{0:00}:{1:00}", sValue / 60, sValue % 60);
            }
            short sDigit = GetDigit(nEqNo, nCom);
            // The raw value is divided by 10 to the power of the decimals, so 1234 with 1 decimal
            // becomes "123.4".
            double dValue = sValue / Math.Pow(10d, sDigit);
            return dValue.ToString("F" + sDigit);
        }

        /// <summary>
        /// 単位の文字列 (無ければ "")
        /// </summary>
        public string MakeUnit(int nEqNo, ushort nCom)
        {
            switch (_itemUnit[nCom])
            {
                case "-":
                    return string.Empty;
                case "PV":
                    // A linear input (type > 29) has no temperature unit.
                    if (DataRD[Common.GetDicKey(nEqNo, 86, 0)] > 29) return string.Empty;
                    return Properties.Resources.tani000;
                case "TM":
                    // The unit follows item 110: 0 and 1 pick their resources, and any other value
                    // gives "".
                    switch (DataRD[Common.GetDicKey(nEqNo, 110, 0)])
                    {
                        case 0: return Properties.Resources.tani013;
                        case 1: return Properties.Resources.tani014;
                    }
                    return string.Empty;
                default:
                    // For example, a unit code "005" looks up "tani005". ResourceManager.GetString
                    // returns null for a name that does not exist.
                    return Properties.Resources.ResourceManager.GetString("tani" + _itemUnit[nCom], Properties.Resources.Culture);
            }
        }

        /// <summary>
        /// 設定範囲 (生の値) と小数点以下桁数
        /// </summary>
        public RANGE MakeRange(int nEqNo, ushort nCom, int hundredsDigit, int tensDigit)
        {
            // Limits stay in raw units; Digit tells the caller how to scale them.
            RANGE range = new RANGE();
            range.Lower = GetLimit(nEqNo, _itemLower[nCom]);
            range.Upper = GetLimit(nEqNo, _itemUpper[nCom]);
            range.Digit = GetDigit(nEqNo, nCom);
            return range;
        }

        /// <summary>
        /// 右シフト
        /// </summary>
        public long RollRight(long value, byte n)
        {
            // An arithmetic shift, so negative values stay negative; for example, 0x30 shifted by
            // 4 gives 3.
            return value >> n;
        }

        /// <summary>
        /// パターン連結 (項目32) の表示文字列
        /// </summary>
        public string GetPTNLinkString(int nEqNo, int nPtnIndex)
        {
            // An index outside 0 to MaxPtnCount - 1 gives ""; item 32 values other than 0 and 1
            // also give "".
            if (nPtnIndex < 0 || nPtnIndex >= Common.MaxPtnCount) return string.Empty;
            switch (DataRD[Common.GetDicKey(nEqNo, 32, nPtnIndex)])
            {
                case 0: return Properties.Resources.SubDisp_Set_New_208_PT_cmbPTL_Items;
                case 1: return Properties.Resources.SubDisp_Set_New_209_PT_cmbPTL_Items1;
            }
            return string.Empty;
        }
        #endregion

        #region 読込スレッド
        public EThreadState ThreadReadState { get { return _readState; } }

        /// <summary>
        /// 設定値読込スレッドを開始する (すぐ戻る。状態は ThreadReadState)
        /// </summary>
        public void ThreadReadStart(int nEqNo, List<ComRWInf> lstItems, bool bLoadingDisp)
        {
            // 定期読込とは応答バッファ (PCB1Com) を共有するので、読込の間は止める
            if (_regularReading != null)
            {
                _regularReading.ProcEnd();
                _regularReading = null;
                // Records that this read stopped regular reading, so its completion handler starts
                // it again.
                _bRegularPaused = true;
            }
            ThreadRead th = new ThreadRead(this);
            th.LoadingDisp = bLoadingDisp;
            th.SetParameter(nEqNo, lstItems);
            // Subscribed before ReadStart so a fast completion is not missed.
            th.OnComplete += ReadThread_OnComplete;
            // Remembered so that only the latest read resumes regular reading.
            _readThread = th;
            _dProgressValue = 0;
            // Set before ReadStart, so Initialize's polling loop sees Processing at once.
            _readState = EThreadState.Processing;
            th.ReadStart();
        }

        private void ReadThread_OnComplete(object sender, EventArgs e)
        {
            ThreadRead th = (ThreadRead)sender;
            // An aborted thread leaves Abort; everything else leaves End.
            _readState = th.Abort ? EThreadState.Abort : EThreadState.End;
            // Restarts regular reading only for the current read, only if that read paused it, and
            // not during shutdown.
            if (th == _readThread && _bRegularPaused && Live)
            {
                _bRegularPaused = false;
                StartRegularReading();
            }
        }

        /// <summary>
        /// 中止された読込: その機器の読込項目を初期値に戻す
        /// </summary>
        public void ReadCancel(int nEqNo)
        {
            foreach (ComRWInf inf in GetItemList(EListType._AllRD, 0))
            {
                // DataNo 0 still stands for one item. For example, nCom 63 with DataNo 3 restores
                // items 63, 64 and 65.
                for (int i = 0; i < Math.Max(1, (int)inf.DataNo); i++)
                {
                    string key = Common.GetDicKey(nEqNo, (ushort)(inf.nCom + i), inf.hundredsDigit);
                    DataRD[key] = DataDefaut[key];
                }
            }
        }
        #endregion

        #region 監視 (定期読込スレッドから)
        /// <summary>
        /// 警報ビットの変化を履歴に残す
        /// </summary>
        public void AlarmCheck(int nEqNo)
        {
            // The three arrays are parallel: index i pairs a bit with its on text and its off
            // text.
            int[] bits = { MON_EVT1, MON_EVT2, MON_EVT3, MON_HB, MON_LP };
            string[] onTexts = { Properties.Resources.msg126, Properties.Resources.msg127, Properties.Resources.msg129, Properties.Resources.msg1291, Properties.Resources.msg130 };
            string[] offTexts = { Properties.Resources.msg134, Properties.Resources.msg135, Properties.Resources.msg136, Properties.Resources.msg137, Properties.Resources.msg138 };
            int now = Mon1_StateFlag[nEqNo].IntData;
            for (int i = 0; i < bits.Length; i++)
            {
                bool on = (now & bits[i]) != 0;
                // Logs only changes against the previous call, using the off text when the bit
                // cleared.
                if (on != ((_nLastAlarm[nEqNo] & bits[i]) != 0))
                {
                    AlarmHistory.Add(new AlarmRecord(DateTime.Now, EqNames[nEqNo - 1], on ? onTexts[i] : offTexts[i]));
                }
            }
            _nLastAlarm[nEqNo] = now;
        }

        /// <summary>
        /// 前面キーで設定が変えられたら、その機器の設定値は読み直しが要る
        /// </summary>
        public void KeyOperationCheck(int nEqNo)
        {
            int now = Mon1_StateFlag[nEqNo].IntData;
            // Reacts only to the rising edge of the key bit, and only for a device whose settings
            // were read from it.
            if ((now & MON_KEYOPE) != 0 && (_nLastMon1[nEqNo] & MON_KEYOPE) == 0 && RDFStat[nEqNo] == ERDFs._PCB1File)
            {
                ReadStat[nEqNo] = false;
                RDFStat[nEqNo] = ERDFs._NoneFile;
                SubDispUpdateReq = true;
                AlarmHistory.Add(new AlarmRecord(DateTime.Now, EqNames[nEqNo - 1], Properties.Resources.msg141));
            }
            _nLastMon1[nEqNo] = now;
        }

        /// <summary>
        /// AT 終了で PID が変わるので PID ブロックを読み直す
        /// </summary>
        public void ATEndCheck(int nEqNo)
        {
            int now = Mon3_StateFlag[nEqNo].IntData;
            // The falling edge of MON_RUNSTOP_HOLD marks the end of AT.
            if ((now & MON_RUNSTOP_HOLD) == 0 && (_nLastMon3[nEqNo] & MON_RUNSTOP_HOLD) != 0)
            {
                foreach (ComRWInf inf in GetItemList(EListType._PIDBLK, 0))
                {
                    // Reads each PID block synchronously from the regular-reading thread that
                    // calls this hook.
                    Sendcomm.OneItemRead(nEqNo, inf.nCom, inf.hundredsDigit, inf.DataNo);
                }
                // Only the selected sub screen is asked to refresh.
                if (OCK.SubSelectEqNo == nEqNo) SubDispUpdateReq = true;
                AlarmHistory.Add(new AlarmRecord(DateTime.Now, EqNames[nEqNo - 1], Properties.Resources.msg142));
            }
            _nLastMon3[nEqNo] = now;
        }
        #endregion

        #region 操作
        /// <summary>
        /// 操作の確認
        /// </summary>
        private bool Confirm(string szMsg)
        {
            return MessageBox.Show(szMsg, Properties.Resources.msg000, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// RUN (SyncRunStart なら接続中の全機器)
        /// </summary>
        public void RUNButtonProc(int nEqNo)
        {
            // Writes "0001" to item 120; STOP writes "0000".
            if (Confirm(Properties.Resources.msg043)) RunStopWrite(nEqNo, "0001");
        }

        /// <summary>
        /// STOP (SyncRunStart なら接続中の全機器)
        /// </summary>
        public void STOPButtonProc(int nEqNo)
        {
            if (Confirm(Properties.Resources.msg044)) RunStopWrite(nEqNo, "0000");
        }

        private void RunStopWrite(int nEqNo, string szData)
        {
            // With SyncRunStart, every connected device from 1 to ConnectCnt gets the same write,
            // whatever nEqNo is.
            if (_systemXML.Paramater.SyncRunStart)
            {
                for (int eq = 1; eq <= OCK.ConnectCnt; eq++)
                {
                    if (DataConnect[eq]) Sendcomm.OneItemWrite(eq, 120, 0, 0, szData, false);
                }
            }
            else
            {
                Sendcomm.OneItemWrite(nEqNo, 120, 0, 0, szData, false);
            }
        }

        /// <summary>
        /// AT 開始 / AT 実行中なら中止
        /// </summary>
        public void ATButtonProc(int nEqNo)
        {
            // The current AT bit decides between cancel ("0000") and start ("0001") on item 121.
            bool bCancel = Mon3_StateFlag[nEqNo].BitONCheck(MON_RUNSTOP_HOLD);
            if (!Confirm(bCancel ? Properties.Resources.msg046 : Properties.Resources.msg045)) return;
            Sendcomm.OneItemWrite(nEqNo, 121, 0, 0, bCancel ? "0000" : "0001", false);
        }

        /// <summary>
        /// HOLD 切替
        /// </summary>
        public void HOLDButtonProc(int nEqNo)
        {
            // While HOLD is on, the write releases it ("0000"); otherwise it sets HOLD ("0001") on
            // item 45.
            bool bRelease = Mon3_StateFlag[nEqNo].BitONCheck(MON_RUNSTOP_DH);
            if (!Confirm(bRelease ? Properties.Resources.msg048 : Properties.Resources.msg047)) return;
            Sendcomm.OneItemWrite(nEqNo, 45, 0, 0, bRelease ? "0000" : "0001", true);
        }

        /// <summary>
        /// ステップ送り (書込後に ComCheck が画面を戻す)
        /// </summary>
        public void ADVButtonProc(int nEqNo)
        {
            if (!Confirm(Properties.Resources.msg049)) return;
            // Both displays stay disabled until ComCheck re-enables them after the write.
            MainDispEnable = false;
            SubDispEnable = false;
            Sendcomm.OneItemWrite(nEqNo, 122, 0, 0, "0001", false);
        }

        /// <summary>
        /// 予約解除: 画面から書いたパターン番号 (項目119) をやめ、DI のパターン選択の表示に戻す
        /// </summary>
        public void PTNLableProc(int nEqNo, Control owner)
        {
            // Does nothing unless a reservation flag is set for that device.
            if (!_PTNChangeDIFlag[nEqNo]) return;
            if (MessageBox.Show(owner, Properties.Resources.msg050, Properties.Resources.msg000, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                _PTNChangeDIFlag[nEqNo] = false;
            }
        }

        /// <summary>
        /// AT 実行中は設定変更・送信を禁止する。true = 禁止
        /// </summary>
        public bool ATProhibition(int nEqNo, bool bMsg = true)
        {
            // Allowed (false) unless the AT bit is set; bMsg = false checks without showing the
            // message.
            if (!Mon3_StateFlag[nEqNo].BitONCheck(MON_RUNSTOP_HOLD)) return false;
            if (bMsg)
            {
                MessageBox.Show(Properties.Resources.msg037, Properties.Resources.msg000, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return true;
        }

        /// <summary>
        /// 設定画面の表示前に選択値を範囲内にする
        /// </summary>
        public void ParaCheck()
        {
            // The sub-screen device gets only a lower bound; the pattern number is kept between 1
            // and MaxPtnCount.
            if (OCK.SubSelectEqNo < 1) OCK.SubSelectEqNo = 1;
            if (SetPatternNo < 1) SetPatternNo = 1;
            if (SetPatternNo > Common.MaxPtnCount) SetPatternNo = Common.MaxPtnCount;
        }

        /// <summary>
        /// 画面を既定のプリンタに印刷する
        /// </summary>
        public void Printset(Form owner)
        {
            try
            {
                //Copied from the screen (Mono's DrawToBitmap paints no child controls) once pending paints are done
                Application.DoEvents();
                // Sized like the whole form, including its frame.
                Bitmap bmp = new Bitmap(owner.Width, owner.Height);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    // Location is in screen coordinates for a top-level form, so this copies the
                    // form as it is shown on screen.
                    g.CopyFromScreen(owner.Location, Point.Empty, owner.Size);
                }

                PrintDocument doc = new PrintDocument();
                doc.DocumentName = owner.Text;
                doc.DefaultPageSettings.Landscape = owner.Width > owner.Height;
                doc.PrintPage += (sender, e) =>
                {
                    // 余白内に縦横比を保って収める
                    Rectangle m = e.MarginBounds;
                    // For example, margins of 700×1000 and a 800×600 image give min(0.875, 1.67) =
                    // 0.875, so the image is printed at 700×525.
                    float scale = Math.Min((float)m.Width / bmp.Width, (float)m.Height / bmp.Height);
                    e.Graphics.DrawImage(bmp, m.Left, m.Top, bmp.Width * scale, bmp.Height * scale);
                };
                // Print raises PrintPage before it returns, so the bitmap is still alive while it
                // is drawn and is disposed only afterwards.
                doc.Print();
                bmp.Dispose();
            }
            catch (Exception ex)
            {
                _ = ex.Message;
                // Any failure while capturing or printing shows the same warning.
                MessageBox.Show(Properties.Resources.msg149, Properties.Resources.msg000, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
    }
}
