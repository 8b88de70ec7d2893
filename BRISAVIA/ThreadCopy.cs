/*
 * Copies device data from one equipment number to another on a background thread. For each item in
 * the task's write-all list, it reads the source values held in the task's read data. It joins
 * them into a hex string and writes that string to the target through Sendcomm, pausing after each
 * write and updating a percentage. Callers must call SetParameter, then CopyStart once, because a
 * Thread can be started only once. CopyAbort sets the shared flag and waits. OnComplete is raised
 * on the worker thread when the loop ends.
 */
using System;
using System.Collections.Generic;

using System.Threading;

namespace BRISAVIA
{
    class ThreadCopy
    {
        private Thread _thread;
        private bool _bAbort;
        private TaskMgr _task;
        private int _nSourceEqNo;
        private int _nTargetEqNo;
        private double _dProgressValue;

        public event EventHandler OnComplete;

        /// <summary>
        /// スレッドを終了させる為のフラグ
        /// </summary>
        public bool Abort
        {
            get { return _bAbort; }
        }

        /// <summary>
        /// 進捗状況
        /// </summary>
        public double ProgressValue
        {
            get { return _dProgressValue; }
        }

        /// <summary>
        /// インスタンスの初期化
        /// </summary>
        /// <param name="task"></param>
        public ThreadCopy(TaskMgr task)
        {
            _task = task;
            _bAbort = false;

            //スレッドの初期化
            _thread = new Thread(new ThreadStart(ThreadMethod));
            // A background thread does not keep the process alive when the application exits
            // mid-copy.
            _thread.IsBackground = true;
            _thread.Priority = ThreadPriority.Highest;
        }

        /// <summary>
        /// パラメータの設定
        /// </summary>
        /// <param name="nSourceEqNo"></param>
        /// <param name="nTargetEqNo"></param>
        public void SetParameter(int nSourceEqNo, int nTargetEqNo)
        {
            _nSourceEqNo = nSourceEqNo;
            _nTargetEqNo = nTargetEqNo;
        }

        public void CopyStart()
        {
            _thread.Start();
        }

        public void CopyAbort()
        {
            _bAbort = true;
            // Blocks the caller until ThreadMethod returns, which can take up to one more write
            // plus its 200 ms pause, because the flag is only checked at the top of each item.
            _thread.Join();
        }

        /// <summary>
        /// スレッドで実行するメソッド
        /// </summary>
        private void ThreadMethod()
        {
            // Copies the parameters into locals once, so a SetParameter call made during the copy
            // does not change this run.
            int nSourceEqNo = _nSourceEqNo, nTargetEqNo = _nTargetEqNo;

            // The list is fetched once at thread start, so items added later are not copied.
            List<ComRWInf> RWInfList = _task.GetItemList(EListType._WRITEALL, 0);

            string key;
            string szData = null;
            try
            {
                for (int nIndex = 0; nIndex < RWInfList.Count; nIndex++)
                {
                    if (_bAbort)
                        break;

                    ComRWInf item = RWInfList[nIndex];
                    ushort nCom = item.nCom;
                    ushort nSubd = item.hundredsDigit;
                    int nDataNo = item.DataNo;

                    //PCB1Commの読出し設定
                    _task.PCB1Com.TimeOut = item.TimeOut;

                    szData = "";
                    // A DataNo of 0 still reads one word (wkDataNo runs 0 to 0), while DataNo 3
                    // with nCom 100 reads keys for 100, 101 and 102.
                    if (nDataNo == 0)
                    {
                        for (ushort wkDataNo = 0; wkDataNo <= nDataNo; wkDataNo++)
                        {
                            key = Common.GetDicKey(nSourceEqNo, (ushort)(nCom + wkDataNo), nSubd);
                            short RWdata = _task.DataRD[key];
                            // Prefixing four zeros before API.Right keeps each word a fixed width,
                            // so the target receives four characters per word.
                            szData += API.Right("0000" + API.ConvShortToHex(RWdata), 4);
                        }
                    }
                    else
                    {
                        for (ushort wkDataNo = 0; wkDataNo < nDataNo; wkDataNo++)
                        {
                            key = Common.GetDicKey(nSourceEqNo, (ushort)(nCom + wkDataNo), nSubd);
                            short RWdata = _task.DataRD[key];
                            szData += API.Right("0000" + API.ConvShortToHex(RWdata), 4);
                        }
                    }

                    //WData書込
                    _task.Sendcomm.OneItemWrite(nTargetEqNo, nCom, nSubd, nDataNo, szData, false);
                    // The pause between items also sets how long an abort request may wait.
                    Thread.Sleep(200);

                    // Percentage of items done, for example 2 of 4 items gives 50.
                    _dProgressValue = ((double)(nIndex + 1) / RWInfList.Count * 100);
                }
            }
            catch (System.Exception Ex)
            {
                System.String ExpMsg = Ex.Message;
                // Any failure ends the whole loop. The message box is shown from the worker
                // thread, with "ThreadMethod" as its caption.
                System.Windows.Forms.MessageBox.Show(ExpMsg, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

            // Runs after normal completion, after an abort break and after a caught exception
            // alike, so listeners cannot tell which one happened.
            SendComplete();
        }

        /// <summary>
        /// CopyDataフォームにWriteComplete
        /// </summary>
        private void SendComplete()
        {
            // The null check lets the copy finish when no handler is attached.
            if (OnComplete != null)
            {
                EventArgs ea = new System.EventArgs();
                OnComplete(this, ea);
            }
        }
    }
}
