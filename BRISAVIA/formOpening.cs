/*
 * Shows a startup window with an image, a progress bar and a panel for the serial communication
 * settings, while another object reports startup progress through ProgressValue and EndFlag. On
 * load, the panel's controls are filled from _task.SystemXML.Paramater. The OK button writes
 * changed values back and saves them with Write(). Closing the window is refused until EndFlag has
 * been set to true. Until then the user can only ask for a forced end, which sets _task.ForceEnd.
 * A settings change after the first setup also sets ForceEnd, after a message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Reflection;
using BRISAVIA.Properties;


namespace BRISAVIA
{
    public partial class formOpening : Form
    {
        /// <summary> プロパティ 初期ウインドウ終了フラグ
        /// </summary>
        public bool EndFlag
        {
            // This is write-only. formOpening_FormClosing reads the stored flag to decide whether
            // the window may close.
            set
            {
                this._bEndFlag = value;
            }
        }

        /// <summary> プロパティ プログレスバーの現在値
        /// 初期化の終了割合　0 ～ 100
        /// </summary>
        public double ProgressValue
        {
            // For example, a caller passing 100 fills the bar to 1000.
            set
            {
                // Scaled by 10 and truncated: 57.3 gives 573. The bar's range is 0 to 1000, and a
                // result outside it makes the setter throw.
                this.progressBar1.Value = (int)(value * 10);
                // Refresh forces the bar to repaint at once, so progress appears even before the
                // next pass of the message loop.
                this.progressBar1.Refresh();
            }
        }

        /// <summary>
        /// 言語初期化 formOpening
        /// </summary>
        private void InitLang_formOpening()
        {
            // Replaces the designer texts with resource strings, so it must run after
            // InitializeComponent has created the controls.
            this.Text = Resources.Opening_0000_formOpening;
            // Clearing first makes the list exactly these two items instead of adding them to the
            // designer's items. The SelectedIndex set in Load must therefore be 0 or 1.
            this.cmbValueRead.Items.Clear();
            this.cmbValueRead.Items.AddRange(new object[] {
            Resources.Opening_0001_cmbValueRead_Items,
            Resources.Opening_0002_cmbValueRead_Items1});
            this.lblCommPort.Text = Resources.Main_024_Label4;
            this.lblCommProtocol.Text = Resources.Main_029_Label1;
            this.lblCommSpeed.Text = Resources.Main_025_Label3;
            this.lblCommDatabitParity.Text = Resources.Main_030_Label5;
            this.lblMaxConnect.Text = Resources.Main_023_Label7;
            this.lblReading.Text = Resources.Main_026_Label2;
            this.toolStripStatusLabelMakerName.Text = Resources.Opening_0007_toolStripStatusLabelMakerName;
        }

        //TaskMgrオブジェクト
        private TaskMgr _task;
        //終了フラグ
        private bool _bEndFlag;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public formOpening(TaskMgr task)
        {
            // Controls must exist before InitLang_formOpening sets their texts. _task is used only
            // later, from Load and the button handlers.
            this.InitializeComponent();
            InitLang_formOpening();
            this._task = task;
        }

        /// <summary>
        /// ロード時
        /// 表示
        /// </summary>
        private void formOpening_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = Resources.icon_main_png;
                
                //画像作成
                Bitmap bitmap;

                // Resolves to the Image folder under the application's startup directory, for
                // example <startup>\Image\Open.gif.
                string filePath = System.IO.Path.Combine(Application.StartupPath, @"Image", @"Open.gif");
                if (System.IO.File.Exists(filePath))
                {
                    //インストール時にファイルがコピーされるはず
                    bitmap = new Bitmap(filePath);
                }
                else
                {
                    //ファイルが削除されていた場合は埋込リソースから取得
                    bitmap = new Bitmap(Resources.Open);
                }

                // The picture box takes the exact size of whichever image was loaded.
                this.picLoad.Height = bitmap.Height;
                this.picLoad.Width = bitmap.Width;
                // picLoad keeps its own copy, so the source bitmap can be disposed on the next
                // line.
                this.picLoad.Image = (Bitmap)bitmap.Clone();
                bitmap.Dispose();

                // The steps run in order, so an exception here skips every later field. That
                // happens when Value is outside 1 to 95, or when ValueRead is not a valid index
                // for cmbValueRead. Those fields then keep their designer defaults.
                this.numMaxConnect.Value = this._task.SystemXML.Paramater.MaxConnect;
                this.cmbCommPort.Text = this._task.SystemXML.Paramater.CommPort;
                this.cmbCommProtocol.Text = this._task.SystemXML.Paramater.CommProtocol;
                this.cmbCommDatabitParity.Text = this._task.SystemXML.Paramater.CommDatabitParity;
                this.cmbCommSpeed.Text = this._task.SystemXML.Paramater.CommSpeed;
                this.cmbValueRead.SelectedIndex = this._task.SystemXML.Paramater.ValueRead; 
            }
            catch (System.Exception ex)
            {
                // The message goes in the box body, with this method's name as its title. The form
                // still opens.
                string strEx = ex.Message;
                System.Windows.Forms.MessageBox.Show(strEx, MethodBase.GetCurrentMethod().Name);
                return;
            }
        }

        /// <summary>
        /// ウインドウが閉じる前
        ///  閉じてないなら防御
        /// </summary>
        private void formOpening_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While the end flag is false, closing is cancelled whatever the user answers. Yes
            // only sets _task.ForceEnd.
            if (this._bEndFlag == false)
            {
                //早く処理し続行して          
                DialogResult result;

                string msg = Resources.msg001;
                string title = Resources.msg002;
                result = MessageBox.Show(msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    this._task.ForceEnd = true;
                }
                e.Cancel = true;
                return;
            }
            else
            {
                //10ms ウェイト
                const int N = 50;
                // 50 passes of 10 ms each keep pumping messages for about half a second before the
                // close goes ahead.
                for (int i = 0; i < N; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// OKボタン
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // When no new system file is pending and all six values match the stored ones, the
            // panel just closes and nothing is saved.
            if (this._task._systemXML.bInitSystemFileFlag == false
                && this._task.SystemXML.Paramater.MaxConnect == (int)this.numMaxConnect.Value
                && this._task.SystemXML.Paramater.CommPort == this.cmbCommPort.Text
                && this._task.SystemXML.Paramater.CommProtocol == this.cmbCommProtocol.Text
                && this._task.SystemXML.Paramater.CommDatabitParity == this.cmbCommDatabitParity.Text
                && this._task.SystemXML.Paramater.CommSpeed == this.cmbCommSpeed.Text
                && this._task.SystemXML.Paramater.ValueRead == this.cmbValueRead.SelectedIndex)
            {
                this.pnlCommCondition.Visible = false;
                this.btnportset.Visible = true;
                return;
            }
            
            // Copies every field, not just the changed ones, before a single Write().
            this._task.SystemXML.Paramater.MaxConnect = (int)this.numMaxConnect.Value;
            this._task.SystemXML.Paramater.CommPort = this.cmbCommPort.Text;
            this._task.SystemXML.Paramater.CommProtocol = this.cmbCommProtocol.Text;
            this._task.SystemXML.Paramater.CommDatabitParity = this.cmbCommDatabitParity.Text;
            this._task.SystemXML.Paramater.CommSpeed = this.cmbCommSpeed.Text;
            this._task.SystemXML.Paramater.ValueRead = this.cmbValueRead.SelectedIndex;

            this._task.SystemXML.Write();
            
            // A first-time setup clears the flag and goes back to the button. A later change shows
            // msg016 and requests a forced end.
            if (this._task._systemXML.bInitSystemFileFlag == true)
            {
                this._task._systemXML.bInitSystemFileFlag = false;
                this.pnlCommCondition.Visible = false;
                this.btnportset.Visible = true;
            }
            else
            {
                string msg1 = Resources.msg016;
                MessageBox.Show(msg1, Resources.msg000);
                this._task.ForceEnd = true;
            }
        }

        /// <summary>
        /// アプリケーション終了
        /// </summary>
        private void mnuExit_Click(object sender, System.EventArgs e)
        {
            // Closing passes through formOpening_FormClosing, so it is refused until the end flag
            // is set.
            this.Close();
        }

        /// <summary>
        /// 通信条件設定ボタン
        /// </summary>
        private void btnportset_Click(object sender, EventArgs e)
        {
            // Also wired to cmbCommPort.Click, so clicking the port list shows the panel too.
            this.pnlCommCondition.Visible = true;
            this.btnportset.Visible = false;
        }   
    }
}
