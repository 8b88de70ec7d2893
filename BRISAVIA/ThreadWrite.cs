/*
 * Writes a list of setting items to one unit on a highest-priority background thread, then settles
 * the shared data tables according to the outcome. SetParameter must be called before WriteStart.
 * ThreadMethod builds each item's hex payload from DataRD, sends it through Sendcomm.OneItemWrite,
 * shows progress on a formReadDisp, and records any failure in the shared Download_WriteError
 * flag. SendComplete raises OnComplete and, for a unit whose RDFStat is _CopyData or _ReadFile,
 * either restores DataRD from DataTemporary after a failure or sets ReadStat and switches RDFStat
 * to _PCB1File. The error flags are cleared only after SendComplete has read them.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;

namespace BRISAVIA
{
    /// <summary>
    /// PCB1 Edit Release write class
    /// </summary>
    class ThreadWrite
    {
        #region Property,field
        /// <summary>The written processing completion event</summary>
        public event EventHandler OnComplete;
        /// <summary>Thread</summary>
        private Thread _thread = null;
        /// <summary>Thread Abort Flag</summary>
        private bool _bAbort = false;
        /// <summary>TaskMgr</summary>
        private TaskMgr _task = null;
        /// <summary>The writing Eq. number</summary>
        private int _nWriteEqNo;
        /// <summary>Text data</summary>
        private List<ComRWInf> _lstWritenComs = null;
        /// <summary>Loading screen display flag</summary>
        private bool _bLoadingDisp = false;
        /// <summary>Writing Progress</summary>
        private double _dProgressValue = 0.0;
        /// <summary>
        /// Thread Abort flag
        /// </summary>
        public bool Abort
        {
            get
            {
                return this._bAbort;
            }
        }
        /// <summary>
        /// Loading screen display flag
        /// </summary>
        public bool LoadingDisp
        {
            set
            {
                // ThreadMethod reads this when it decides whether to show the progress form and
                // again on every item, so it should be set before WriteStart.
                _bLoadingDisp = value;
            }
        }
        /// <summary>
        /// Writing Progress
        /// </summary>
        public double ProgressValue
        {
            get
            {
                // Percentage of items processed, from 0 to 100, written by the worker thread after
                // each item.
                return this._dProgressValue;
            }
        }

        #endregion

        #region Constructor, Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="task">TaskMgr Class</param>
        public ThreadWrite(TaskMgr task)
        {
            this._task = task;
            this._bAbort = false;

            // The thread is created only here and cannot be restarted, so each instance performs
            // one write run.
            this._thread = new Thread(new ThreadStart(ThreadMethod));
            this._thread.IsBackground = true;
            this._thread.Priority = ThreadPriority.Highest;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Set Parameter
        /// </summary>
        /// <param name="nEqNo">Writing Eq. number</param>
        /// <param name="lstItems">Text data</param>
        public void SetParameter(int nEqNo, List<ComRWInf> lstItems)
        {
            // ThreadMethod copies both values when it begins, so they must be set before
            // WriteStart.
            _nWriteEqNo = nEqNo;    //Writing Eq. number
            _lstWritenComs = lstItems;  //Text data
        }

        /// <summary>
        /// Thread Start
        /// </summary>
        public void WriteStart()
        {
            this._thread.Start();
        }
        /// <summary>
        /// Thread Abort
        /// </summary>
        public void WriteAbort()
        {
            // The flag is checked only before each item. Join returns after the current item, its
            // 300 ms pause, any warning box and SendComplete have all finished.
            this._bAbort = true;

            this._thread.Join();
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Thread Process
        /// </summary>
        private void ThreadMethod()
        {
            // Local copies of the parameters are used for the whole run.
            int nEqNo = this._nWriteEqNo;
            string strDicKey;
            string szWriteData = "";
            int nDProcNum;   //Created bottom size
            ushort uCom;   //command
            ushort iHundredsDigit; //Decimal point
            Int16 sValue;  //Writing Data
            List<ComRWInf> lstItems = this._lstWritenComs;
            formReadDisp frm = null;
            int i;

            try
            {
                // The form is created even when it is not shown, so its CancelFlag and progress
                // properties are available in both modes.
                frm = new formReadDisp(this._task);
                frm.Message = Properties.Resources.msg018;
                if (_bLoadingDisp)
                {
                    frm.ShowScreen();
                }
                for (i = 0; i < lstItems.Count; i++)
                {
                    // Cancel on the form is only seen between items, so the write in progress
                    // always finishes first. The items left unwritten count as a write error, so
                    // completion does not take the unit as written.
                    if (frm.CancelFlag)
                    {
                        this._bAbort = true;
                        this._task.Download_WriteError = true;
                    }
                    if (this._bAbort)
                    {
                        break;
                    }

                    uCom = lstItems[i].nCom;
                    iHundredsDigit = lstItems[i].hundredsDigit;
                    nDProcNum = lstItems[i].DataNo;
                    // Each item carries its own timeout, which is applied before its payload is
                    // built and sent.
                    _task.PCB1Com.TimeOut = lstItems[i].TimeOut;
                    szWriteData = "";
                    // A DataNo of 0 still sends one word, because the <= bound runs the loop once.
                    // Any other DataNo sends that many consecutive commands starting at uCom.
                    if (nDProcNum == 0)
                    {
                        //After reading numbers[0]
                        for (ushort iDProcIndex = 0; iDProcIndex <= nDProcNum; iDProcIndex++)
                        {
                            strDicKey = Common.GetDicKey(nEqNo, (ushort)(uCom + iDProcIndex), iHundredsDigit);
                            sValue = this._task.DataRD[strDicKey];
                            // Each value becomes exactly four hex characters: zeros are prefixed
                            // and the last four are kept, so a hex text of "10" becomes "0010". A
                            // DataNo of 3 gives a 12-character payload.
                            szWriteData += API.Right("0000" + API.ConvShortToHex(sValue), 4);

                        }
                    }
                    else
                    {
                        for (ushort iDProcIndex = 0; iDProcIndex < nDProcNum; iDProcIndex++)
                        {
                            strDicKey = Common.GetDicKey(nEqNo, (ushort)(uCom + iDProcIndex), iHundredsDigit);
                            sValue = this._task.DataRD[strDicKey];
                            szWriteData += API.Right("0000" + API.ConvShortToHex(sValue), 4);

                        }
                    }

                    Ecst WRITE_State = Ecst._Init;
                    WRITE_State = this._task.Sendcomm.OneItemWrite(nEqNo, uCom, iHundredsDigit, nDProcNum, szWriteData, false);
                    // The first failing item sets Download_WriteError. Later items are still
                    // written, and nothing in the loop resets the flag.
                    if (this._task.Download_WriteError == false && WRITE_State != Ecst._NmlEnd)
                    {
                        this._task.Download_WriteError = true;
                    }
                    // Every item is followed by a 300 ms pause; DoEvents runs only when the form
                    // is shown.
                    Thread.Sleep(300);
                    if (_bLoadingDisp) Application.DoEvents();

                    //Progress
                    this._dProgressValue = ((double)(i + 1) / lstItems.Count) * 100.0;

                    // Progress counts finished items: the 3rd item of 8 gives 37.5, shown as "37%"
                    // because the int cast truncates.
                    frm.ProgressValue = this._dProgressValue;
                    frm.lblpercent.Text = (int)this._dProgressValue + "% " + Properties.Resources.msg0181 + "...";
                }
                if (_bLoadingDisp)
                {
                    frm.CloseScreen();
                }

                // A communication error takes precedence over a write error, so at most one
                // warning appears. It is shown on this thread and blocks it until the user closes
                // it.
                if (this._task.ComunicationError[nEqNo])
                {
                    string strMsg = string.Format(Properties.Resources.msg144);
                    MessageBox.Show(strMsg, Properties.Resources.msg000, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (_task.Download_WriteError)
                {
                    string strMsg = String.Format(Properties.Resources.msg150);
                    MessageBox.Show(strMsg, Properties.Resources.msg000, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // On an exception, the form is closed here instead of after the loop.
                if (_bLoadingDisp && frm != null)
                {
                    frm.CloseScreen();
                }
                //Error message display
                string strErr = ex.Message;
                MessageBox.Show(strErr, MethodBase.GetCurrentMethod().Name);
                // Items after the failed one were not written, so completion must not take the
                // unit as written.
                _task.Download_WriteError = true;
            }

            // SendComplete runs on every path, including abort and exception, and it reads both
            // error flags, so they are cleared only after it returns.
            SendComplete();
            //Communication Error clear
            if (this._task.ComunicationError[nEqNo])
            {
                this._task.ComunicationError[nEqNo] = false;
            }
            //Download write error clear
            if (_task.Download_WriteError)
            {
                _task.Download_WriteError = false;
            }
        }

        /// <summary>
        /// The written processing completion event firing
        /// </summary>
        private void SendComplete()
        {
            // All data handling below runs only when OnComplete has a subscriber; without one,
            // DataRD and RDFStat are left as the write left them.
            if (this.OnComplete != null)
            {
                EventArgs e = new EventArgs();
                // Handlers run first, so they see the error flags and RDFStat before DataRD is
                // restored or RDFStat is changed.
                this.OnComplete(this, e);


                string strDicKey;
                int nDProcNum;   //Created bottom size
                ushort uCom;   //command
                ushort iHundredsDigit; //Decimal point
                // The rollback walks the full read item list rather than the list just written, so
                // every read key of the unit is restored.
                List<ComRWInf> lstItems = this._task.GetItemList(EListType._AllRD, 0);

                if (this._task.RDFStat[this._nWriteEqNo] == ERDFs._CopyData)
                {
                    // Any communication or write error rolls the unit back: each key of each item
                    // is copied from DataTemporary into DataRD, with the same one-word rule for
                    // DataNo 0 as the write loop.
                    if (this._task.ComunicationError[this._nWriteEqNo] ||_task.Download_WriteError)
                    {
                        /* Communication Error */
                        for (int i = 0; i < lstItems.Count; i++)
                        {
                            uCom = lstItems[i].nCom;
                            iHundredsDigit = lstItems[i].hundredsDigit;
                            nDProcNum = lstItems[i].DataNo;

                            if (nDProcNum == 0)
                            {
                                //After reading numbers[0]
                                for (ushort iDProcIndex = 0; iDProcIndex <= nDProcNum; iDProcIndex++)
                                {
                                    strDicKey = Common.GetDicKey(this._nWriteEqNo, (ushort)(uCom + iDProcIndex), iHundredsDigit);
                                    this._task.DataRD[strDicKey] = this._task.DataTemporary[strDicKey];
                                }
                            }
                            else
                            {
                                for (ushort iDProcIndex = 0; iDProcIndex < nDProcNum; iDProcIndex++)
                                {
                                    strDicKey = Common.GetDicKey(this._nWriteEqNo, (ushort)(uCom + iDProcIndex), iHundredsDigit);
                                    this._task.DataRD[strDicKey] = this._task.DataTemporary[strDicKey];
                                }
                            }
                        }
                    }
                    else
                    {
                        // On success, the unit is marked read and switched to _PCB1File. A sub
                        // display refresh is requested only when this unit is the one currently
                        // selected.
                        this._task.ReadStat[this._nWriteEqNo] = true;
                        this._task.RDFStat[this._nWriteEqNo] = ERDFs._PCB1File;
                        if (this._task.OCK.SubSelectEqNo == this._nWriteEqNo)
                        {
                            this._task.SubDispUpdateReq = true;
                        }
                    }
                }
                // The success branch above moves RDFStat to _PCB1File, so this test then fails and
                // at most one of the two blocks runs. Other RDFStat values get no data handling
                // here.
                if (this._task.RDFStat[this._nWriteEqNo] == ERDFs._ReadFile)
                {
                    // Same rollback from DataTemporary as for _CopyData.
                    if (this._task.ComunicationError[this._nWriteEqNo]|| _task.Download_WriteError)
                    {
                        /* Communication Error */
                        for (int i = 0; i < lstItems.Count; i++)
                        {
                            uCom = lstItems[i].nCom;
                            iHundredsDigit = lstItems[i].hundredsDigit;
                            nDProcNum = lstItems[i].DataNo;

                            if (nDProcNum == 0)
                            {
                                //After reading numbers[0]
                                for (ushort iDProcIndex = 0; iDProcIndex <= nDProcNum; iDProcIndex++)
                                {
                                    strDicKey = Common.GetDicKey(this._nWriteEqNo, (ushort)(uCom + iDProcIndex), iHundredsDigit);
                                    this._task.DataRD[strDicKey] = this._task.DataTemporary[strDicKey];
                                }
                            }
                            else
                            {
                                for (ushort iDProcIndex = 0; iDProcIndex < nDProcNum; iDProcIndex++)
                                {
                                    strDicKey = Common.GetDicKey(this._nWriteEqNo, (ushort)(uCom + iDProcIndex), iHundredsDigit);
                                    this._task.DataRD[strDicKey] = this._task.DataTemporary[strDicKey];
                                }
                            }
                        }
                    }
                    else
                    {
                        // Same success handling as for _CopyData.
                        this._task.ReadStat[this._nWriteEqNo] = true;
                        this._task.RDFStat[this._nWriteEqNo] = ERDFs._PCB1File;
                        if (this._task.OCK.SubSelectEqNo == this._nWriteEqNo)
                        {
                            this._task.SubDispUpdateReq = true;
                        }
                    }
                }
            }
        }
        #endregion

    }
}
