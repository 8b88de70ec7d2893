/*
 * Shows a progress dialog with a message, a bar that runs from 0 to 100 and a percent label, which
 * the worker updates through Message and ProgressValue. Any attempt to close the form that does
 * not come from CloseScreen is refused. Such an attempt only raises CancelFlag, which the worker
 * is expected to poll. CloseScreen sets the end flag before calling Close, and that order is what
 * lets the window actually close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BRISAVIA
{
    /// <summary>
    /// 読込・書込中の進捗画面。ThreadRead / ThreadWrite が自分のスレッドで作成・表示し、
    /// Application.DoEvents で動かす。閉じるボタンで中止を要求する。
    /// </summary>
    public class formReadDisp : Form
    {
        private TaskMgr _task;
        /// <summary>
        /// Set only by the closing handler and never cleared, so once the user asks to stop, the
        /// flag stays true for this form's lifetime.
        /// </summary>
        private bool _bCancelFlag;
        /// <summary>
        /// Tells FormClosing that a close was requested by the program rather than by the user.
        /// </summary>
        private bool _bEndFlag;

        private Label Label1;
        private Label lblMsg;
        private ProgressBar progressBar1;
        public Label lblpercent;

        /// <summary>処理内容の表示</summary>
        public string Message { set { lblMsg.Text = value; } }

        /// <summary>中止要求 (閉じるボタン)</summary>
        public bool CancelFlag { get { return _bCancelFlag; } }

        /// <summary>進捗 0 ～ 100</summary>
        public double ProgressValue
        {
            set
            {
                // The cast truncates, so 49.9 becomes 49. A value outside 0 to 100 makes
                // ProgressBar.Value throw ArgumentOutOfRangeException.
                progressBar1.Value = (int)value;
                // Forces a synchronous repaint, so the bar updates even if messages are not being
                // pumped between calls.
                progressBar1.Refresh();
            }
        }

        public formReadDisp(TaskMgr task)
        {
            InitializeComponent();
            // Resource texts can only be assigned after InitializeComponent has created the
            // controls.
            InitLang_formReadDisp();
            _task = task;
        }

        private void InitializeComponent()
        {
            this.Label1 = new Label();
            this.lblMsg = new Label();
            this.progressBar1 = new ProgressBar();
            this.lblpercent = new Label();
            this.SuspendLayout();
            // 
            // lblMsg
            // 
            this.lblMsg.Font = new Font("Arial", 12F);
            this.lblMsg.Location = new Point(12, 12);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(360, 24);
            this.lblMsg.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(12, 44);
            this.progressBar1.Maximum = 100;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(360, 24);
            // 
            // lblpercent
            // 
            this.lblpercent.Font = new Font("Arial", 10F);
            this.lblpercent.Location = new Point(12, 74);
            this.lblpercent.Name = "lblpercent";
            this.lblpercent.Size = new Size(360, 20);
            this.lblpercent.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label1
            // 
            this.Label1.Font = new Font("Arial", 9F);
            this.Label1.Location = new Point(12, 100);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(360, 20);
            this.Label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // formReadDisp
            // 
            this.ClientSize = new Size(384, 130);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblpercent);
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formReadDisp";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.formReadDisp_FormClosing);
            this.ResumeLayout(false);
        }

        private void InitLang_formReadDisp()
        {
            this.Text = Properties.Resources.ReadDisp_000_formReadDisp;
            this.Label1.Text = Properties.Resources.ReadDisp_001_Label1;
            this.lblMsg.Text = Properties.Resources.ReadDisp_002_lblMsg;
        }

        /// <summary>
        /// 画面表示
        /// </summary>
        public void ShowScreen()
        {
            this.Show();
            this.Refresh();
        }

        /// <summary>
        /// 画面消去
        /// </summary>
        public void CloseScreen()
        {
            // This must come before Close; otherwise FormClosing treats the close as a cancel
            // request and keeps the form open.
            _bEndFlag = true;
            this.Close();
        }

        /// <summary>
        /// 閉じるボタンは中止要求のみ。CloseScreen からは閉じる。
        /// </summary>
        private void formReadDisp_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_bEndFlag)
            {
                _bCancelFlag = true;
                // Cancelling the close keeps the dialog visible until the worker notices
                // CancelFlag and calls CloseScreen. Any other close reason is blocked in the same
                // way.
                e.Cancel = true;
            }
        }
    }
}
