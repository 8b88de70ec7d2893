/*
 * Polls every connected unit in turn on a background thread, one read request about every 200 ms,
 * and stores the returned words in the shared TaskMgr dictionaries. ThreadMethod steps the unit
 * number from 1 to OCK.ConnectCnt. Under protocol 0, each unit gets up to 16 single-word reads,
 * each chosen by RegularComRWInf from _nReadIndex; under other protocols a unit gets one 14-word
 * block read. RegularReadingProc performs one read and updates DataRD, DataEmpty and DataConnect.
 * It then refreshes the state flag words, runs the alarm, key-operation and end checks, and may
 * move _nReadIndex forward to cut a unit's sequence short. Polling begins with ProcStart and ends
 * with ProcEnd.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;

namespace BRISAVIA
{
    /// <summary>
    /// PCB1 regular reading clas
    /// </summary>
    class ThreadRegularReading
    {
        #region property, field
        /// <summary>Thread</summary>
        private Thread _thread = null;
        /// <summary>Thread Abort Flag</summary>
        private bool _bAbort = false;
        /// <summary>TaskMgr</summary>
        private TaskMgr _task = null;
        /// <summary>
        /// Unit number being polled, starting at 1 and wrapped back to 1 once it passes
        /// OCK.ConnectCnt.
        /// </summary>
        private int _nEqIndex = 1;
        /// <summary>
        /// Position in a unit's read sequence under protocol 0. ThreadMethod increments it, and
        /// RegularReadingProc may set it to 16 or 15 so that the next increment ends the unit's
        /// sequence.
        /// </summary>
        private short _nReadIndex = 0;
        /// <summary>
        /// Thread Abort flag
        /// </summary>
        public bool Abort
        {
            get
            {
                return _bAbort;
            }
        }
        #endregion

        #region Constructor, Destructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="task">TaskMgr Class</param>
        public ThreadRegularReading(TaskMgr task)
        {
            this._task = task;
            this._bAbort = false;
            this._nEqIndex = 1;
            this._nReadIndex = 0;

            // The Thread object is created only here, and a .NET thread cannot be started a second
            // time, so each instance supports a single ProcStart.
            this._thread = new Thread(new ThreadStart(ThreadMethod));
            // As a background thread it does not keep the process alive after the foreground
            // threads end.
            this._thread.IsBackground = true;
            this._thread.Priority = ThreadPriority.AboveNormal;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Start Thread
        /// </summary>
        public void ProcStart()
        {
            this._nEqIndex = 1;

            this._thread.Start();
        }

        /// <summary>
        /// Termination of thread processing
        /// </summary>
        public void ProcEnd()
        {
            // The loop checks the flag only between passes, so Join waits for the current read and
            // up to the 200 ms sleep before returning.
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
            // The unit count is read once when the thread begins, so a later change to
            // OCK.ConnectCnt is not picked up by this thread.
            int nMax = 0; //Max Communication Count
            //Max Communication Count
            nMax = _task.OCK.ConnectCnt;

            // RegularReadingProc catches its own exceptions, so only exceptions raised outside it
            // reach this handler, and such an exception ends the polling loop for good after the
            // message box.
            try
            {
                while (_bAbort == false)
                {
                    // RegularReadingProc runs with the index value from before the increment below
                    // and may overwrite it. For example, a failed first read sets it to 16, the
                    // increment gives 17, the >= 16 test passes, and polling moves to the next
                    // unit.
                    RegularReadingProc(_nEqIndex);

                    //Eq Index
                    _nReadIndex++;
                    //Protocol
                    if (_task.OCK.Com.Protocol == 0)
                    {
                        //Protocol = PGM-DE
                        if (_nReadIndex >= 16)
                        {
                            _nReadIndex = 0;
                            // Example with ConnectCnt 3: after index 15 of unit 3, the index
                            // resets to 0 and the unit number wraps from 4 back to 1.
                            _nEqIndex++;
                            if (_nEqIndex > nMax)
                            {
                                _nEqIndex = 1;
                            }
                        }
                    }
                    else
                    {
                        //Protocol != PGM-DE
                        _nReadIndex = 0;
                        // One block read covers a whole unit here, so every pass moves on to the
                        // next unit.
                        _nEqIndex++;
                        if (_nEqIndex > nMax)
                        {
                            _nEqIndex = 1;
                        }
                    }
                    // Wait
                    Thread.Sleep(200);
                }
            }
            catch (Exception ex)
            {
                string strErr = ex.Message;
                MessageBox.Show(strErr, MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Regular Reading Process
        /// </summary>
        /// <param name="nEqNo">RT3 Communication Address</param>
        private void RegularReadingProc(int nEqNo)
        {
            // Any exception in this method is caught at the bottom and shown, so ThreadMethod
            // keeps polling afterwards, although the modal message box holds this thread until it
            // is closed.
            try
            {
                //RT3 Communication Address
                string strRT3ComAddr = _task.GetEqAddr(nEqNo);
                strRT3ComAddr = strRT3ComAddr.ToUpper();

                string strDicKey = string.Empty;    //Dictionary Key

                ushort uComIndex;     //Com Index
                string strComAddr; //PCB1 Command
                string strReadCnt; //Read piece

                string strRecvData = string.Empty;  //Recv Data

                int nRecvCnt = 0;   //Recv Count

                #region PCB1 Command

                // Protocol 0 reads one word ("0001") at the command chosen for the current
                // _nReadIndex. Other protocols read from command 0x7D with the count "000F" and
                // store 14 words.
                if (_task.OCK.Com.Protocol == 0)
                {
                    //Protocol = PGM-DE
                    uComIndex = RegularComRWInf(_nReadIndex, nEqNo).nCom;

                    strRecvData = string.Empty;
                    //PCB1 Command
                    strComAddr = _task.Com_Kmk[uComIndex];
                    //Read piece
                    nRecvCnt = 0;
                    // nRecvCnt 0 gives a count of 1, formatted as "0001".
                    strReadCnt = string.Format("{0:x4}", (nRecvCnt + 1));
                    //PCB1 TimeOut
                    _task.PCB1Com.TimeOut = 250;
                }
                else
                {
                    //Protocol != PGM-DE
                    _nReadIndex = 0;
                    // The index is forced to 0 here, although RegularComRWInf returns 0x7D for
                    // this protocol whatever index it is given.
                    uComIndex = RegularComRWInf(_nReadIndex, nEqNo).nCom;

                    strRecvData = string.Empty;
                    strComAddr = _task.Com_Kmk[uComIndex];  //PCB1 Command
                    nRecvCnt = 14;   //Read piece

                    // 14 + 1 = 15 formats as "000f" and is upper-cased to "000F" on the next line.
                    strReadCnt = string.Format("{0:x4}", (nRecvCnt + 1));
                    strReadCnt = strReadCnt.ToUpper();
                }
                #endregion

                #region Data Get
                try
                {
                    // A unit not yet marked connected gets its own timeout (200 or 300) and a last
                    // ReadDT argument of 1. A connected unit is read with 2 and whatever timeout
                    // is currently set.
                    if (_task.DataConnect[nEqNo] == false)
                    {
                        //Connect Fail

                        if (_task.OCK.Com.Protocol == 0)
                        {
                            //Protocol = PGM-DE
                            _task.PCB1Com.TimeOut = 200;
                        }
                        else
                        {
                            //Protocol != PGM-DE
                            _task.PCB1Com.TimeOut = 300;
                        }
                        //To connect
                        strRecvData = _task.Sendcomm.ReadDT(strRT3ComAddr, strComAddr, strReadCnt, 1);
                    }
                    else
                    {
                        //Connect OK
                        if (_task.DataEmpty[Common.GetDicKey(nEqNo, uComIndex, 0)] == true)
                        {
                            //Data Empty

                            //Read
                            strRecvData = _task.Sendcomm.ReadDT(strRT3ComAddr, strComAddr, strReadCnt, 2);
                        }
                        else
                        {
                            //Data Set

                            //Read
                            strRecvData = _task.Sendcomm.ReadDT(strRT3ComAddr, strComAddr, strReadCnt, 2);
                        }
                    }
                }
                catch (Exception ex)
                {
                    string strErr = ex.Message;
                    // Returning here skips ComErrMk, so DataConnect, DataEmpty and the stored
                    // words keep their previous values for this pass.
                    _task.Sendcomm.CommErrorShow();

                    return;
                }
                #endregion

                #region Operation Mark
                //Operation Mark
                Ecst COMMRW_State = Ecst._Init;

                // ComErrMk classifies the reply for this unit; only _NmlEnd counts as success, and
                // every other state takes the error branch below.
                COMMRW_State = _task.ComErrMk(nEqNo, strRecvData);
                if (COMMRW_State == Ecst._NmlEnd)
                {
                    //Normal End
                    _task.DataConnect[nEqNo] = true;

                    //Receive Data Store
                    if (nRecvCnt == 0)
                    {
                        // With nRecvCnt 0, the <= bound runs the loop once and stores the single
                        // word under uComIndex. GetNData is given i + 1, a 1-based position in the
                        // reply.
                        for (ushort i = 0; i <= nRecvCnt; i++)
                        {
                            Int16 sRecvData = 0;    //Receive Data
                            ushort uCom;  //PCB1 Command

                            sRecvData = (Int16)API.ConvHexToInt(_task.PCB1Com.GetNData(null, (i + 1)));
                            uCom = (ushort)(uComIndex + i);
                            strDicKey = Common.GetDicKey(nEqNo, uCom, 0);
                            _task.DataRD[strDicKey] = sRecvData;
                            _task.DataEmpty[strDicKey] = false;
                        }
                    }
                    else
                    {
                        // The 14 words read from 0x7D (125) are stored under commands 125 to 138,
                        // a range that includes 135 and 136, which are read back below.
                        for (ushort i = 0; i < nRecvCnt; i++)
                        {
                            Int16 sRecvData = 0;    //Receive Data
                            ushort uCom;  //PCB1 Command

                            sRecvData = (Int16)API.ConvHexToInt(_task.PCB1Com.GetNData(null, (i + 1)));
                            uCom = (ushort)(uComIndex + i);
                            strDicKey = Common.GetDicKey(nEqNo, uCom, 0);
                            _task.DataRD[strDicKey] = sRecvData;
                            _task.DataEmpty[strDicKey] = false;
                        }
                    }

                    if (_task.OCK.Com.Protocol == 0)
                    {
                        //Protocol = PGM-DE

                        switch (_nReadIndex)
                        {
                            // Read index 1 always requests 0x87 (135), so this is the pass where
                            // that word is fresh. The switch sees the index before ThreadMethod
                            // increments it.
                            case 1:
                                //STATE-FLAG Parameter
                                strDicKey = Common.GetDicKey(nEqNo, 135, 0);
                                _task.Mon1_StateFlag[nEqNo].IntData = _task.DataRD[strDicKey];
                                //Alarm check
                                _task.AlarmCheck(nEqNo);
                                //Key Operation check
                                _task.KeyOperationCheck(nEqNo);
                                break;
                            // Indices 2 and 11 request 0x88 (136) in RegularComRWInf. Index 11 is
                            // reached only while the MON_RUNSTOP_ATSTEP bit is on.
                            case 2:
                            case 11:

                                //STATE-FLAG EX
                                strDicKey = Common.GetDicKey(nEqNo, 136, 0);
                                _task.Mon3_StateFlag[nEqNo].IntData = _task.DataRD[strDicKey];

                                //ATEND check
                                _task.ATEndCheck(nEqNo);
                                break;
                            // Other indices only store their word, with no state checks.
                            default:
                                break;
                        }
                    }
                    else
                    {
                        //Protocol != PGM-DE

                        //STATE-FLAG Parameter
                        strDicKey = Common.GetDicKey(nEqNo, 135, 0);
                        // Both flag words come from the block just stored, so every successful
                        // pass under this protocol runs all three checks.
                        _task.Mon1_StateFlag[nEqNo].IntData = _task.DataRD[strDicKey];

                        //STATE-FLAG EX
                        strDicKey = Common.GetDicKey(nEqNo, 136, 0);
                        _task.Mon3_StateFlag[nEqNo].IntData = _task.DataRD[strDicKey];

                        //Alarm check
                        _task.AlarmCheck(nEqNo);

                        //Key Operation check
                        _task.KeyOperationCheck(nEqNo);

                        //ATEND check
                        _task.ATEndCheck(nEqNo);
                    }
                }
                else
                {
                    //Communication Error
                    _task.DataConnect[nEqNo] = false;

                    if (_task.OCK.Com.Protocol == 0)
                    {
                        //Protocol = PGM-DE
                        if (this._nReadIndex == 0)
                        {
                            // A failure on a unit's first read skips the rest of its sequence: 16
                            // plus the increment in ThreadMethod gives 17, which moves polling to
                            // the next unit. Index 0 always uses 0x7D, so the 14 keys for commands
                            // 125 to 138 are marked empty.
                            _nReadIndex = 16;
                            for (ushort i = 0; i <= 13; i++)
                            {
                                strDicKey = Common.GetDicKey(nEqNo, (ushort)(uComIndex + i), 0);

                                _task.DataEmpty[strDicKey] = true;
                            }
                        }
                        else
                        {
                            // A failure at a later index marks only that index's word empty, and
                            // the sequence continues with the next index.
                            strDicKey = Common.GetDicKey(nEqNo, uComIndex, 0);

                            _task.DataEmpty[strDicKey] = true;
                        }
                    }
                    else
                    {
                        //Protocol != PGM-DE
                        for (ushort i = 0; i < nRecvCnt; i++)
                        {
                            // These are the same 14 keys that a successful block read would have
                            // filled.
                            strDicKey = Common.GetDicKey(nEqNo, (ushort)(uComIndex + i), 0);

                            _task.DataEmpty[strDicKey] = true;
                        }
                    }
                }
                #endregion

                //Cycle start check
                if (_task.OCK.Com.Protocol == 0)
                {
                    //Protocol = PGM-DE
                    if (_task.Mon3_StateFlag[nEqNo].BitOFFCheck(TaskMgr.MON_RUNSTOP_ATSTEP))
                    {
                        // While the bit is off, only indices 0 to 6 are used: 6 becomes 15, and
                        // the increment in ThreadMethod makes it 16, ending the unit's sequence.
                        // The flag tested may have been refreshed earlier in this same pass.
                        if (_nReadIndex == 6)
                        {
                            _nReadIndex = 15;
                        }
                    }
                }
                else
                {
                    // Keeps the index at 0 under the block-read protocol, so ThreadMethod's
                    // handling stays one read per unit.
                    _nReadIndex = 0;
                }
            }
            catch (Exception ex)
            {
                //Error message display
                string strErr = ex.Message;
                MessageBox.Show(strErr, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Regular Reading structure
        /// </summary>
        /// <param name="nReadIndex">Index</param>
        /// <returns>Regular Reading structure</returns>
        public ComRWInf RegularComRWInf(Int16 nReadIndex, int nEq)
        {
            // Builds the read description for one position in a unit's sequence;
            // RegularReadingProc uses only nCom from it.
            ComRWInf COMMRW_INF = new ComRWInf();
            if (_task.OCK.Com.Protocol == 0)
            {
                //Protocol PGM-DE
                COMMRW_INF.hundredsDigit = 0;
                // DataNo 0 with hundredsDigit 0 describes a single word.
                COMMRW_INF.DataNo = 0;
                COMMRW_INF.TimeOut = 250;

                // Cycle start check
                if (_task.Mon3_StateFlag[nEq].BitOFFCheck(TaskMgr.MON_RUNSTOP_ATSTEP))
                {
                    // With the bit off, RegularReadingProc cuts the sequence at index 6, so any
                    // larger index falls back to case 0 and reads 0x7D.
                    if (nReadIndex > 6)
                    {
                        nReadIndex = 0;
                    }
                    switch (nReadIndex)
                    {
                        case 0:
                            COMMRW_INF.nCom = 0x7D;   //B0125-127
                            break;
                        case 1:
                            COMMRW_INF.nCom = 0x87;   //B0135
                            break;
                        case 2:
                            COMMRW_INF.nCom = 0x88;   //B0136
                            break;
                        case 3:
                            //Bit 1 = Check flag
                            if (_task.A1Flag[nEq].BitONCheck(TaskMgr.A1_ZERO_RATION))
                            {
                                // Index 3 reads 0x84 only while the A1_ZERO_RATION bit of A1Flag
                                // is on; otherwise it repeats the 0x7D read.
                                COMMRW_INF.nCom = 0x84;   //B0132
                            }
                            else
                            {
                                COMMRW_INF.nCom = 0x7D;   //B0125-127
                            }
                            break;
                        case 4:
                            COMMRW_INF.nCom = 0x7E;   //B0126
                            break;
                        case 5:
                            COMMRW_INF.nCom = 0x7F;   //B0127
                            break;
                        case 6:
                            COMMRW_INF.nCom = 0x80;   //B0128
                            break;
                        default:
                            COMMRW_INF.nCom = 0x7D;   //B0125-127
                            break;
                    }
                }
                else
                {
                    // With the bit on, indices 0 to 15 form a 16-read sequence that matches the >=
                    // 16 wrap in ThreadMethod. Some commands are read more than once: 0x7D at
                    // indices 0, 4 and 12, 0x82 at 3 and 10, and 0x88 at 2 and 11.
                    switch (nReadIndex)
                    {
                        case 0:
                            COMMRW_INF.nCom = 0x7D;   //B0125-127
                            break;
                        case 1:
                            COMMRW_INF.nCom = 0x87;   //B0135
                            break;
                        case 2:
                            COMMRW_INF.nCom = 0x88;   //B0136
                            break;
                        case 3:
                            COMMRW_INF.nCom = 0x82;   //B0130
                            break;
                        case 4:
                            COMMRW_INF.nCom = 0x7D;   //B0125-127
                            break;
                        case 5:
                            COMMRW_INF.nCom = 0x7E;   //B0126
                            break;
                        case 6:
                            COMMRW_INF.nCom = 0x7F;   //B0127
                            break;
                        case 7:
                            COMMRW_INF.nCom = 0x80;   //B0128
                            break;
                        case 8:
                            COMMRW_INF.nCom = 0x84;   //B0132
                            break;
                        case 9:
                            COMMRW_INF.nCom = 0x81;   //B0129
                            break;
                        case 10:
                            COMMRW_INF.nCom = 0x82;   //B0130
                            break;
                        case 11:
                            COMMRW_INF.nCom = 0x88;   //B0136
                            break;
                        case 12:
                            COMMRW_INF.nCom = 0x7D;   //B0125-127
                            break;
                        case 13:
                            COMMRW_INF.nCom = 0x83;   //B0131
                            break;
                        case 14:
                            COMMRW_INF.nCom = 0x89;   //B0137
                            break;
                        case 15:
                            COMMRW_INF.nCom = 0x8a;   //B0138
                            break;
                        default:
                            COMMRW_INF.nCom = 0x7D;   //B0125-127
                            break;
                    }
                }
            }
            else
            {
                //Protocol != PGM-DE
                COMMRW_INF.nCom = 0x7D;
                COMMRW_INF.hundredsDigit = 0;
                // Describes the 14-word block starting at 0x7D that RegularReadingProc reads under
                // this protocol; 300 matches the timeout it sets for an unconnected unit.
                COMMRW_INF.DataNo = 14;
                COMMRW_INF.TimeOut = 300;
            }
            return COMMRW_INF;
        }
        /// <summary>
        /// Text data
        /// </summary>
        /// <param name="sValue">Input data</param>
        /// <param name="sDigit">Display decimal point</param>
        /// <returns>Text data</returns>
        private string MakeText(Int16 sValue, Int16 sDigit)
        {
            string strRet = string.Empty;
            // Divides by 10 to the power sDigit and prints exactly sDigit decimals. For example,
            // sValue 1234 with sDigit 2 gives 12.34 and the text "12.34". string.Format uses the
            // current culture, so the decimal separator follows it.
            double dValue = sValue / Math.Pow(10d, sDigit);
            switch (sDigit)
            {
                case 0:
                    strRet = string.Format("{0:F0}", dValue);
                    break;
                case 1:
                    strRet = string.Format("{0:F1}", dValue);
                    break;
                case 2:
                    strRet = string.Format("{0:F2}", dValue);
                    break;
                case 3:
                    strRet = string.Format("{0:F3}", dValue);
                    break;
                case 4:
                    strRet = string.Format("{0:F4}", dValue);
                    break;
                // An sDigit outside 0 to 4, negative ones included, returns an empty string.
                default:
                    break;
            }
            return strRet;
        }
        #endregion
    }
}
