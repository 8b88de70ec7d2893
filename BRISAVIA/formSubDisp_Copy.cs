/*
 * Copies one connected unit's settings to several others, one target at a time. The user picks a
 * source in the combo and checks targets; OK checks the choice, reads the source first if needed,
 * locks the main and sub screens and opens a progress window. tmRefresh_Tick then polls the
 * current ThreadCopy for progress and for the done flag that its OnComplete sets on the copy
 * thread. It then starts the next target or, after the last target or an abort, calls CopyEnd and
 * shows the result. The window is only hidden when closed, unless EndFlag has been set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRISAVIA
{
    /// <summary>
    /// Unit-to-unit copy: writes the settings of one connected unit into the chosen target units
    /// over the line, one ThreadCopy per target.
    /// </summary>
    public partial class formSubDisp_Copy : Form
    {
        #region 内部変数

        private TaskMgr _task;
        private ThreadCopy _copyThread = null;
        private formReadDisp _frmProgress = null;
        // Unit numbers (1-based) in the order of the combo and list rows.
        private List<short> _lstEqNo = new List<short>();
        /// <summary>
        /// Target unit numbers taken at OK, in list order; _nTargetIndex walks through them.
        /// </summary>
        private List<int> _lstTargetEqNo = new List<int>();
        private int _nSourceEqNo;
        /// <summary>
        /// Index of the target being copied; it also counts the finished targets in the progress
        /// formula.
        /// </summary>
        private int _nTargetIndex;
        /// <summary>
        /// Set when any target reported a communication error during this run; it chooses the
        /// warning shown at the end.
        /// </summary>
        private bool _bCommError;
        // Set on the copy thread by OnComplete, taken up by tmRefresh_Tick.
        private volatile bool _bCopyDone;
        private bool _bEndFlag = false;

        #endregion

        #region コンストラクタ

        public formSubDisp_Copy(TaskMgr task)
        {
            InitializeComponent();
            InitLang_formSubDisp_Copy();

            _task = task;
        }

        #endregion

        private void InitLang_formSubDisp_Copy()
        {
            this.Text = Properties.Resources.SubDisp_Copy_000_formSubDisp_Copy;
            this.btnEND.Text = Properties.Resources.SubDisp_Copy_001_btnEND;
            this.btnOK.Text = Properties.Resources.SubDisp_Copy_002_btnOK;
            this.groupBox1.Text = Properties.Resources.SubDisp_Copy_003_groupBox1;
            this.groupBox3.Text = Properties.Resources.SubDisp_Copy_004_groupBox3;
        }

        #region プロパティ

        /// <summary>
        /// 終了フラグ
        /// </summary>
        public bool EndFlag
        {
            set
            {
                _bEndFlag = value;
            }
        }

        #endregion

        #region ロード

        /// <summary>
        /// Fills the source combo and the target list with the connected units.
        /// </summary>
        public void LoadProc()
        {
            _lstEqNo.Clear();
            cmbSource.Items.Clear();
            lstTarget.Items.Clear();
            for (int i = 0; i < _task.RunItemArr.Count; i++)
            {
                _lstEqNo.Add(_task.RunItemArr[i]);
                cmbSource.Items.Add(_task.EqNames[_task.RunItemArr[i] - 1]);
                lstTarget.Items.Add(_task.EqNames[_task.RunItemArr[i] - 1]);
            }

            // IndexOf gives -1 when the unit chosen on the sub screen is not connected, so
            // Math.Max falls back to the first row.
            int nInd = Math.Max(0, _lstEqNo.IndexOf((short)_task.OCK.SubSelectEqNo));
            if (cmbSource.Items.Count > 0)
            {
                cmbSource.SelectedIndex = nInd;
            }
            // OK stays disabled until Selection_Changed sees a valid choice.
            btnOK.Enabled = false;
        }

        #endregion

        #region クローズ

        private void formSubDisp_Copy_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Hidden, not closed, until EndFlag is set; a running copy keeps the window.
            if (_bEndFlag)
            {
                if (_copyThread != null)
                {
                    // Unsubscribing first means OnComplete does not set the done flag during
                    // shutdown; CopyEnd then stops the timer, closes the progress window and
                    // unlocks the screens.
                    _copyThread.OnComplete -= _copyThread_OnComplete;
                    _copyThread.CopyAbort();
                    CopyEnd();
                }
                return;
            }

            e.Cancel = true;
            // While a copy runs, closing is cancelled and the window stays visible.
            if (_copyThread == null)
            {
                this.Hide();
            }
        }

        private void btnEND_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        #endregion

        #region 選択

        /// <summary>
        /// OK only with at least one target and without the source among the targets.
        /// </summary>
        private void Selection_Changed(object sender, EventArgs e)
        {
            bool bTarget = false;
            bool bSource = false;
            ItemCheckEventArgs ie = e as ItemCheckEventArgs;
            for (int i = 0; i < lstTarget.Items.Count; i++)
            {
                // ItemCheck fires before the check changes, so that row's new state comes from
                // the event.
                bool bChecked = (ie != null && ie.Index == i) ? ie.NewValue == CheckState.Checked : lstTarget.GetItemChecked(i);
                bTarget |= bChecked;
                // The source row being checked would mean copying a unit onto itself, so it blocks
                // OK.
                bSource |= bChecked && i == cmbSource.SelectedIndex;
            }
            btnOK.Enabled = (cmbSource.SelectedIndex >= 0 && bTarget && !bSource);
        }

        #endregion

        #region コピー

        private void btnOK_Click(object sender, EventArgs e)
        {
            _nSourceEqNo = _lstEqNo[cmbSource.SelectedIndex];
            _lstTargetEqNo.Clear();
            // CheckedIndices are row numbers, which _lstEqNo maps to unit numbers; the source
            // check repeats the rule from Selection_Changed.
            foreach (int i in lstTarget.CheckedIndices)
            {
                if (_lstEqNo[i] == _nSourceEqNo)
                {
                    return;
                }
                _lstTargetEqNo.Add(_lstEqNo[i]);
            }
            if (_lstTargetEqNo.Count == 0)
            {
                return;
            }
            foreach (int nEqNo in _lstTargetEqNo)
            {
                // If ATProhibition returns true for any target, the whole copy is refused before
                // anything is locked or sent.
                if (_task.ATProhibition(nEqNo, true))
                {
                    return;
                }
            }

            // The copy sends what DataRD holds for the source, so an unread source is read first.
            if (!_task.ReadStat[_nSourceEqNo])
            {
                _task.ThreadReadStart(_nSourceEqNo, _task.GetItemList(EListType._AllRD, 0), true);
                // This waits on the UI thread, polling every 100 ms; DoEvents keeps the window
                // responsive meanwhile.
                while (_task.ThreadReadState == EThreadState.Processing)
                {
                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                }
                // An aborted read leaves the source marked unread with no file, and no copy
                // starts.
                if (_task.ThreadReadState == EThreadState.Abort)
                {
                    _task.ReadCancel(_nSourceEqNo);
                    _task.ReadStat[_nSourceEqNo] = false;
                    _task.RDFStat[_nSourceEqNo] = ERDFs._NoneFile;
                    return;
                }
                // The source now counts as read from the unit, so a later copy skips this read.
                _task.ReadStat[_nSourceEqNo] = true;
                _task.RDFStat[_nSourceEqNo] = ERDFs._PCB1File;
            }

            // Both screens are locked until CopyEnd, so nothing else uses the line during the
            // copy.
            _task.MainDispEnable = false;
            _task.SubDispEnable = false;
            cmbSource.Enabled = false;
            lstTarget.Enabled = false;
            btnOK.Enabled = false;
            btnEND.Enabled = false;

            _frmProgress = new formReadDisp(_task);
            _frmProgress.Message = Properties.Resources.msg018;
            _frmProgress.ShowScreen();

            // Resets the run state before the first target; later targets are started from
            // tmRefresh_Tick.
            _bCommError = false;
            _nTargetIndex = 0;
            CopyNext();
            tmRefresh.Start();
        }

        /// <summary>
        /// A ThreadCopy runs once, so each target gets a new one.
        /// </summary>
        private void CopyNext()
        {
            int nTargetEqNo = _lstTargetEqNo[_nTargetIndex];
            // Clears the target's error flag so tmRefresh_Tick only sees errors raised by this
            // copy.
            _task.ComunicationError[nTargetEqNo] = false;
            _bCopyDone = false;
            _copyThread = new ThreadCopy(_task);
            _copyThread.SetParameter(_nSourceEqNo, nTargetEqNo);
            _copyThread.OnComplete += _copyThread_OnComplete;
            _copyThread.CopyStart();
        }

        void _copyThread_OnComplete(object sender, EventArgs e)
        {
            _bCopyDone = true;
        }

        private void tmRefresh_Tick(object sender, EventArgs e)
        {
            if (_copyThread == null)
            {
                return;
            }

            // ProgressValue is treated as a percentage of one target; for example, 3 targets with
            // the second one half done gives (1 * 100 + 50) / 3 = 50.
            double dProgress = (_nTargetIndex * 100.0 + _copyThread.ProgressValue) / _lstTargetEqNo.Count;
            _frmProgress.ProgressValue = dProgress;
            _frmProgress.lblpercent.Text = (int)dProgress + "% " + Properties.Resources.msg0181 + "...";

            // CopyAbort waits for the thread, whose OnComplete then marks it done.
            if (_frmProgress.CancelFlag && !_copyThread.Abort)
            {
                _copyThread.CopyAbort();
            }
            if (!_bCopyDone)
            {
                return;
            }

            // The target now holds the source's settings, so what DataRD has for it is stale.
            int nTargetEqNo = _lstTargetEqNo[_nTargetIndex];
            _task.ReadStat[nTargetEqNo] = false;
            _task.RDFStat[nTargetEqNo] = ERDFs._NoneFile;
            if (_task.ComunicationError[nTargetEqNo])
            {
                _task.ComunicationError[nTargetEqNo] = false;
                _bCommError = true;
            }

            _copyThread.OnComplete -= _copyThread_OnComplete;
            // Abort is read before CopyNext replaces _copyThread; after an abort the remaining
            // targets are skipped.
            bool bAbort = _copyThread.Abort;
            _nTargetIndex++;
            if (!bAbort && _nTargetIndex < _lstTargetEqNo.Count)
            {
                CopyNext();
                return;
            }

            CopyEnd();
            // A communication error takes precedence over success; an abort without errors ends
            // with no message.
            if (_bCommError)
            {
                MessageBox.Show(string.Format(Properties.Resources.msg144), Properties.Resources.msg000, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (!bAbort)
            {
                MessageBox.Show(Properties.Resources.msg1161, Properties.Resources.msg000, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Unlocks the screens after the last target or an abort.
        /// </summary>
        private void CopyEnd()
        {
            tmRefresh.Stop();
            // Clearing _copyThread makes tmRefresh_Tick return at once and lets FormClosing hide
            // the window again.
            _copyThread = null;
            _frmProgress.CloseScreen();
            _frmProgress = null;

            _task.SubDispUpdateReq = true;
            _task.MainDispEnable = true;
            _task.SubDispEnable = true;
            cmbSource.Enabled = true;
            lstTarget.Enabled = true;
            btnEND.Enabled = true;
            // OK was disabled during the copy, so it is checked again against the current
            // selection.
            Selection_Changed(this, EventArgs.Empty);
        }

        #endregion
    }
}
