/*
 * Saves the current per-unit register values and empty flags to a .dat text file and loads them
 * back into the shared TaskMgr. The constructor stores the TaskMgr and the all-units flag. The
 * Load event, and any later LoadProc call, set up the view either for every running unit or for
 * one unit picked from a drop-down. The Save and Load buttons open file dialogs and pass the
 * chosen path to DatFileSaveProc or DatFileLoadProc. Both walk the online read item list per unit
 * and build keys the same way, so a file loads only if it covers every key the current item list
 * expects. Closing only hides the form unless EndFlag was set true first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BRISAVIA
{
    public partial class formSubDisp_LoadSave : Form
    {
        //メンバ変数

        private TaskMgr _task;
        /// <summary>
        /// True selects all-units mode: there is no unit drop-down, and save and load cover every
        /// entry of RunItemArr instead of the selected unit. It is fixed at construction.
        /// </summary>
        private bool _bAll;
        /// <summary>
        /// While this is false, closing the window only hides it, so the same instance can be shown
        /// again.
        /// </summary>
        private bool _bEndFlag;

        /// <summary>
        /// Write-only. The owner sets it true before closing so that FormClosing lets the form
        /// actually close.
        /// </summary>
        public bool EndFlag { set { _bEndFlag = value; } }

        /// <summary>
        /// Replaces the designer texts with the resource strings. It is called after
        /// InitializeComponent so these texts override what ApplyResources set.
        /// </summary>
        private void InitLang_formSubDisp_LoadSave()
        {
            Text = BRISAVIA.Properties.Resources.SubDisp_LoadSave_000_formSubDisp_LoadSave;
            btnEnd.Text = BRISAVIA.Properties.Resources.SubDisp_LoadSave_001_btnEnd;
            btnLoad.Text = BRISAVIA.Properties.Resources.SubDisp_LoadSave_002_btnLoad;
            btnSave.Text = BRISAVIA.Properties.Resources.SubDisp_LoadSave_003_btnSave;
            lbl1fileName.Text = BRISAVIA.Properties.Resources.SubDisp_LoadSave_004_lbl1fileName;
            lbl95unit.Text = BRISAVIA.Properties.Resources.SubDisp_LoadSave_005_lbl95unit;
        }

        //コンストラクタ
        public formSubDisp_LoadSave(TaskMgr task, bool bAll)
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the controls whose texts it sets are
            // created there.
            InitLang_formSubDisp_LoadSave();
            _task = task;
            _bAll = bAll;
        }

        //イベントハンドラ
        private void formSubDisp_LoadSave_Load(object sender, EventArgs e)
        {

            this.Icon = BRISAVIA.Properties.Resources.icon_main_png;
            // Load fires only before the form is first displayed, and closing only hides the form,
            // so any later refresh needs an explicit LoadProc call.
            this.LoadProc();
        }

        //ローダー
        public void LoadProc()
        {
            // In all-units mode the unit label is moved into the combo's place, and the method
            // returns before touching the combo or RunItemArr.
            if (_bAll)
            {
                lbl95unit.Visible = true;
                lbl95unit.Location = TRS_cmbName.Location;
                lbl1fileName.Visible = false;
                TRS_cmbName.Visible = false;
                Text = BRISAVIA.Properties.Resources.msg023;
                return;
            }
            lbl95unit.Visible = false;

            // Cleared first so that repeated calls do not append duplicate names.
            TRS_cmbName.Items.Clear();

            // Refreshes RunItemArr before its entries are used below as unit numbers.
            _task.RunItemArr_update();

            //単位装置名の登録

            for (int i = 0; i < _task.RunItemArr.Count; i++)
            {
                // RunItemArr holds 1-based unit numbers, so unit 3 is shown as EqNames[2]. Combo
                // index i therefore lines up with RunItemArr[i].
                TRS_cmbName.Items.Add(_task.EqNames[_task.RunItemArr[i] - 1]);
            }


            // Defaults to the first entry when no combo name matches the unit given by
            // OCK.SubSelectEqNo, which is also 1-based.
            int iIdx = 0;
            for (int i = 0; i < TRS_cmbName.Items.Count; i++)
            {
                // Matching is by name, so if two units share a name, the first occurrence is
                // selected.
                if (TRS_cmbName.Items[i].ToString() == _task.EqNames[_task.OCK.SubSelectEqNo - 1])
                {
                    iIdx = i;
                    break;
                }

            }
            TRS_cmbName.SelectedIndex = iIdx;

            Text = BRISAVIA.Properties.Resources.msg022;

        }

        /// <summary>
        /// Cancelling the close and hiding the form keeps the instance and its controls alive for
        /// reuse until EndFlag is set.
        /// </summary>
        private void formSubDisp_LoadSave_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (_bEndFlag) return;
            e.Cancel = true;
            Hide();
        }

        //Endボタン
        private void btnEnd_Click(object sender, EventArgs e)
        {
            // Hides rather than closes, the same as the window's close box does while EndFlag is
            // false.
            Hide();
        }

        //Loadボタン
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // The dialog starts in the task's data directory and lists only .dat files.
            // RestoreDirectory puts the process's current directory back after the dialog closes.
            System.Windows.Forms.OpenFileDialog ofd = new OpenFileDialog();

            ofd.InitialDirectory = _task.SetDataDir;

            ofd.Filter = "*.dat(Data file)|*.dat";

            ofd.DefaultExt = "dat";

            ofd.RestoreDirectory = true;

            System.Windows.Forms.DialogResult res = ofd.ShowDialog();
            // Cancelling or closing the dialog leaves the task data unchanged.
            if (res != DialogResult.OK)
            {
                return;
            }

            DatFileLoadProc(ofd.FileName);
        }

        //Saveボタン
        private void btnSave_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog sfd = new SaveFileDialog();

            sfd.InitialDirectory = _task.SetDataDir;

            sfd.Filter = "*.dat(Data file)|*.dat";

            sfd.DefaultExt = "dat";

            // Proposes a name from the current local time without zero padding, so a save at
            // 9:05:07 ends in _9_5_7.dat. The user may change it.
            sfd.FileName = string.Format("{0}_{1}_{2}_{3}_{4}_{5}.dat", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day
                                                                    , DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            sfd.RestoreDirectory = true;

            System.Windows.Forms.DialogResult res = sfd.ShowDialog();
            if (res != DialogResult.OK)
            {
                return;
            }


            DatFileSaveProc(sfd.FileName);
        }

        /// <summary>
        /// Writes the monitor version as the first line and the unit number list as the second.
        /// Then comes one "R,key,value" line per register from DataRD, followed by one "E,key,flag"
        /// line per register from DataEmpty. Every unit's R lines come before any E line. Lines are
        /// collected in listText and written in a single call at the end, so no file is written if
        /// building a line throws first.
        /// </summary>
        private void DatFileSaveProc(string szFileName)
        {
            try
            {
                //無名ユニットリスト
                List<int> listEqNo = new List<int>();
                //出力値集
                List<string> listText = new List<string>();
                //一行テキスト
                System.Text.StringBuilder strLi = new System.Text.StringBuilder();

                strLi.Clear();
                strLi.Append(_task.MonitorVer);

                listText.Add(strLi.ToString());

                //出力データ
                strLi.Clear();
                listEqNo.Clear();

                // All-units mode writes every RunItemArr entry with a trailing comma, so units 1
                // and 4 give "1,4,". The loader drops the empty last token.
                if (_bAll)
                {
                    foreach (short it in _task.RunItemArr.ToList())
                    {
                        listEqNo.Add(it);
                        strLi.Append(string.Format("{0},", it));
                    }

                }
                else
                {
                    // Array.IndexOf gives the 0-based position of the name, so adding 1 gives the
                    // unit number. A name not found in EqNames gives -1 + 1 = 0.
                    int iEqNo = 1 + Array.IndexOf(_task.EqNames, TRS_cmbName.Text);
                    listEqNo.Add(iEqNo);
                    strLi.Append(string.Format("{0}", iEqNo));
                }

                listText.Add(strLi.ToString());

                //出力項目名リスト
                List<ComRWInf> RD_List = _task.GetItemList(EListType._OnlineRD, 0);

                foreach (int iEqNo in listEqNo.ToList())
                {

                    foreach (ComRWInf inf in RD_List.ToList())
                    {
                        // A DataNo of 0 still covers one register, because the <= bound runs ij =
                        // 0 once. A DataNo of n covers n registers from nCom; for example, nCom
                        // 100 with DataNo 3 gives addresses 100, 101 and 102.
                        if (inf.DataNo == 0)
                        {
                            for (UInt16 ij = 0; ij <= inf.DataNo; ij++)
                            {
                                UInt16 wAds = (UInt16)(inf.nCom + ij);
                                // The key combines unit, address and hundredsDigit. The loader
                                // rebuilds the same keys with the same call, so both sides must
                                // pass the same arguments.
                                string strKey = Common.GetDicKey(iEqNo, wAds, inf.hundredsDigit);
                                strLi.Clear();
                                strLi.Append(string.Format("R,{0},{1}", strKey, _task.DataRD[strKey]));
                                listText.Add(strLi.ToString());
                            }
                        }
                        else
                        {

                            for (UInt16 ij = 0; ij < inf.DataNo; ij++)
                            {
                                UInt16 wAds = (UInt16)(inf.nCom + ij);
                                string strKey = Common.GetDicKey(iEqNo, wAds, inf.hundredsDigit);
                                strLi.Clear();
                                strLi.Append(string.Format("R,{0},{1}", strKey, _task.DataRD[strKey]));
                                listText.Add(strLi.ToString());
                            }
                        }
                    }
                }

                // A second pass over the same units and items, so the E block lists keys in the
                // same order as the R block.
                foreach (int iEqNo in listEqNo.ToList())
                {

                    foreach (ComRWInf inf in RD_List.ToList())
                    {
                        if (inf.DataNo == 0)
                        {
                            for (UInt16 ij = 0; ij <= inf.DataNo; ij++)
                            {
                                UInt16 wAds = (UInt16)(inf.nCom + ij);
                                string strKey = Common.GetDicKey(iEqNo, wAds, inf.hundredsDigit);
                                strLi.Clear();
                                strLi.Append(string.Format("E,{0},{1}", strKey, _task.DataEmpty[strKey]));
                                listText.Add(strLi.ToString());
                            }
                        }
                        else
                        {

                            for (UInt16 ij = 0; ij < inf.DataNo; ij++)
                            {
                                UInt16 wAds = (UInt16)(inf.nCom + ij);
                                string strKey = Common.GetDicKey(iEqNo, wAds, inf.hundredsDigit);
                                strLi.Clear();
                                strLi.Append(string.Format("E,{0},{1}", strKey, _task.DataEmpty[strKey]));
                                listText.Add(strLi.ToString());
                            }
                        }
                    }

                }

                // Encoding.UTF8 writes a byte order mark, which File.ReadAllLines in the loader
                // recognises.
                System.IO.File.WriteAllLines(szFileName, listText.ToArray(), System.Text.Encoding.UTF8);
                // The saved file is marked read-only, so choosing that same file in a later save
                // makes WriteAllLines throw, which leads to the error message below.
                System.IO.File.SetAttributes(szFileName, System.IO.FileAttributes.ReadOnly);
            }
            catch (Exception e)
            {
                string strInf = e.Message;
                // Any failure shows only the generic save error msg055; the exception text is not
                // displayed.
                System.Windows.Forms.MessageBox.Show(BRISAVIA.Properties.Resources.msg055, BRISAVIA.Properties.Resources.msg000,
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Parses every R and E line into two local dictionaries first. It then copies into
        /// DataRead and DataEmpty only the keys that the current item list expects for the target
        /// units. The target units come from RunItemArr or from the combo selection, not from the
        /// unit line in the file.
        /// </summary>
        private void DatFileLoadProc(string szFileName)
        {
            try
            {
                int iLineNo = 0;

                List<ComRWInf> RD_List = _task.GetItemList(EListType._OnlineRD, 0);

                // A file with fewer than two lines makes the Lines[1] access below throw, which is
                // reported as a load error.
                string[] Lines = System.IO.File.ReadAllLines(szFileName);

                // Skips the version line. Its text is applied to MonitorVer only at the end, after
                // every key has been copied.
                iLineNo++;

                //No
                string[] strArrayTokens = Lines[iLineNo].Split(',');

                iLineNo++;

                List<int> listEqNo = new List<int>();

                int nEqNo;
                // Empty tokens, such as the one after the trailing comma, and non-numeric tokens
                // are dropped.
                for (int i = 0; i < strArrayTokens.Length; i++)
                {
                    if (!string.IsNullOrEmpty(strArrayTokens[i]))
                        if (int.TryParse(strArrayTokens[i], out nEqNo))
                        {
                            listEqNo.Add(nEqNo);
                        }
                }

                Dictionary<string, Int16> dic_Read = new Dictionary<string, Int16>();
                Dictionary<string, bool> dic_Empty = new Dictionary<string, bool>();

                dic_Read.Clear();
                dic_Empty.Clear();



                //R or E,ユニットNo,値
                for (int i = iLineNo; i < Lines.Length; i++)
                {
                    strArrayTokens = Lines[i].Split(',');

                    // Lines whose first field is neither R nor E, including blank lines, are
                    // ignored. An R or E line with fewer than three fields throws on the index and
                    // aborts the load.
                    switch (strArrayTokens[0])
                    {
                        case "R":
                            Int16 sParam;

                            // An unparsable value loads as 0 instead of failing the load; for
                            // example, "R,key,abc" stores 0.
                            if (!Int16.TryParse(strArrayTokens[2], out sParam)) sParam = 0;

                            // Add throws on a repeated key, so a file containing the same R key
                            // twice fails as a whole.
                            dic_Read.Add(strArrayTokens[1], sParam);
                            break;

                        case "E":

                            bool bParam;
                            // bool.TryParse accepts True or False in any letter case, which is the
                            // form string.Format gives a bool. Any other text becomes false.
                            if (!bool.TryParse(strArrayTokens[2], out bParam)) bParam = false;

                            // As with the R lines, a repeated E key makes Add throw and aborts the
                            // load.
                            dic_Empty.Add(strArrayTokens[1], bParam);
                            break;
                    }

                }

                if (_bAll)
                {
                    // Checks the units that are running now, not those listed in the file. A file
                    // saved with a different unit set fails as soon as a running unit's keys are
                    // absent.
                    foreach (Int16 iEqNo in _task.RunItemArr.ToList())
                    {

                        foreach (ComRWInf inf in RD_List.ToList())
                        {
                            if (inf.DataNo == 0)
                            {
                                for (UInt16 ij = 0; ij <= inf.DataNo; ij++)
                                {
                                    UInt16 wAds = (UInt16)(inf.nCom + ij);
                                    string strKey = Common.GetDicKey(iEqNo, wAds, inf.hundredsDigit);

                                    // Each expected key needs both an R and an E entry. Extra keys
                                    // in the file are ignored.
                                    if ((!dic_Read.ContainsKey(strKey)) || (!(dic_Empty.ContainsKey(strKey))))
                                    {
                                        System.Windows.Forms.MessageBox.Show(BRISAVIA.Properties.Resources.msg056, BRISAVIA.Properties.Resources.msg000,
                                                                             System.Windows.Forms.MessageBoxButtons.OK,
                                                                             System.Windows.Forms.MessageBoxIcon.Error);
                                        // Keys copied before this point stay in DataRead and
                                        // DataEmpty, and units already finished keep their
                                        // _ReadFile status.
                                        return;
                                    }

                                    _task.DataRead[strKey] = dic_Read[strKey];
                                    _task.DataEmpty[strKey] = dic_Empty[strKey];

                                }
                            }
                            else
                            {

                                for (UInt16 ij = 0; ij < inf.DataNo; ij++)
                                {
                                    UInt16 wAds = (UInt16)(inf.nCom + ij);
                                    string strKey = Common.GetDicKey(iEqNo, wAds, inf.hundredsDigit);


                                    if ((!dic_Read.ContainsKey(strKey)) || (!(dic_Empty.ContainsKey(strKey))))
                                    {
                                        System.Windows.Forms.MessageBox.Show(BRISAVIA.Properties.Resources.msg056, BRISAVIA.Properties.Resources.msg000,
                                                                             System.Windows.Forms.MessageBoxButtons.OK,
                                                                             System.Windows.Forms.MessageBoxIcon.Error);
                                        return;
                                    }


                                    _task.DataRead[strKey] = dic_Read[strKey];
                                    _task.DataEmpty[strKey] = dic_Empty[strKey];
                                }
                            }
                        }

                        // Set for a unit only after all of that unit's keys have been copied.
                        _task.RDFStat[iEqNo] = ERDFs._ReadFile;

                    }
                }
                else
                {
                    // The same 1-based lookup as in the save path: the position of the combo text
                    // in EqNames, plus one.
                    int iEqNo = 1 + Array.IndexOf(_task.EqNames, TRS_cmbName.Text);

                    foreach (ComRWInf inf in RD_List.ToList())
                    {
                        if (inf.DataNo == 0)
                        {
                            for (UInt16 ij = 0; ij <= inf.DataNo; ij++)
                            {
                                UInt16 wAds = (UInt16)(inf.nCom + ij);
                                string strKey = Common.GetDicKey(iEqNo, wAds, inf.hundredsDigit);


                                // A missing key here means the file does not hold this unit's
                                // data. The msg115 text is formatted with the unit name.
                                if ((!dic_Read.ContainsKey(strKey)) || (!(dic_Empty.ContainsKey(strKey))))
                                {
                                    //異なるファイルを選択してしまった場合
                                    string msg = string.Format(BRISAVIA.Properties.Resources.msg115, TRS_cmbName.Text);

                                    System.Windows.Forms.MessageBox.Show(msg, BRISAVIA.Properties.Resources.msg000,
                                                                         System.Windows.Forms.MessageBoxButtons.OK,
                                                                         System.Windows.Forms.MessageBoxIcon.Error);
                                    return;
                                }

                                _task.DataRead[strKey] = dic_Read[strKey];
                                _task.DataEmpty[strKey] = dic_Empty[strKey];
                            }
                        }
                        else
                        {

                            for (UInt16 ij = 0; ij < inf.DataNo; ij++)
                            {
                                UInt16 wAds = (UInt16)(inf.nCom + ij);
                                string strKey = Common.GetDicKey(iEqNo, wAds, inf.hundredsDigit);

                                if ((!dic_Read.ContainsKey(strKey)) || (!(dic_Empty.ContainsKey(strKey))))
                                {
                                    //異なるファイルを選択してしまった場合
                                    string msg = string.Format(BRISAVIA.Properties.Resources.msg115, TRS_cmbName.Text);

                                    System.Windows.Forms.MessageBox.Show(msg, BRISAVIA.Properties.Resources.msg000,
                                                                         System.Windows.Forms.MessageBoxButtons.OK,
                                                                         System.Windows.Forms.MessageBoxIcon.Error);
                                    return;
                                }


                                _task.DataRead[strKey] = dic_Read[strKey];
                                _task.DataEmpty[strKey] = dic_Empty[strKey];
                            }
                        }
                    }

                    // Only the selected unit is marked; other units keep their current status.
                    _task.RDFStat[iEqNo] = ERDFs._ReadFile;

                }

                //監視バージョン
                _task.MonitorVer = Lines[0];

                // The version line and the refresh are taken only when every expected entry was
                // copied. Any early return skips them.
                _task.SubDispUpdateReq = true;
            }
            catch (Exception e)
            {
                string strInf = e.Message;
                System.Windows.Forms.MessageBox.Show(BRISAVIA.Properties.Resources.msg056, BRISAVIA.Properties.Resources.msg000,
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads a file line by line while allowing other processes to read it. Opening fails if
        /// another handle already has the file open for writing.
        /// </summary>
        private string[] FileReadAllLines(string szPath)
        {
            List<string> lines = new List<string>();

            using (var fs = System.IO.File.Open(szPath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            using (var sr = new System.IO.StreamReader(fs))
            {
                // Peek returns -1 at the end of the stream, which ends the loop.
                while (sr.Peek() >= 0)//EOFになるまで繰り返す
                {
                    lines.Add(sr.ReadLine());
                }
            }

            return lines.ToArray();
        }
    }
}
