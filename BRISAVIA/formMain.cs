/*
 * Builds the main window around the TaskMgr handed to the constructor. Load passes that task to
 * both operation tabs and registers the connected units in the trend graph. A 500 ms timer then
 * keeps the visible tab redrawn and locks the screen while the task says so. Menu handlers open
 * the other screens, save changed settings to System.xml, and start or stop a ThreadLogging
 * per-minute CSV writer. Closing stops the timer, closes the sub-screens, stops logging, and only
 * then ends the tabs and TaskMgr.
 */
using System;
using System.Windows.Forms;
using BRISAVIA.Properties;

namespace BRISAVIA
{
    /// <summary>
    /// Main window: the operation tabs (all units, one unit, trend chart) and the menus that open
    /// the other screens.
    /// </summary>
    public partial class formMain : Form
    {
        /// <summary>
        /// Shared by every handler here; the tabs, dialogs and logger all read from this one
        /// instance.
        /// </summary>
        private TaskMgr _task;
        // Created on first use and kept; hidden, not closed, until the program ends.
        private formSubDisp_Set_New _setDlg = null;
        // Hidden when closed; the menu replaces a hidden one with a new one.
        private formSubDisp_History _historyDlg = null;
        /// <summary>
        /// Non-null only while logging runs. Each Start builds a new ThreadLogging because its
        /// thread can be started only once.
        /// </summary>
        private ThreadLogging _logging = null;

        /// <summary>
        /// 言語初期化 formMain
        /// </summary>
        private void InitLang_formMain()
        {
            this.Text = Resources.Main_000_formMain;
            this.mnu_File.Text = Resources.Main_001_mnu_File;
            this.PrinterPToolStripMenuItem.Text = Resources.Main_002_PrinterPToolStripMenuItem;
            this.EndEToolStripMenuItem.Text = Resources.Main_003_EndEToolStripMenuItem;
            this.mnu_Set.Text = Resources.Main_004_mnu_Set;
            this.mnuChgName.Text = Resources.Main_005_mnuChgName;
            this.mnuSetting.Text = Resources.Main_006_mnuSetting;
            this.mnu_SyncRUN.Text = Resources.Main_007_mnu_SyncRUN;
            this.mnu_User.Text = Resources.Main_008_mnu_User;
            this.LoggingLToolStripMenuItem.Text = Resources.Main_009_LoggingLToolStripMenuItem;
            this.mnu_Start.Text = Resources.Main_010_mnu_Start;
            this.mnu_FileStop.Text = Resources.Main_011_mnu_FileStop;
            this.AlarmHistoryAToolStripMenuItem.Text = Resources.Main_013_AlarmHistoryAToolStripMenuItem;
            this.PasswordRegistrationPToolStripMenuItem.Text = Resources.Main_014_PasswordRegistrationPToolStripMenuItem;
            this.CommunicationConditionCToolStripMenuItem.Text = Resources.Main_015_CommunicationConditionCToolStripMenuItem;
            this.mnu_Help.Text = Resources.Main_016_mnu_Help;
            this.VersionInformationVToolStripMenuItem.Text = Resources.Main_018_VersionInformationVToolStripMenuItem;
            this.tabMulti.Text = Resources.Main_019_tabMulti;
            this.tabOne.Text = Resources.Main_020_tabOne;
            this.tabChart.Text = Resources.Main_021_tabChart;
        }

        public formMain(TaskMgr task)
        {
            // InitializeComponent must run first, because InitLang_formMain writes to the controls
            // it creates; _task is first used in Load.
            this.InitializeComponent();
            this.InitLang_formMain();
            this._task = task;
        }

        private void formMain_Load(object sender, EventArgs e)
        {
            this.Icon = Resources.icon_main_png;
            // The menu check mirrors the stored SyncRunStart setting; mnu_SyncRUN_Click keeps the
            // two in step.
            this.mnu_SyncRUN.Checked = this._task.SystemXML.Paramater.SyncRunStart;

            // Each tab gets the task through InitializeProc before LoadProc runs.
            this.tabMultiChannel1.InitializeProc(this._task);
            this.tabMultiChannel1.LoadProc();
            this.tabSingleChannel1.InitializeProc(this._task);
            this.tabSingleChannel1.LoadProc();
            // The graph channels are built from the units in RunItemArr at this moment.
            ThreadLogging.GraphSetup(this._task, this.graph1);

            // Started last, so the first Tick finds both tabs initialized.
            this.tmRefresh.Start();
        }

        /// <summary>
        /// Locks the main screen while MainDispEnable is off (transfers) and redraws the shown
        /// operation tab otherwise.
        /// </summary>
        private void tmRefresh_Tick(object sender, EventArgs e)
        {
            // Both flags follow MainDispEnable on every tick, so the lock sets or lifts within one
            // 500 ms interval.
            this.tabMain.Enabled = this._task.MainDispEnable;
            this.menuStrip1.Enabled = this._task.MainDispEnable;
            if (!this._task.MainDispEnable)
            {
                return;
            }
            // Only the visible operation tab is redrawn; the chart tab gets nothing from this
            // timer.
            if (this.tabMain.SelectedTab == this.tabMulti)
            {
                this.tabMultiChannel1.RefreshScreen();
            }
            else if (this.tabMain.SelectedTab == this.tabOne)
            {
                this.tabSingleChannel1.RefreshScreen();
            }
        }

        #region ファイル

        private void PrinterPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._task.Printset(this);
        }

        private void EndEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which does the whole shutdown.
            this.Close();
        }

        #endregion

        #region 設定

        private void mnuChgName_Click(object sender, EventArgs e)
        {
            formSettingName frm = new formSettingName(this._task);
            // The names are refreshed only on OK; a cancel leaves every display untouched.
            if (frm.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            this.tabMultiChannel1.EqNameUpdate();
            this.tabSingleChannel1.EqNameUpdate();
            if (this._setDlg != null)
            {
                this._setDlg.EqNameUpdate();
            }
        }

        private void mnuSetting_Click(object sender, EventArgs e)
        {
            if (this._setDlg == null)
            {
                // Built once; later clicks reuse this same instance.
                this._setDlg = new formSubDisp_Set_New(this._task);
            }
            // When hidden, it requests an update, reloads and shows as an owned window. When
            // already visible, it is only brought to the front.
            if (this._setDlg.Visible == false)
            {
                // The blocks are drawn on an update request only.
                this._task.SubDispUpdateReq = true;
                this._setDlg.LoadProc();
                this._setDlg.Show(this);
            }
            else
            {
                this._setDlg.Activate();
            }
        }

        private void mnu_SyncRUN_Click(object sender, EventArgs e)
        {
            // The toggle is saved at once; Write stores the whole System.xml.
            this.mnu_SyncRUN.Checked = !this.mnu_SyncRUN.Checked;
            this._task.SystemXML.Paramater.SyncRunStart = this.mnu_SyncRUN.Checked;
            this._task.SystemXML.Write();
        }

        #endregion

        #region ユーザー

        private void mnu_Start_Click(object sender, EventArgs e)
        {
            // The first record is written immediately, since a new logger's last-record time
            // starts at DateTime.MinValue.
            this._logging = new ThreadLogging(this._task);
            this._logging.ProcStart();
            // Swapping the two Enabled states keeps Stop usable only while _logging is set, so the
            // Stop handler never meets null through the menu.
            this.mnu_Start.Enabled = false;
            this.mnu_FileStop.Enabled = true;
        }

        private void mnu_FileStop_Click(object sender, EventArgs e)
        {
            // ProcEnd joins the thread, so the UI waits out up to one 200 ms sleep plus any record
            // being written.
            this._logging.ProcEnd();
            this._logging = null;
            this.mnu_Start.Enabled = true;
            this.mnu_FileStop.Enabled = false;
        }

        private void AlarmHistoryAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The screen's timer starts only on Load, so a hidden one would show stale records.
            if (this._historyDlg != null && this._historyDlg.Visible == false)
            {
                // The handler is unhooked before Dispose, so the old form keeps no reference to
                // this window.
                this._historyDlg.ModelessClose -= this.historyDlg_ModelessClose;
                this._historyDlg.Dispose();
                this._historyDlg = null;
            }
            if (this._historyDlg == null)
            {
                this._historyDlg = new formSubDisp_History(this._task);
                // ModelessClose leads to a Hide, not a close, so the object survives for the
                // visibility check above.
                this._historyDlg.ModelessClose += this.historyDlg_ModelessClose;
            }
            if (this._historyDlg.Visible == false)
            {
                this._historyDlg.Show(this);
            }
            else
            {
                this._historyDlg.Activate();
            }
        }

        private void historyDlg_ModelessClose(object sender, EventArgs e)
        {
            // Hiding keeps the form alive; the next menu click disposes it and builds a fresh one.
            this._historyDlg.Hide();
        }

        private void PasswordRegistrationPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current password; only OK stores and writes the new one.
            formPasswordSet frm = new formPasswordSet(this._task.SystemXML.Paramater.Password);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                this._task.SystemXML.Paramater.Password = frm.Password;
                this._task.SystemXML.Write();
            }
        }

        /// <summary>
        /// The opening screen's communication panel, filled from System.xml. Its OK folds the
        /// panel away on unchanged conditions, or saves changed ones and raises ForceEnd; either
        /// closes the screen, and ForceEnd ends the program through this window's closing.
        /// </summary>
        private void CommunicationConditionCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formOpening frm = new formOpening(this._task);
            // The closing question msg001 is for the start-up only.
            frm.EndFlag = true;
            frm.pnlCommCondition.Visible = true;
            // Attached after construction, so this handler runs after any Click handler the form
            // attached in its constructor, and sees the panel and ForceEnd state those leave.
            frm.btnOK.Click += (s, ev) =>
            {
                if (frm.pnlCommCondition.Visible == false || this._task.ForceEnd)
                {
                    frm.Close();
                }
            };
            // ShowDialog returns only after the screen closes; ForceEnd is checked after that.
            frm.ShowDialog(this);
            if (this._task.ForceEnd)
            {
                // Ends the program through FormClosing.
                this.Close();
            }
        }

        #endregion

        #region ヘルプ

        private void VersionInformationVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formSubDisp_About frm = new formSubDisp_About();
            frm.ShowDialog(this);
        }

        #endregion

        #region 終了

        /// <summary>
        /// The sub-screens get EndFlag and close, logging stops, then TaskMgr ends polling and
        /// closes the port. System.xml is written by the screens that change it.
        /// </summary>
        private void formMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopped first, so no tick touches the tabs or TaskMgr while they shut down.
            this.tmRefresh.Stop();
            if (this._setDlg != null && !this._setDlg.IsDisposed)
            {
                // EndFlag is set before Close so the screen can tell that this close is the
                // program ending.
                this._setDlg.EndFlag = true;
                this._setDlg.Close();
                this._setDlg = null;
            }
            if (this._historyDlg != null && !this._historyDlg.IsDisposed)
            {
                // Unhooked first, so a ModelessClose raised by this Close does not reach
                // historyDlg_ModelessClose.
                this._historyDlg.ModelessClose -= this.historyDlg_ModelessClose;
                this._historyDlg.Close();
                this._historyDlg = null;
            }
            if (this._logging != null)
            {
                // Joining the logger here means no record is written after TaskMgr ends.
                this._logging.ProcEnd();
                this._logging = null;
            }
            this.tabMultiChannel1.EndProc();
            this.tabSingleChannel1.EndProc();
            // Runs last, after everything that reads from the task has stopped.
            this._task.EndProc();
        }

        #endregion
    }
}
