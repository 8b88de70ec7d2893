/*
 * Lets the user pick one running equipment and either send all write items to it or read all read
 * items from it, each on a ThreadWrite or ThreadRead object built over the shared TaskMgr. The
 * combo box is filled from TaskMgr's running items, and Send and Receive turn the chosen name back
 * into a 1-based equipment number. Each then starts a thread, locks the main and sub screens
 * through TaskMgr flags and starts tmRefresh. While either thread reference is set, the timer
 * keeps the controls disabled; once both are null, it re-enables the screens and stops itself.
 * Closing only hides the window unless EndFlag was set first, so the same instance is reused.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRISAVIA
{
    public partial class formSubDisp_TRS : Form
    {
        #region 内部変数

        /// <summary>
        /// Shared task manager holding equipment names, data dictionaries and the per-equipment
        /// status arrays that this form reads and updates.
        /// </summary>
        private TaskMgr _task;
        /// <summary>
        /// Non-null only while a send is running. tmRefresh_Tick treats any non-null value as busy.
        /// </summary>
        private ThreadWrite _writeThread = null;
        /// <summary>
        /// Non-null only while a receive is running. It is cleared by the completion handler or by
        /// STOP.
        /// </summary>
        private ThreadRead _readThread = null;
        /// <summary>
        /// 1-based equipment number of the last Send or Receive. The read completion handler and
        /// STOP use it, so it must not change while a read is running.
        /// </summary>
        private int _nTargetEqNo;
        private bool _bEndFlag = false;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// サブ画面コンストラクタ
        /// </summary>
        /// <param name="task">TaskManagerクラスインスタンス</param>
        public formSubDisp_TRS(TaskMgr task)
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the resource strings here replace the texts
            // set by ApplyResources.
            InitLang_formSubDisp_TRS();

            _task = task;
        }

        #endregion

        private void InitLang_formSubDisp_TRS()
        {
            this.Text = Properties.Resources.SubDisp_TRS_000_formSubDisp_TRS;
            this.btnEND.Text = Properties.Resources.SubDisp_TRS_001_btnEND;
            this.btnReci.Text = Properties.Resources.SubDisp_TRS_002_btnReci;
            this.btnSend.Text = Properties.Resources.SubDisp_TRS_003_btnSend;
            this.btnSTOP.Text = Properties.Resources.SubDisp_TRS_004_btnSTOP;
            this.Label1.Text = Properties.Resources.SubDisp_TRS_005_Label1;
        }

        #region プロパティ

        /// <summary>
        /// 終了フラグ
        /// </summary>
        public bool EndFlag
        {
            set
            {
                // Write-only. Once it is true, FormClosing lets the window really close instead of
                // hiding it.
                _bEndFlag = value;
            }
        }

        #endregion

        #region ロードイベント

        /// <summary>
        /// 画面ロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formSubDisp_TRS_Load(object sender, EventArgs e)
        {
            LoadProc();
        }

        /// <summary>
        /// 画面ロード処理
        /// </summary>
        public void LoadProc()
        {
            // Public so the list can be rebuilt each time the hidden form is shown again. Clearing
            // first avoids duplicate entries.
            TRS_cmbName.Items.Clear();
            for (int i = 0; i < _task.RunItemArr.Count; i++)
            {
                // RunItemArr holds 1-based equipment numbers, so for example equipment 3 is shown
                // as EqNames[2].
                TRS_cmbName.Items.Add(_task.EqNames[_task.RunItemArr[i] - 1]);
            }

            // If no entry matches the equipment in SubSelectEqNo, the first entry stays selected.
            int nInd = 0;
            for (int i = 0; i < TRS_cmbName.Items.Count; i++)
            {
                if (TRS_cmbName.Items[i].ToString() == _task.EqNames[_task.OCK.SubSelectEqNo-1])
                {
                    nInd = i;
                    break;
                }
            }
            TRS_cmbName.SelectedIndex = nInd;
        }

        #endregion

        #region クローズイベント

        /// <summary>
        /// 画面クローズイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formSubDisp_TRS_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_bEndFlag)
            {
                return;
            }

            // Cancelling and hiding keeps the form and its threads alive for the next time it is
            // opened.
            e.Cancel = true;

            this.Hide();
        }

        /// <summary>
        /// 終了ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEND_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        #endregion

        #region 送信ボタンクリックイベント

        /// <summary>
        /// 送信ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // EqNames index 0 maps to equipment number 1. A name that is not in EqNames gives -1 +
            // 1 = 0.
            _nTargetEqNo = 1 + Array.IndexOf(_task.EqNames, TRS_cmbName.Text);

            // If ATProhibition returns true for this equipment, nothing is started and the
            // controls stay as they are.
            if (_task.ATProhibition(_nTargetEqNo, true))
            {
                return;
            }

            if (_writeThread != null)
            {
                // The handler is detached before aborting, so a completion raised by the old
                // thread no longer reaches this form.
                _writeThread.OnComplete -= _writeThread_OnComplete;
                _writeThread.WriteAbort();
                _writeThread = null;
            }

            _writeThread = new ThreadWrite(_task);
            _writeThread.LoadingDisp = true;
            _writeThread.SetParameter(_nTargetEqNo, _task.GetItemList(EListType._WRITEALL, 0));

            string strDicKey;
            int nDataNo;
            ushort nCom;
            ushort hundredsDigit;

            // Before the write starts, each read item's DataRD value is saved into DataTemporary
            // and replaced from DataCopy or DataRead, depending on RDFStat for the target.
            List<ComRWInf> rdList = _task.GetItemList(EListType._AllRD, 0);
            if (_task.RDFStat[_nTargetEqNo] == ERDFs._CopyData)
            {
                for (int i = 0; i < rdList.Count; i++)
                {
                    nCom = rdList[i].nCom;
                    hundredsDigit = rdList[i].hundredsDigit;
                    nDataNo = rdList[i].DataNo;

                    // A DataNo of 0 still covers one key. The loop runs once with j = 0, while
                    // DataNo = 4 covers nCom to nCom+3.
                    if (nDataNo == 0)
                    {
                        for (ushort j = 0; j <= nDataNo; j++)
                        {
                            strDicKey = Common.GetDicKey(_nTargetEqNo, (ushort)(nCom + j), hundredsDigit);
                            _task.DataTemporary[strDicKey] = _task.DataRD[strDicKey];
                            _task.DataRD[strDicKey] = _task.DataCopy[strDicKey];
                        }
                    }
                    else
                    {
                        // Keys are consecutive command numbers starting at nCom, all sharing the
                        // same hundredsDigit.
                        for (ushort j = 0; j < nDataNo; j++)
                        {
                            strDicKey = Common.GetDicKey(_nTargetEqNo, (ushort)(nCom + j), hundredsDigit);
                            _task.DataTemporary[strDicKey] = _task.DataRD[strDicKey];
                            _task.DataRD[strDicKey] = _task.DataCopy[strDicKey];
                        }
                    }
                }
            }
            if (_task.RDFStat[_nTargetEqNo] == ERDFs._ReadFile)
            {
                for (int i = 0; i < rdList.Count; i++)
                {
                    nCom = rdList[i].nCom;
                    hundredsDigit = rdList[i].hundredsDigit;
                    nDataNo = rdList[i].DataNo;

                    if (nDataNo == 0)
                    {
                        for (ushort j = 0; j <= nDataNo; j++)
                        {
                            strDicKey = Common.GetDicKey(_nTargetEqNo, (ushort)(nCom + j), hundredsDigit);
                            _task.DataTemporary[strDicKey] = _task.DataRD[strDicKey];
                            _task.DataRD[strDicKey] = _task.DataRead[strDicKey];
                        }
                    }
                    else
                    {
                        for (ushort j = 0; j < nDataNo; j++)
                        {
                            strDicKey = Common.GetDicKey(_nTargetEqNo, (ushort)(nCom + j), hundredsDigit);
                            _task.DataTemporary[strDicKey] = _task.DataRD[strDicKey];
                            _task.DataRD[strDicKey] = _task.DataRead[strDicKey];
                        }
                    }
                }
            }

            _writeThread.OnComplete += _writeThread_OnComplete;
            // The error flag is reset before WriteStart so the new run starts with a clear flag.
            _task.Download_WriteError = false;
            _writeThread.WriteStart();

            // Both screens stay disabled until tmRefresh_Tick sees no running thread.
            _task.MainDispEnable = false;
            _task.SubDispEnable = false;

            tmRefresh.Start();
        }

        #endregion

        #region 送信完了イベント

        /// <summary>
        /// 送信完了イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _writeThread_OnComplete(object sender, EventArgs e)
        {
            // Pumps messages five times with 100 ms sleeps, about 0.5 s in total, before releasing
            // the thread.
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }

            _writeThread.OnComplete -= _writeThread_OnComplete;
            // Setting the field to null is what lets the next timer tick re-enable the screens and
            // stop the timer.
            _writeThread = null;
        }

        #endregion

        #region 受信ボタンクリックイベント

        /// <summary>
        /// 受信ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReci_Click(object sender, EventArgs e)
        {
            _nTargetEqNo = 1 + Array.IndexOf(_task.EqNames, TRS_cmbName.Text);

            if (_readThread != null)
            {
                _readThread.OnComplete -= _readThread_OnComplete;
                _readThread.ReadAbort();
                _readThread = null;
            }

            _readThread = new ThreadRead(_task);
            _readThread.LoadingDisp = true;
            // Reads the same _AllRD item list that Send copies from before writing.
            _readThread.SetParameter(_nTargetEqNo, _task.GetItemList(EListType._AllRD, 0));

            _readThread.OnComplete += _readThread_OnComplete;
            // The communication error flag for this equipment is cleared before the read starts.
            _task.ComunicationError[_nTargetEqNo] = false;
            _readThread.ReadStart();

            _task.MainDispEnable = false;
            _task.SubDispEnable = false;

            tmRefresh.Start();
        }

        #endregion

        #region 読込完了イベント

        /// <summary>
        /// 読込完了イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _readThread_OnComplete(object sender, EventArgs e)
        {
            // An aborted read resets the equipment to not-read with no file. A finished read marks
            // it as read with _PCB1File after the same 0.5 s message pump as the write handler.
            if (_readThread.Abort)
            {
                _task.ReadCancel(_nTargetEqNo);
                _task.ReadStat[_nTargetEqNo] = false;
                _task.RDFStat[_nTargetEqNo] = ERDFs._NoneFile;
            }
            else
            {
                for (int i = 0; i < 5; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }

                _task.ReadStat[_nTargetEqNo] = true;
                _task.RDFStat[_nTargetEqNo] = ERDFs._PCB1File;
            }

            // Set on both paths, so the sub screen is asked to refresh after every completed or
            // aborted read.
            _task.SubDispUpdateReq = true;

            _readThread.OnComplete -= _readThread_OnComplete;
            _readThread = null;
        }
        #endregion

        #region 強制終了ボタンクリックイベント

        /// <summary>
        /// 強制終了ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSTOP_Click(object sender, EventArgs e)
        {
            // Only one transfer is cancelled per click, and a running write is checked first.
            if (_writeThread != null)
            {
                _writeThread.OnComplete -= _writeThread_OnComplete;
                _writeThread.WriteAbort();
                _writeThread = null;
            }
            else if (_readThread != null)
            {
                // The handler is detached here, so the reset that the aborted-completion path
                // would do is repeated directly below.
                _readThread.OnComplete -= _readThread_OnComplete;
                _readThread.ReadAbort();

                _task.ReadCancel(_nTargetEqNo);
                
                _task.ReadStat[_nTargetEqNo] = false;
                _task.RDFStat[_nTargetEqNo] = ERDFs._NoneFile;
                _task.SubDispUpdateReq = true;

                _readThread = null;
            }
        }
        #endregion

        #region 画面更新タイマーイベント

        /// <summary>
        /// 画面更新タイマーイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmRefresh_Tick(object sender, EventArgs e)
        {
            // bIdle is set only when no transfer is running. The screens are unlocked and the timer
            // stops at that point.
            bool bIdle = false;
            // bEn stays true only when both thread references are null. STOP is then the only
            // button disabled.
            bool bEn = true;


            // Checking the fields each tick is the only place where the screens are unlocked after
            // Send or Receive.
            if (_writeThread != null)
            {
                bEn = false;
            }
            else if (_readThread != null)
            {
                bEn = false;
            }
            else
            {
                _task.MainDispEnable = true;
                _task.SubDispEnable = true;
                bIdle = true;
            }

            TRS_cmbName.Enabled = bEn;
            btnSend.Enabled = bEn;
            btnReci.Enabled = bEn;
            btnEND.Enabled = bEn;
            // STOP is enabled exactly while a transfer is running, the inverse of the other
            // controls.
            btnSTOP.Enabled = !bEn;

            if (bIdle)
            {
                tmRefresh.Stop();
            }
        }
        #endregion

    }
}
