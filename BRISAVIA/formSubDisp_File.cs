/*
 * Copies read data between connected channels into a shared copy buffer, either all read items of
 * one channel or one pattern's block of signal addresses. The form holds the TaskMgr passed to its
 * constructor; Load fills the channel combo boxes from its equipment names, and the two tab
 * buttons switch between the channel group and the pattern group. Each OK handler reads values
 * from _task.DataRD and writes them into _task.DataCopy under keys built by Common.GetDicKey. It
 * then records the source name and copy status for the target channel and sets SubDispUpdateReq.
 * The combo box handlers keep each OK button enabled only when source and target differ.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRISAVIA
{
    public partial class formSubDisp_File : Form
    {
        /// <summary>
        /// Shared task state that every handler reads and writes; it is set in the constructor, and
        /// Load already needs it, so it must be non-null before the form is shown.
        /// </summary>
        private TaskMgr _task;

        // ********************************************************
        // Constructor/Destructor
        // ********************************************************
        public formSubDisp_File(TaskMgr task)
        {
            // The designer must create the controls first, because the language setup writes their
            // Text and replaces combo box items.
            InitializeComponent();
            InitLang_formSubDisp_File();
 
            _task = task;
        }

        // 表示言語設定
        private void InitLang_formSubDisp_File()
        {
            // Replaces every designer caption with a localized string from the project resources,
            // so text set in the designer resources is overwritten here.
            this.Text = BRISAVIA.Properties.Resources.SubDisp_File_000_formSubDisp_File;
            btnCancelCh.Text = BRISAVIA.Properties.Resources.SubDisp_File_001_btnCancelCh;
            btnCancelPt.Text = BRISAVIA.Properties.Resources.SubDisp_File_002_btnCancelPt;
            btnChannel.Text = BRISAVIA.Properties.Resources.SubDisp_File_003_btnChannel;
            btnOKCh.Text = BRISAVIA.Properties.Resources.SubDisp_File_004_btnOKCh;
            btnOKPt.Text = BRISAVIA.Properties.Resources.SubDisp_File_005_btnOKPt;
            btnPattern.Text = BRISAVIA.Properties.Resources.SubDisp_File_006_btnPattern;
            grbChannel.Text = BRISAVIA.Properties.Resources.SubDisp_File_007_grbChannel;
            grbPattern.Text = BRISAVIA.Properties.Resources.SubDisp_File_008_grbPattern;
            Label10.Text = BRISAVIA.Properties.Resources.SubDisp_File_009_Label10;
            Label11.Text = BRISAVIA.Properties.Resources.SubDisp_File_010_Label11;
            Label2.Text = BRISAVIA.Properties.Resources.SubDisp_File_011_Label2;
            Label3.Text = BRISAVIA.Properties.Resources.SubDisp_File_012_Label3;
            Label4.Text = BRISAVIA.Properties.Resources.SubDisp_File_013_Label4;
            Label5.Text = BRISAVIA.Properties.Resources.SubDisp_File_014_Label5;
            Label6.Text = BRISAVIA.Properties.Resources.SubDisp_File_015_Label6;
            Label7.Text = BRISAVIA.Properties.Resources.SubDisp_File_016_Label7;
            Label8.Text = BRISAVIA.Properties.Resources.SubDisp_File_017_Label8;
            Label9.Text = BRISAVIA.Properties.Resources.SubDisp_File_018_Label9;

            // Swaps the designer's 16 resource items for 10 localized pattern names; the pattern's
            // SelectedIndex (0 to 9) is later passed as the pattern number.
            P_cmbPtCopy.Items.Clear();
            P_cmbPtCopy.Items.AddRange(new object[] {
                BRISAVIA.Properties.Resources.SubDisp_File_019_P_cmbPtCopy_Items,
                BRISAVIA.Properties.Resources.SubDisp_File_020_P_cmbPtCopy_Items1,
                BRISAVIA.Properties.Resources.SubDisp_File_021_P_cmbPtCopy_Items2,
                BRISAVIA.Properties.Resources.SubDisp_File_022_P_cmbPtCopy_Items3,
                BRISAVIA.Properties.Resources.SubDisp_File_023_P_cmbPtCopy_Items4,
                BRISAVIA.Properties.Resources.SubDisp_File_024_P_cmbPtCopy_Items5,
                BRISAVIA.Properties.Resources.SubDisp_File_025_P_cmbPtCopy_Items6,
                BRISAVIA.Properties.Resources.SubDisp_File_026_P_cmbPtCopy_Items7,
                BRISAVIA.Properties.Resources.SubDisp_File_027_P_cmbPtCopy_Items8,
                BRISAVIA.Properties.Resources.SubDisp_File_028_P_cmbPtCopy_Items9 });

            // The target pattern list reuses the source list's strings, so both lists match item
            // for item, and equal Text means the same pattern.
            P_cmbPtEnd.Items.Clear();
            P_cmbPtEnd.Items.AddRange(new object[] {
                BRISAVIA.Properties.Resources.SubDisp_File_019_P_cmbPtCopy_Items,
                BRISAVIA.Properties.Resources.SubDisp_File_020_P_cmbPtCopy_Items1,
                BRISAVIA.Properties.Resources.SubDisp_File_021_P_cmbPtCopy_Items2,
                BRISAVIA.Properties.Resources.SubDisp_File_022_P_cmbPtCopy_Items3,
                BRISAVIA.Properties.Resources.SubDisp_File_023_P_cmbPtCopy_Items4,
                BRISAVIA.Properties.Resources.SubDisp_File_024_P_cmbPtCopy_Items5,
                BRISAVIA.Properties.Resources.SubDisp_File_025_P_cmbPtCopy_Items6,
                BRISAVIA.Properties.Resources.SubDisp_File_026_P_cmbPtCopy_Items7,
                BRISAVIA.Properties.Resources.SubDisp_File_027_P_cmbPtCopy_Items8,
                BRISAVIA.Properties.Resources.SubDisp_File_028_P_cmbPtCopy_Items9 });
        }
 
 
        // ********************************************************
        // Event
        // ********************************************************
        #region "formLoad"
            private void formSubDisp_File_Load(object sender, EventArgs e)
            {
                // コンボボックス設定
                cmbChCopy.Items.Clear();
                // All four channel lists are cleared first, so a repeated Load does not add the
                // names twice.
                cmbChEnd.Items.Clear();
                P_cmbChCopy.Items.Clear();
                P_cmbChEnd.Items.Clear();
                // Entries 0 to ConnectCnt-1 of EqNames are listed in order, so a list position
                // plus one is the 1-based channel number used by the OK handlers; EqNames must
                // hold at least ConnectCnt names.
                for (int i = 0; i < _task.OCK.ConnectCnt; i++)
                {
                        cmbChCopy.Items.Add(_task.EqNames[i]);
                        cmbChEnd.Items.Add(_task.EqNames[i]);
                        P_cmbChCopy.Items.Add(_task.EqNames[i]);
                        P_cmbChEnd.Items.Add(_task.EqNames[i]);
                }

                // At least one channel must be connected, since setting SelectedIndex to 0 on an
                // empty list throws; each assignment also fires the change handlers.
                cmbChCopy.SelectedIndex = 0;
                cmbChEnd.SelectedIndex = 0;
                P_cmbChCopy.SelectedIndex = 0;
                P_cmbChEnd.SelectedIndex = 0;
                P_cmbPtCopy.SelectedIndex = 0;
                P_cmbPtEnd.SelectedIndex = 0;

                // The change handlers fired just above may have enabled the OK buttons while the
                // other list still had no selection (empty Text), so both are disabled again here.
                btnOKCh.Enabled = false;
                btnOKPt.Enabled = false;
            }
        #endregion

        #region "Button"

            // ********************************************************
            // Button
            // ********************************************************

            // 「Cancel」ボタンをクリック
            private void btnCancel_Click(object sender, EventArgs e)
            {
                // Shared by both Cancel buttons, so cancelling from either group closes the whole
                // form.
                Close();
            }

            // GRFデータ全チャンネル分複写タブ
            private void btnChannel_Click(object sender, EventArgs e)
            {
                // コントロール表示
                grbChannel.Visible = true;
                grbPattern.Visible = false;

                // コンボボックス処理
                bool bEnable = true;
                // Re-applies the rule from cmbCh_SelectedIndexChangedCore when the channel group
                // is shown, so OK stays off while source and target name the same channel.
                if (cmbChCopy.Text == cmbChEnd.Text)
                {
                    bEnable = false;
                }
                btnOKCh.Enabled = bEnable;

            }

            // GRFデータ1パターンを選択チャンネル間で複写タブ
            private void btnPattern_Click(object sender, EventArgs e)
            {
                // コントロール表示
                grbChannel.Visible = false;
                grbPattern.Visible = true;
            }

            // 「OK」ボタン(全チャンネル)をクリック
            private void btnOKCh_Click(object sender, EventArgs e)
            {
                // Array.IndexOf gives the 0-based position of the selected name; adding one makes
                // the channel number, so the third name (index 2) is channel 3, and a name not
                // found gives 0.
                int org = Array.IndexOf(_task.EqNames, cmbChCopy.Text) + 1;
                int end = Array.IndexOf(_task.EqNames, cmbChEnd.Text) + 1;
                // Copying a channel onto itself would change nothing, so the handler returns
                // before touching the buffer or the status.
                if (org == end)
                {
                    return;
                }

                // チャタリング防止
                btnPattern.Enabled = false;
                // The tab switch and this OK stay disabled while the copy runs, so a second click
                // cannot start another copy.
                btnOKCh.Enabled = false;

                // DataRD配列の内容をDataCopy配列にコピーする
                int dataRDNum;
                ushort firstAD;
                ushort hundreds;
                string dicCpKey;
                string dicRDKey;

                // Lists every read item; each supplies a first address (nCom), a hundreds digit
                // and a count of consecutive addresses (DataNo).
                List<ComRWInf> cmdList = _task.GetItemList(EListType._AllRD, 0);
                for (int j = 0; j < cmdList.Count; j++)
                {
                    firstAD = cmdList[j].nCom;
                    hundreds = cmdList[j].hundredsDigit;
                    dataRDNum = cmdList[j].DataNo;
                    // A DataNo of 0 still copies one value: the loop runs once with k = 0, copying
                    // firstAD alone; DataNo 5 copies firstAD to firstAD+4.
                    if (dataRDNum == 0)
                    {
                        //100点等配列データの場合の処理
                        for (ushort k = 0; k <= dataRDNum; k++)
                        {
                            // Source and target keys differ only in the channel number, so each
                            // value lands at the same address and hundreds digit on the target
                            // channel.
                            dicRDKey = Common.GetDicKey(org, (ushort)(firstAD + k), hundreds);
                            dicCpKey = Common.GetDicKey(end, (ushort)(firstAD + k), hundreds);
                            _task.DataCopy[dicCpKey]= _task.DataRD[dicRDKey];
                        }
                    }
                    else
                    {
                        //検出器遊技台配列データの場合の処理
                        for (ushort k = 0; k < dataRDNum; k++)
                        {
                            dicRDKey = Common.GetDicKey(org, (ushort)(firstAD + k), hundreds);
                            dicCpKey = Common.GetDicKey(end, (ushort)(firstAD + k), hundreds);
                            _task.DataCopy[dicCpKey]= _task.DataRD[dicRDKey];
                        }
                    }
                }

                // チャタリング防止
                btnPattern.Enabled = true;
                // Only btnPattern and btnOKCh were disabled above, so only those two are enabled
                // again.
                btnOKCh.Enabled = true;

                // SourceEqName and RDFStat are indexed by the 1-based channel number; marking the
                // target as _CopyData also changes what btnOKPt_Click does for that channel later.
                _task.SourceEqName[end] = cmbChCopy.Text;

                _task.RDFStat[end] = ERDFs._CopyData;

                // チャンネル間のデータをコピーしました。
                MessageBox.Show(BRISAVIA.Properties.Resources.msg1161, BRISAVIA.Properties.Resources.msg000, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                
                // Asks other code watching _task to refresh its display after the copy.
                _task.SubDispUpdateReq = true;
            }

            // 「OK」ボタン(1パターン)をクリック
            private void btnOKPt_Click(object sender, EventArgs e)
            {
                // Same 1-based channel numbering as in btnOKCh_Click, taken from the pattern
                // group's own channel lists.
                int org = Array.IndexOf(_task.EqNames, P_cmbChCopy.Text) + 1 ;
                int end = Array.IndexOf(_task.EqNames, P_cmbChEnd.Text) + 1 ;
                // Math.Max turns a missing selection (-1) into pattern 0.
                int orgPT = System.Math.Max(0, P_cmbPtCopy.SelectedIndex);
                int endPT = System.Math.Max(0, P_cmbPtEnd.SelectedIndex);
                
                // The copy is allowed between two patterns of one channel; it is refused only when
                // both channel and pattern match.
                if (org == end && orgPT == endPT)
                {
                    return;
                }

                // チャタリング防止
                btnChannel.Enabled = false;
                btnOKPt.Enabled = false;

                // DataRD配列の内容をDataCopy配列にコピーする
                int dataRDNum;
                ushort firstAD;
                ushort hundreds;
                string dicKEYorg;
                string dicKEYend;
                List<ComRWInf> cmdList = _task.GetItemList(EListType._AllRD, 0);
                // A target not yet marked _CopyData first gets its own DataRD values for every
                // read item copied into DataCopy, so the buffer holds a full set before the
                // pattern addresses below are written.
                if (_task.RDFStat[end] != ERDFs._CopyData)
                {
                    for (int j = 0; j < cmdList.Count; j++)
                    {
                        firstAD = cmdList[j].nCom;
                        hundreds = cmdList[j].hundredsDigit;
                        dataRDNum = cmdList[j].DataNo;
                        if (dataRDNum == 0)
                        {
                           //'100点等配列データの場合の処理
                            for (ushort k = 0; k <= dataRDNum; k++)
                            {
                                // Both keys use the target channel here, so the value stays on the
                                // same channel, address and hundreds digit.
                                dicKEYorg = Common.GetDicKey(end, (ushort)(firstAD + k), hundreds);
                                dicKEYend = Common.GetDicKey(end, (ushort)(firstAD + k), hundreds);
                                _task.DataCopy[dicKEYend] = _task.DataRD[dicKEYorg];
                            }
                        }
                        else
                        {
                            //'検出器遊技台配列データの場合の処理
                            for (ushort k = 0; k < dataRDNum; k++)
                            {
                                dicKEYorg = Common.GetDicKey(end, (ushort)(firstAD + k), hundreds);
                                dicKEYend = Common.GetDicKey(end, (ushort)(firstAD + k), hundreds);
                                _task.DataCopy[dicKEYend]= _task.DataRD[dicKEYorg];
                            }
                        }
                    }
                }

                //'アドレス0001H～0020Hを複写する（遊技状態信号ｘパターン）
                for (ushort k = 0; k < 10; k++)
                {
                    firstAD = 0x01;
                    dataRDNum = 32;
                    for (ushort i = 0; i < dataRDNum; i++)
                    {
                        // For pattern copies the pattern number takes the third GetDicKey
                        // argument, the place the hundreds digit fills elsewhere; this block
                        // covers 32 addresses, 0x01 + 0 through 0x01 + 31 = 0x20.
                        dicKEYorg = Common.GetDicKey(org, (ushort)(firstAD + i), orgPT);
                        dicKEYend = Common.GetDicKey(end, (ushort)(firstAD + i), endPT);
                        _task.DataCopy[dicKEYend]= _task.DataRD[dicKEYorg];
                    }
                }

                //'アドレス0021H～002CHを複写する（遊技状態信号_BP1～BP12）
                for (ushort k = 0; k < 10; k++)
                {
                    // Twelve addresses starting at 0x21, ending at 0x21 + 11 = 0x2C.
                    firstAD = 0x21;  //&H21S
                    dataRDNum = 12;
                    for (ushort i = 0 ; i < dataRDNum; i++)
                    {
                        dicKEYorg = Common.GetDicKey(org, (ushort)(firstAD + i), orgPT);
                        dicKEYend = Common.GetDicKey(end, (ushort)(firstAD + i), endPT);
                        _task.DataCopy[dicKEYend]= _task.DataRD[dicKEYorg];
                    }
                }

                //'アドレス0044H～004EHを複写する（遊技状態信号_GP1～GP11）
                for (ushort k = 0; k < 10; k++)
                {
                    // Eleven addresses starting at 0x44, ending at 0x44 + 10 = 0x4E; addresses
                    // 0x2D to 0x43 are not copied.
                    firstAD = 0x44; //&H44S
                    dataRDNum = 11;
                    for (ushort i = 0; i < dataRDNum; i++)
                    {
                        dicKEYorg = Common.GetDicKey(org, (ushort)(firstAD + i), orgPT);
                        dicKEYend = Common.GetDicKey(end, (ushort)(firstAD + i), endPT);
                        _task.DataCopy[dicKEYend]= _task.DataRD[dicKEYorg];
                    }
                }

                // チャタリング防止
                btnChannel.Enabled = true;
                btnOKPt.Enabled = true;

                // As in the channel copy, the target records its source name and the _CopyData
                // status, so later pattern copies onto it skip the seeding step.
                _task.SourceEqName[end] = P_cmbChCopy.Text;

                _task.RDFStat[end] = ERDFs._CopyData ;

                // チャンネル間のパターンをコピーしました。
                MessageBox.Show(BRISAVIA.Properties.Resources.msg116, BRISAVIA.Properties.Resources.msg000, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                
                _task.SubDispUpdateReq = true;
            }

        #endregion

        #region "ComboBox"

            // ********************************************************
            // ComboBox
            // ********************************************************

            // Channel複写から
            private void cmbChCopy_SelectedIndexChanged(object sender, EventArgs e)
            {
                // The source and target lists share one check, so a change in either one
                // re-evaluates the OK button.
                cmbCh_SelectedIndexChangedCore();
            }
            // Cahnnel複写に
            private void cmbChEnd_SelectedIndexChanged(object sender, EventArgs e)
            {
                cmbCh_SelectedIndexChangedCore();
            }

            // コンボボックス処理
            private void cmbCh_SelectedIndexChangedCore()
            {
                bool bEnable = true;
                // Compares the displayed names, which is the same test as the org == end guard in
                // btnOKCh_Click.
                if (cmbChCopy.Text == cmbChEnd.Text)
                {
                    bEnable = false;
                }
                btnOKCh.Enabled = bEnable;
            }

            // Pattern複写から
            private void P_cmbChCopy_SelectedIndexChanged(object sender, EventArgs e)
            {
                P_cmbCh_SelectedIndexChangedCore();
            }
            // Pattern複写に
            private void P_cmbChEnd_SelectedIndexChanged(object sender, EventArgs e)
            {
                P_cmbCh_SelectedIndexChangedCore();
            }

            // Pattern複写から
            private void P_cmbPtCopy_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Pattern list changes use the same check as channel changes, because a different
                // pattern alone is enough to allow the copy.
                P_cmbCh_SelectedIndexChangedCore();
            }
            // Pattern複写に
            private void P_cmbPtEnd_SelectedIndexChanged(object sender, EventArgs e)
            {
                P_cmbCh_SelectedIndexChangedCore();
            }

            // コンボボックス処理
            private void P_cmbCh_SelectedIndexChangedCore()
            {
                bool bEnable = false;
                // OK turns on when either the channel or the pattern differs, the exact opposite
                // of the early return in btnOKPt_Click.
                if (P_cmbChCopy.Text != P_cmbChEnd.Text || P_cmbPtCopy.Text != P_cmbPtEnd.Text)
                {
                    bEnable = true;
                }
                btnOKPt.Enabled = bEnable;
            }

        #endregion
    }
}
