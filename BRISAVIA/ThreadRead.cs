/*
 * Runs a list of single-item reads for one equipment number on a background thread and tracks
 * percent progress while doing so. The caller sets the equipment number and items with
 * SetParameter and the LoadingDisp flag, then calls ReadStart. The loop stops early when ReadAbort
 * sets the abort flag or the progress form reports a cancel. When the loop ends, normally or by
 * exception, OnComplete is raised and two flag values are copied from the read data.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace BRISAVIA
{
    class ThreadRead
    {
        public event EventHandler OnComplete;
        Thread _thread;                     // スレッド処理
        /// <summary>
        /// Checked only between items, so a read already in progress finishes before the loop
        /// stops.
        /// </summary>
        bool _bAbort;                       // 処理中止フラグ
        TaskMgr _task;
        int _nReadEqNo;
        List<ComRWInf> _lstReadItems;
        bool _bLoadingDisp;                 // ロード画面表示フラグ
        double _dProgressValue;

        /// <summary>
        /// 処理中止フラグ取得
        /// </summary>
        public bool Abort { get { return _bAbort; } }

        /// <summary>
        /// Must be set before ReadStart; it decides whether the progress form is shown and closed
        /// and whether messages are pumped.
        /// </summary>
        public bool LoadingDisp { set { _bLoadingDisp = value; } }

        public double ProgressValue { get { return _dProgressValue; } }

        // 初期化
        public ThreadRead(TaskMgr task)
        {
            _task = task;
            _bAbort = false;
            // スレッド設定
            _thread = new Thread(ThreadMethod);
            _thread.IsBackground = true;
            _thread.Priority = ThreadPriority.Highest;
        }

        /// <summary>
        /// Must be called before ReadStart; the thread copies these values when it begins.
        /// </summary>
        public void SetParameter(int nEqNo, List<ComRWInf> lstItems)
        {
            _nReadEqNo = nEqNo;
            _lstReadItems = lstItems;
        }

        // 読込スタート
        public void ReadStart()
        {
            _thread.Start();
        }

        // 読込中止
        public void ReadAbort()
        {
            _bAbort = true;
            // Blocks the caller until the loop reaches its next abort check and the thread's error
            // handling and completion event have run.
            _thread.Join();         // スレッドの終了待ち
        }

        // スレッド処理
        void ThreadMethod()
        {
            int nEqNo = _nReadEqNo;
            formReadDisp frm = null;

            try
            {
                UInt16 nCom;
                int nDataNo;
                int nKeta;
                List<ComRWInf> lstItems = _lstReadItems;
                frm = new formReadDisp(_task);
                frm.Message = Properties.Resources.msg017;
                if (_bLoadingDisp)
                {
                    frm.ShowScreen();                   // ロード画面表示
                }
                for (int i = 0; i < lstItems.Count; i++)
                {
                    if (frm.CancelFlag)                 // 中止確認
                    {
                        _bAbort = true;
                    }
                    if (_bAbort)
                    {
                        break;                          // 中断ボタンが押された
                    }
                    nCom = lstItems[i].nCom;
                    nDataNo = lstItems[i].DataNo;
                    nKeta = lstItems[i].hundredsDigit;
                    // The timeout is set per item, so each read uses its own item's value.
                    _task.PCB1Com.TimeOut = lstItems[i].TimeOut;
                    _task.Sendcomm.OneItemRead(nEqNo, nCom, nKeta, nDataNo);

                    // Pause after each item read. While the progress screen is shown, this thread
                    // pumps its own messages so the screen can repaint and its cancel button can
                    // register.
                    Thread.Sleep(50);
                    if (_bLoadingDisp) System.Windows.Forms.Application.DoEvents();

                    // Percent of items done: with 4 items, after the second (i = 1) this is 2 / 4
                    // * 100 = 50.
                    _dProgressValue = ((double)(i + 1) / lstItems.Count) * 100.0;
                    frm.ProgressValue = _dProgressValue;
                    // The cast truncates, so 66.7 is shown as 66%.
                    frm.lblpercent.Text = (int)_dProgressValue + "% " + Properties.Resources.msg0181 + "...";         // 割合
                    _task._dProgressValue = _dProgressValue;
                }
                if (_bLoadingDisp)
                {
                    frm.CloseScreen();                  // ロード画面消去
                }

                // 例外エラー発生？
                if (_task.ComunicationError[nEqNo])
                {
                    _task.ComunicationError[nEqNo] = false;

                    string strMsg;
                    strMsg = string.Format(Properties.Resources.msg143);
                    System.Windows.Forms.MessageBox.Show(strMsg, Properties.Resources.msg000, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            catch (Exception e)
            {
                // The form may be null if its constructor threw, so it is closed only when it
                // exists.
                if (_bLoadingDisp && frm != null)
                {
                    frm.CloseScreen();                  // ロード画面消去
                }
                string strMsg = e.Message;
                System.Windows.Forms.MessageBox.Show(strMsg, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            // Runs after a normal finish, an abort or a caught exception.
            SendComplete();
        }

        //======================================================
        // 処理終了
        //======================================================
        void SendComplete()
        {
            // スレッド処理終了通知イベントが設定済みの場合
            if (OnComplete != null)
            {
                EventArgs e = new EventArgs();
                // Handlers run before the flags below are updated, and those flags are updated
                // only when a handler is subscribed.
                OnComplete(this, e);

                // エ場運転フラグ
                _task.A1Flag[_nReadEqNo].IntData = _task.DataRD[Common.GetDicKey(_nReadEqNo, 140, 0)];
                _task.A2Flag[_nReadEqNo].IntData = _task.DataRD[Common.GetDicKey(_nReadEqNo, 141, 0)];
            }
        }
    }
}
