/*
 * Talks to PCB devices over the task manager's serial link. ReadDT and WriteDT build single or
 * block commands from the protocol codes in _task.OCK.Protcol and pass them to SendDT, which uses
 * a lock so only one exchange runs at a time, reopens the port when needed and calls
 * PCB1Com.RWcomm. OneItemRead, OneItemWrite and ConnectChk turn an equipment number and an item
 * index into an address and an item code. They judge each reply with _task.ComErrMk and copy the
 * parsed values into _task.DataRD and related flags. CommErrorShow reports failures and can clear
 * the shared ComPortOpen flag, so the next SendDT reopens the port.
 */
using System;
using System.Media;
using System.Windows.Forms;

namespace BRISAVIA
{
    public class ComCheck
    {
        /// <summary>
        /// Shared task manager. It holds the port, the protocol codes, the item code table Com_Kmk,
        /// the cached values and the error and connection flags that the methods here read or
        /// update.
        /// </summary>
        private TaskMgr _task;
        /// <summary>
        /// Per-instance lock. It stops two threads from interleaving buffer clearing and the RWcomm
        /// exchange inside SendDT.
        /// </summary>
        private object _lock;

        public ComCheck(TaskMgr task)
        {
            _task = task;
            // The lock belongs to each instance, so separate ComCheck objects do not exclude each
            // other's exchanges.
            _lock = new object();
        }

        /// <summary>
        /// Decides from the Visual Basic Err object whether a communication failure happened, and
        /// returns true if so. Err numbers 8018, 8021 and 5 always count as failures. Err 0 counts
        /// only when the port is flagged open and PCB1Com.PortOpen returns false or throws. Any
        /// other Err number returns false and does nothing. The flag is cleared before the dialog
        /// is shown, so repeated failures beep but show the dialog only once until the port is
        /// reopened.
        /// </summary>
        public bool CommErrorShow()
        {
            bool bRet = false;

            //エラーメッセージ
            if(Microsoft.VisualBasic.Information.Err().Number == 8018 || 
                Microsoft.VisualBasic.Information.Err().Number == 8021 ||
                Microsoft.VisualBasic.Information.Err().Number == 5 )
            {
                // Beeps on every matching error, even when the dialog below is skipped.
                SystemSounds.Beep.Play();
                if(_task.ComPortOpen)
                {
                    // Clearing the flag makes the next SendDT close and reopen the port before it
                    // sends.
                    _task.ComPortOpen = false;
                    string sMsg;
                    string sCap;
                    sMsg = String.Format("{0}\n{1}", BRISAVIA.Properties.Resources.msg005, BRISAVIA.Properties.Resources.msg007);
                    sCap = BRISAVIA.Properties.Resources.msg000;
                    MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // True is returned here whether or not the dialog was shown.
                bRet = true;

            }
            else if(Microsoft.VisualBasic.Information.Err().Number == 0 )
            {
                if(_task.ComPortOpen)
                {
                    try
                    {
                        // With no VB error pending, the port is tested by calling PortOpen. A
                        // false result and an exception are handled the same way as the error
                        // numbers above.
                        if(!_task.PCB1Com.PortOpen())
                        {
                            _task.ComPortOpen = false;
                            string sMsg;
                            string sCap;
                            sMsg = String.Format("{0}\n{1}", BRISAVIA.Properties.Resources.msg005, BRISAVIA.Properties.Resources.msg007);
                            sCap = BRISAVIA.Properties.Resources.msg000;
                            MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            bRet = true;
                        }
                    }
                    catch
                    {
                        _task.ComPortOpen = false;
                        string sMsg;
                        string sCap;
                        sMsg = String.Format("{0}\n{1}", BRISAVIA.Properties.Resources.msg005, BRISAVIA.Properties.Resources.msg007);
                        sCap = BRISAVIA.Properties.Resources.msg000;
                        MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        bRet = true;
                    }
                }
            }
            return bRet;
        }

        /// <summary>
        /// PCBから1項目(Byte)リードする
        /// </summary>
        /// <param name="szAddr">機器番号</param>
        /// <param name="szItem">項目(2文字) (例)"11"</param>
        /// <param name="sRetry">リトライ回数</param>
        /// <returns>リプライデータ</returns>
        public string ReadDT(string szAddr, string szItem, short sRetry = 2)
        {
            // Single-item read: sends ReadCode with the protocol's default count Datanum and no
            // data, and passes the caller's retry count (default 2) through.
            return SendDT(szAddr, _task.OCK.Protcol.SubCode, _task.OCK.Protcol.ReadCode, szItem, string.Empty, sRetry, _task.OCK.Protcol.Datanum);
        }

        /// <summary>
        /// PCBから指定した項目のデータをブロックリード（Byte）する
        /// </summary>
        /// <param name="szAddr">機器番号</param>
        /// <param name="szItem">項目2文字</param>
        /// <param name="szDataNo">データ個数（4文字）</param>
        /// <param name="sRetry">リトライ回数</param>
        /// <returns>リプライデータ</returns>
        public string ReadDT(string szAddr, string szItem, string szDataNo, short sRetry = 2)
        {
            // Block read: like the single read, but sends BlkReadCode with the caller's
            // four-character count, for example "000A" for ten items.
            return SendDT(szAddr, _task.OCK.Protcol.SubCode, _task.OCK.Protcol.BlkReadCode, szItem, string.Empty, sRetry, szDataNo);
        }

        /// <summary>
        /// PCBに1項目（Byte）ライトする
        /// </summary>
        /// <param name="szAddr">機器番号</param>
        /// <param name="szItem">項目2文字()</param>
        /// <param name="szData">ライトするデータ</param>
        /// <param name="sRetry">リトライ回数</param>
        /// <returns>リプライデータ</returns>
        public string WriteDT(string szAddr, string szItem, string szData, short sRetry = 2)
        {
            // Single-item write: sends WriteCode with the default count Datanum and szData exactly
            // as given.
            return SendDT(szAddr, _task.OCK.Protcol.SubCode, _task.OCK.Protcol.WriteCode, szItem, szData, sRetry, _task.OCK.Protcol.Datanum);
        }

        /// <summary>
        /// PCBの一画面分の設定項目を読み込する
        /// </summary>
        /// <param name="szAddr">機器番号</param>
        /// <param name="szItem">項目2文字</param>
        /// <param name="szDataNo">"4"2バイトでブロック読み出し日付用</param>
        /// <param name="szByteNo">2バイトでブロック書き込み日付用</param>
        /// <param name="sRetry">リトライ回数</param>
        /// <returns>リプライデータ</returns>
        public string WriteDT(string szAddr, string szItem, string szData, string szDataNo, string szByteNo,short sRetry = 3)
        {
            // Block write with BlkWriteCode. Unlike the other wrappers it also passes a byte
            // count, and it defaults to three retries. OneItemWrite supplies pairs such as "0003"
            // items and "06" bytes.
            return SendDT(szAddr, _task.OCK.Protcol.SubCode, _task.OCK.Protcol.BlkWriteCode, szItem, szData, sRetry, szDataNo, szByteNo);
        }

        /// <summary>
        /// PCB1にコマンドを送り、リプライを受ける。
        /// </summary>
        /// <param name="szAddr">機器番号</param>
        /// <param name="szSub">サブコード</param>
        /// <param name="szCmd">コマンド</param>
        /// <param name="szItem">項目</param>
        /// <param name="szData">送信データ</param>
        /// <param name="sRtry">送信リトライ回数</param>
        /// <param name="szDtnum">項目数</param>
        /// <param name="szBnum">バイト数</param>
        /// <returns>リプライデータ</returns>
        private string SendDT(string szAddr, string szSub, string szCmd, string szItem, string szData = "", short sRtry = 1, string szDtnum = "", string szBnum = "")
        {
            // The lock is held for the whole exchange, including any reopen of the port, so
            // concurrent callers wait instead of sharing the port buffers.
            lock (_lock)
            {
                string sRet = string.Empty;

                // When the task is not live, nothing is sent and an empty reply comes back.
                // Callers pass that empty string to ComErrMk like any other failed reply.
                if (!_task.Live) return sRet;

                if (!_task.ComPortOpen)
                {
                    // A port flagged closed is closed and then opened again here. If opening
                    // fails, the flag stays false and an empty reply is returned, so each later
                    // call tries the reopen again.
                    _task.PCB1Com.PortClose();
                    if (_task.PCB1Com.PortOpen())
                    {
                        _task.ComPortOpen = true;
                    }
                    else
                    {
                        _task.ComPortOpen = false;
                        return string.Empty;
                    }
                }
                // Both buffers are emptied so that bytes left from an earlier exchange are not
                // taken as this command's reply.
                _task.PCB1Com.RecvBufClear();
                _task.PCB1Com.SendBufClear();
                // EventsCheck is true only when the calling thread is a background thread.
                _task.PCB1Com.EventsCheck = System.Threading.Thread.CurrentThread.IsBackground;
                try
                {
                    sRet = _task.PCB1Com.RWcomm(szAddr, szSub, szCmd, szItem, szData, sRtry, szDtnum, szBnum);
                }
                catch (Exception ee)
                {
                    _ = ee.Message;
                    // An exception from RWcomm becomes an empty reply after CommErrorShow runs, so
                    // it never reaches the callers of SendDT.
                    CommErrorShow();
                    return string.Empty;
                }
                return sRet;
            }
        }

        /// <summary>
        /// Reads nDataNo values starting at item index nCom for equipment nEqNo (one value when
        /// nDataNo is 0) and caches them in DataRD. The item code comes from Com_Kmk. For indexes
        /// in the two banked ranges, its second character is replaced by a bank derived from
        /// nHundredsDigit. The ComErrMk result is returned, and error-level results mark the
        /// equipment with a communication error.
        /// </summary>
        public Ecst OneItemRead(int nEqNo, ushort nCom, int nHundredsDigit, int nDataNo)
        {
            //機器No
            string addrl = _task.GetEqAddr(nEqNo);
            // Addresses and item codes are sent in upper case, to match the upper-case hex used
            // for the counts.
            addrl = addrl.ToUpper();

            //リードデータ
            string data = string.Empty;
            string sitem;
            string sItemTail, sItemHead;
            // For indexes up to 44 and 63 to 78 the item code is rebuilt: its first character,
            // then the hex digit nHundredsDigit + 1, then characters 2 and 3; for example with
            // digit 0 the new second character is "1".
            if (nCom <= 44)
            {
                sItemTail = _task.Com_Kmk[nCom].Substring(2, 2);
                sItemHead = _task.Com_Kmk[nCom].Substring(0, 1);
                // nHundredsDigit must stay between 0 and 14 to give a one-digit bank; 15 formats
                // as "10" and makes a five-character code. The tail is a string, so the x2 format
                // has no effect and its two characters are appended unchanged.
                sitem = sItemHead + string.Format("{0:x1}", nHundredsDigit + 1) + string.Format("{0:x2}", sItemTail);
                sitem = sitem.ToUpper();
            }
            else if (nCom >= 63 && nCom <= 78)
            {
                sItemTail = _task.Com_Kmk[nCom].Substring(2, 2);
                sItemHead = _task.Com_Kmk[nCom].Substring(0, 1);
                sitem = sItemHead + string.Format("{0:x1}", nHundredsDigit + 1) + string.Format("{0:x2}", sItemTail);
                sitem = sitem.ToUpper();
            }
            else
            {
                sitem = _task.Com_Kmk[nCom];
            }
            string sDtnum;
            string dicKey;
            if (nDataNo == 0)
            {
                // A count of 0 is sent as one item, "0001". Other counts are sent in hex, for
                // example 12 becomes "000C".
                sDtnum = string.Format("{0:x4}", nDataNo + 1);
                sDtnum = sDtnum.ToUpper();
            }
            else
            {
                sDtnum = string.Format("{0:x4}", nDataNo);
                sDtnum = sDtnum.ToUpper();
            }
            //リード
            try
            {
                // The read goes through _task.Sendcomm with three retries. If it throws, data
                // stays empty and ComErrMk below judges that empty reply.
                data = _task.Sendcomm.ReadDT(addrl, sitem, sDtnum, 3);
            }
            catch (Exception ee)
            {
                _ = ee.Message;
                CommErrorShow();
            }

            //通信異常判定
            Ecst ReadRet = _task.ComErrMk(nEqNo, data);

            //ディクショナリーに格納
            if (ReadRet == Ecst._OK)
            {
                // Both loops store exactly one value when nDataNo is 0, and nDataNo values
                // otherwise, at keys nCom, nCom + 1 and so on.
                if (nDataNo == 0)
                {
                    for (ushort i = 0; i <= nDataNo; i++)
                    {
                        // GetNData is asked for field i + 1 (1-based) from PCB1Com after the read.
                        // The converted number is cast to short, which keeps only its low 16 bits.
                        short readdata = (short)API.ConvHexToInt(_task.PCB1Com.GetNData(null, i + 1));
                        dicKey = Common.GetDicKey(nEqNo, (ushort)(nCom + i), nHundredsDigit);
                        _task.DataRD[dicKey] = readdata;
                    }
                }
                else
                {
                    for (ushort i = 0; i < nDataNo; i++)
                    {
                        short readdata = (short)API.ConvHexToInt(_task.PCB1Com.GetNData(null, i + 1));
                        dicKey = Common.GetDicKey(nEqNo, (ushort)(nCom + i), nHundredsDigit);
                        _task.DataRD[dicKey] = readdata;
                    }
                }

                if (nCom == 140)
                {
                    // When index 140 is read, the cached value under the bank-0 key is also copied
                    // into this equipment's A1Flag state, which OneItemWrite tests later.
                    _task.A1Flag[nEqNo].IntData = _task.DataRD[Common.GetDicKey(nEqNo, 140, 0)];
                }
            }
            else if (ReadRet >= Ecst._RXERR)
            {
                // Results ordered at or above _RXERR set both flags. Results between _OK and
                // _RXERR leave the flags unchanged.
                _task.ComunicationError[nEqNo] = true;
                _task.ReadError = true;
            }

            return ReadRet;
        }

        /// <summary>
        /// 1項目ライト
        /// </summary>
        /// <param name="nEqNo">機器No</param>
        /// <param name="nCom">読み込むW1("A051",D0xA150",0xA0xx=0x40+xx)</param>
        /// <param name="szData">書き込む値</param>
        /// <returns>エラー種類</returns>
        public Ecst OneItemWrite(int nEqNo, ushort nCom, ushort nHundredsDigit, int nDataNo, string szData, bool bReadChk = true)
        {
            // Writes szData to item nCom. Then, depending on bReadChk and nCom, it reads values
            // back to refresh DataRD and the state flags. A write refused by CheckWriteEnable is
            // skipped and still returns _OK, the same result as a successful write. The return
            // value is only the write's own ComErrMk result; a failed read-back only sets
            // ReadError.
            if (!CheckWriteEnable(nEqNo, nCom, szData))
            {
                return Ecst._OK;
            }
            // Some items get a longer or shorter reply timeout for this write. The finally block
            // restores OCK.Com.TimeOut, so the read-backs below run with the normal timeout.
            if (nCom == 86)
            {
                _task.PCB1Com.TimeOut = 2000;
            }
            if (nCom == 120)
            {
                _task.PCB1Com.TimeOut = 500;
            }
            if (nCom == 87 || nCom == 88 || nCom == 90 || nCom == 95 || nCom == 100 || nCom == 107)
            {
                _task.PCB1Com.TimeOut = 500;
            }

            //機器No
            string addrl = _task.GetEqAddr(nEqNo);
            addrl = addrl.ToUpper();

            //リードデータ
            string data = string.Empty;
            string dicKey = Common.GetDicKey(nEqNo, nCom, nHundredsDigit);

            string sitem;
            string sItemTail, sItemHead;
            // Uses the same item-code banking as OneItemRead, so the read-back below addresses the
            // same item as the write.
            if (nCom <= 44)
            {
                sItemTail = _task.Com_Kmk[nCom].Substring(2, 2);
                sItemHead = _task.Com_Kmk[nCom].Substring(0, 1);
                sitem = sItemHead + string.Format("{0:x1}", nHundredsDigit + 1) + string.Format("{0:x2}", sItemTail);
                sitem = sitem.ToUpper();
            }
            else if (nCom >= 63 && nCom <= 78)
            {
                sItemTail = _task.Com_Kmk[nCom].Substring(2, 2);
                sItemHead = _task.Com_Kmk[nCom].Substring(0, 1);
                sitem = sItemHead + string.Format("{0:x1}", nHundredsDigit + 1) + string.Format("{0:x2}", sItemTail);
                sitem = sitem.ToUpper();
            }
            else
            {
                sitem = _task.Com_Kmk[nCom];
            }
            string sDtnum;
            string sBtnum;
            if (nDataNo == 0)
            {
                sDtnum = string.Format("{0:x4}", nDataNo + 1);
                // The byte count is two bytes per item in two hex digits. nDataNo 0 gives "0001"
                // and "02"; nDataNo 3 gives "0003" and "06". Above 127 items the byte count grows
                // to three digits.
                sBtnum = string.Format("{0:x2}", 2 * (nDataNo + 1));
            }
            else
            {
                sDtnum = string.Format("{0:x4}", nDataNo);
                sDtnum = sDtnum.ToUpper();
                sBtnum = string.Format("{0:x2}", 2 * nDataNo);
                sBtnum = sBtnum.ToUpper();
            }

            //ライト
            try
            {
                // Upper-casing here also changes szData for the "0000" comparison further down.
                szData = szData.ToUpper();
                data = _task.Sendcomm.WriteDT(addrl, sitem, szData, sDtnum, sBtnum, 3);
            }
            catch (Exception ee)
            {
                _ = ee.Message;
                CommErrorShow();
            }
            finally
            {
                // This runs whether or not the write threw, so a special timeout never outlasts
                // this write.
                _task.PCB1Com.TimeOut = _task.OCK.Com.TimeOut;
            }

            //通信異常判定
            Ecst WriteRet = _task.ComErrMk(nEqNo, data);

            // Read-backs happen only after a successful write; a failed write leaves DataRD as it
            // was.
            if (WriteRet == Ecst._OK)
            {
                if (bReadChk)
                {
                    try
                    {
                        // Reads the same items back with two retries, so DataRD holds what the
                        // device now reports rather than the value that was sent.
                        data = _task.Sendcomm.ReadDT(addrl, sitem, sDtnum, 2);
                    }
                    catch (Exception ee)
                    {
                        _ = ee.Message;
                        CommErrorShow();
                        // A failed read leaves no reply, so the write's reply is not taken for it.
                        data = string.Empty;
                    }
                    Ecst ReadRet = _task.ComErrMk(nEqNo, data);
                    if (ReadRet == Ecst._OK)
                    {
                        if (nDataNo == 0)
                        {
                            for (ushort i = 0; i <= nDataNo; i++)
                            {
                                short readdata = (short)API.ConvHexToInt(_task.PCB1Com.GetNData(null, i + 1));
                                dicKey = Common.GetDicKey(nEqNo, (ushort)(nCom + i), nHundredsDigit);
                                _task.DataRD[dicKey] = readdata;
                            }
                        }
                        else
                        {
                            for (ushort i = 0; i < nDataNo; i++)
                            {
                                short readdata = (short)API.ConvHexToInt(_task.PCB1Com.GetNData(null, i + 1));
                                dicKey = Common.GetDicKey(nEqNo, (ushort)(nCom + i), nHundredsDigit);
                                _task.DataRD[dicKey] = readdata;
                            }
                        }
                        //--------------------------
                        if (nCom == 119 && _task.A1Flag[nEqNo].BitONCheck(TaskMgr.A1_ZERO_RATION))
                        {
                            // For index 119 with the A1_ZERO_RATION bit set, _PTNChangeDIFlag is
                            // raised when the cached value at index 105 or 106 (bank 0) equals 1.
                            // Those values come from earlier reads, not from this exchange.
                            if (_task.DataRD[Common.GetDicKey(nEqNo, 105, 0)] == 1 || _task.DataRD[Common.GetDicKey(nEqNo, 106, 0)] == 1)
                            {
                                _task._PTNChangeDIFlag[nEqNo] = true;
                            }
                        }
                        //--------------------------
                        if (nCom == 45)
                        {
                            // After a write to index 45, index 136 is also read and copied into
                            // Mon3_StateFlag, which CheckWriteEnable tests before the next write
                            // to 45. The read reuses the write's count sDtnum, but only the first
                            // value is stored.
                            sitem = _task.Com_Kmk[136];
                            try
                            {
                                data = _task.Sendcomm.ReadDT(addrl, sitem, sDtnum, 2);
                            }
                            catch
                            {
                                data = string.Empty;
                            }
                            ReadRet = _task.ComErrMk(nEqNo, data);
                            if (ReadRet == Ecst._OK)
                            {
                                short readdata = (short)API.ConvHexToInt(_task.PCB1Com.GetNData(null, 1));
                                dicKey = Common.GetDicKey(nEqNo, 136, nHundredsDigit);
                                _task.DataRD[dicKey] = readdata;
                                _task.Mon3_StateFlag[nEqNo].IntData = _task.DataRD[dicKey];
                            }
                        }
                        //--------------------------
                        if (_task.GetEListType(nCom) != EListType._OneKmk)
                        {
                            // An item that belongs to a list type other than _OneKmk starts a
                            // threaded re-read of the list that GetItemList returns for that type.
                            _task.ThreadReadStart(nEqNo, _task.GetItemList(_task.GetEListType(nCom), 0), true);
                        }
                    }
                    else if (ReadRet >= Ecst._RXERR)
                    {
                        // A failed read-back sets ReadError only; ComunicationError depends on the
                        // write result below.
                        _task.ReadError = true;
                    }
                }
                else
                {
                    // Without a read-back check, only indexes 120, 121 and 122 trigger follow-up
                    // reads. These read indexes 130 and 136 and cache them under bank
                    // nHundredsDigit.
                    if (nCom == 120)//615
                    {
                        // Writing "0000" to index 120 refreshes only index 136. Any other value
                        // refreshes index 130 and then, only if that read succeeded, index 136.
                        if (szData == "0000")
                        {
                            sitem = _task.Com_Kmk[136];
                            try
                            {
                                data = _task.Sendcomm.ReadDT(addrl, sitem, sDtnum, 2);
                            }
                            catch
                            {
                                data = string.Empty;
                            }
                            Ecst ReadRet = _task.ComErrMk(nEqNo, data);
                            if (ReadRet == Ecst._OK)
                            {
                                short readdata = (short)API.ConvHexToInt(_task.PCB1Com.GetNData(null, 1));
                                dicKey = Common.GetDicKey(nEqNo, 136, nHundredsDigit);
                                _task.DataRD[dicKey] = readdata;
                                _task.Mon3_StateFlag[nEqNo].IntData = _task.DataRD[dicKey];
                            }
                        }
                        else
                        {
                            sitem = _task.Com_Kmk[130];
                            try
                            {
                                data = _task.Sendcomm.ReadDT(addrl, sitem, sDtnum, 2);
                            }
                            catch
                            {
                                data = string.Empty;
                            }
                            Ecst ReadRet = _task.ComErrMk(nEqNo, data);
                            if (ReadRet == Ecst._OK)
                            {
                                short readdata = (short)API.ConvHexToInt(_task.PCB1Com.GetNData(null, 1));
                                dicKey = Common.GetDicKey(nEqNo, 130, nHundredsDigit);
                                _task.DataRD[dicKey] = readdata;

                                sitem = _task.Com_Kmk[136];
                                try
                                {
                                    data = _task.Sendcomm.ReadDT(addrl, sitem, sDtnum, 2);
                                }
                                catch
                                {
                                    data = string.Empty;
                                }
                                ReadRet = _task.ComErrMk(nEqNo, data);
                                if (ReadRet == Ecst._OK)
                                {
                                    readdata = (short)API.ConvHexToInt(_task.PCB1Com.GetNData(null, 1));
                                    dicKey = Common.GetDicKey(nEqNo, 136, nHundredsDigit);
                                    _task.DataRD[dicKey] = readdata;
                                    _task.Mon3_StateFlag[nEqNo].IntData = _task.DataRD[dicKey];
                                }
                            }
                        }
                    }
                    else if (nCom == 122)//620
                    {
                        // Index 122 refreshes only index 130 and leaves Mon3_StateFlag untouched.
                        sitem = _task.Com_Kmk[130];
                        try
                        {
                            data = _task.Sendcomm.ReadDT(addrl, sitem, sDtnum, 2);
                        }
                        catch
                        {
                            data = string.Empty;
                        }
                        Ecst ReadRet = _task.ComErrMk(nEqNo, data);
                        if (ReadRet == Ecst._OK)
                        {
                            short readdata = (short)API.ConvHexToInt(_task.PCB1Com.GetNData(null, 1));
                            dicKey = Common.GetDicKey(nEqNo, 130, nHundredsDigit);
                            _task.DataRD[dicKey] = readdata;
                        }
                    }
                    else if (nCom == 121)//621
                    {
                        // Index 121 refreshes index 136 and Mon3_StateFlag.
                        sitem = _task.Com_Kmk[136];
                        try
                        {
                            data = _task.Sendcomm.ReadDT(addrl, sitem, sDtnum, 2);
                        }
                        catch
                        {
                            data = string.Empty;
                        }
                        Ecst ReadRet = _task.ComErrMk(nEqNo, data);
                        if (ReadRet == Ecst._OK)
                        {
                            short readdata = (short)API.ConvHexToInt(_task.PCB1Com.GetNData(null, 1));
                            dicKey = Common.GetDicKey(nEqNo, 136, nHundredsDigit);
                            _task.DataRD[dicKey] = readdata;
                            _task.Mon3_StateFlag[nEqNo].IntData = _task.DataRD[dicKey];
                        }
                    }
                }
            }

            // After a write to index 122, the main and sub displays are re-enabled whatever the
            // result, and the error flags below are not set for it.
            if(nCom == 122)
            {
                _task.MainDispEnable = true;
                _task.SubDispEnable = true;
            }
            else if (WriteRet >= Ecst._RXERR && WriteRet != Ecst._KeyStat)
            {
                // Error-level write results set ComunicationError and WriteError, except _KeyStat,
                // which is returned to the caller without setting these flags.
                _task.ComunicationError[nEqNo] = true;
                _task.WriteError = true;
            }

            return WriteRet;
        }


        //ライト禁止条件
        private bool CheckWriteEnable(int nEqNo, ushort nCom, string szData)
        {
            // Only indexes 45 and 119 can be refused; any other index is always writable.
            switch(nCom)
            {
                case 45://放炎ハソ
                    //PCBステータスMon3_StateFlag
                    //停止中は放炎パッチは禁止
                    if (_task.Mon3_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_RUNSTOP_ATSTEP))
                    {
                        // Example: with the ATSTEP bit and the DH bit both set, "0001" is refused
                        // because it asks for the state already present, while "0000" is allowed.
                        // With ATSTEP clear, any value is refused.
                        bool bHansen = (szData == "0001");
                        if (bHansen == (_task.Mon3_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_RUNSTOP_DH)))
                        {
                            //放炎中または停止中に同じ条件で放炎のセットはしない
                            return false;
                        }
                    }
                    else
                    {
                        //警報中のみしか放炎はセットできない。
                        return false;
                    }
                    break;
                case 119:
                    //停止中はパリティは禁止
                    if(_task.Mon3_StateFlag[nEqNo].BitONCheck(TaskMgr.MON_RUNSTOP_ATSTEP))
                    {
                        // Index 119 is refused when the ATSTEP bit is set, the reverse of the rule
                        // for index 45.
                        return false;
                    }
                    break;
            }

            return true;
        }

        /// <summary>
        /// Checks which equipment answers a single read of index 125. The default 999 means every
        /// equipment from 1 to OCK.ConnectCnt; any other value checks only that one. DataEmpty and
        /// DataConnect are updated for each equipment checked, and true is returned if at least one
        /// answered with _OK.
        /// </summary>
        internal bool ConnectChk(int nEqNo = 999)
        {

            bool rt = false;
            ushort nCom;
            string addr;
            string sitem;
            string rdata;
            string dicKey;
            Ecst ret;
            try
            {
                // The value read is cached under bank 0, so a connection check also refreshes
                // DataRD.
                nCom = 125;
                sitem = _task.Com_Kmk[nCom];

                //選択された機器No
                if (nEqNo != 999)
                {
                    addr = _task.GetEqAddr(nEqNo);
                    addr = addr.ToUpper();
                    dicKey = Common.GetDicKey(nEqNo, nCom,0);
                    try
                    {
                        // Single read with three retries. An exception ends the check, and false
                        // is returned.
                        rdata = _task.Sendcomm.ReadDT(addr, sitem, 3);
                    }
                    catch (Exception ee)
                    {
                        _ = ee.Message;
                        CommErrorShow();
                        return rt;
                    }
                    ret = _task.ComErrMk(nEqNo, rdata);
                    if (ret == Ecst._OK)
                    {
                        rt = true;
                        _task.DataRD[dicKey] = (short)API.ConvHexToInt(_task.PCB1Com.GetNData(null, 1));
                        _task.DataEmpty[dicKey] = false;
                        _task.DataConnect[nEqNo] = true;
                    }
                    else
                    {
                        _task.DataEmpty[dicKey] = true;
                        _task.DataConnect[nEqNo] = false;
                    }
                }
                //全機器
                else
                {
                    // RunItemArr is rebuilt from scratch, so after the loop it lists the equipment
                    // numbers that answered in this pass.
                    _task.RunItemArr.Clear();
                    for (int i = 0; i < _task.OCK.ConnectCnt; i++)
                    {
                        var eqNo = i + 1;
                        // ForceEnd stops the scan early. Equipment not yet reached keeps its
                        // earlier DataConnect and DataEmpty values.
                        if (_task.ForceEnd) break;
                        addr = _task.GetEqAddr(eqNo);
                        addr = addr.ToUpper();
                        dicKey = Common.GetDicKey(eqNo, nCom,0);
                        try
                        {
                            rdata = _task.Sendcomm.ReadDT(addr, sitem, 3);
                        }
                        catch (Exception ee)
                        {
                            _ = ee.Message;
                            CommErrorShow();
                            // An exception ends the whole scan, and the result reflects only the
                            // equipment checked so far. For example, it is true if equipment 1
                            // answered and equipment 2 threw.
                            return rt;
                        }
                        ret = _task.ComErrMk(eqNo, rdata);
                        if (ret == Ecst._OK)
                        {
                            rt = true;
                            _task.DataRD[dicKey] = (short)API.ConvHexToInt(_task.PCB1Com.GetNData(null, 1));
                            _task.DataEmpty[dicKey] = false;
                            _task.DataConnect[eqNo] = true;
                            _task.RunItemArr.Add((short)eqNo);
                        }
                        else
                        {
                            _task.DataEmpty[dicKey] = true;
                            _task.DataConnect[eqNo] = false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any other exception is shown in a dialog titled with this method's name instead
                // of propagating, and the current result is returned.
                var szErr = e.Message;
                MessageBox.Show(szErr, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

            return rt;
        }
    }
}
