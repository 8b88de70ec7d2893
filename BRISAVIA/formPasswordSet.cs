/*
 * A dialog that changes a password. The constructor receives the current password, and the
 * Password property returns it, or the new one after a successful change. The current-password box
 * must match either the stored value or MAKERS_PASSWORD. When the new-password fields are hidden,
 * a first OK reveals them. Once they are shown, OK compares the two entries, stores the new
 * password and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using BRISAVIA.Properties;

namespace BRISAVIA
{
    public partial class formPasswordSet : Form
    {
        /// <summary>
        /// メーカー用パスワード
        /// </summary>
        private const string MAKERS_PASSWORD = "MAKERS_PASSWORD_PLACEHOLDER";

        /// <summary>
        /// 新しいパスワードを返す
        /// </summary>
        public string Password
        {
            // After Cancel, or when the dialog is closed any other way, this still holds the
            // password passed to the constructor.
            get
            {
                return _szPassword;
            }
        }

        /// <summary>
        /// 言語初期化 formPasswordSet
        /// </summary>
        private void InitLang_formPasswordSet()
        {
            // Runs after InitializeComponent, so these resource texts override the designer's.
            this.Text = Resources.PasswordSet_000_formPasswordSet;
            this.btnCancel.Text = Resources.PasswordSet_001_btnCancel;
            this.btnOK.Text = Resources.PasswordSet_002_btnOK;
            this.lblNewPassword1.Text = Resources.PasswordSet_003_lblNewPassword1;
            this.lblNewPassword2.Text = Resources.PasswordSet_004_lblNewPassword2;
            this.lblNowPassword.Text = Resources.PasswordSet_005_lblNowPassword;
        }

        private string _szPassword = string.Empty;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="szNowPassword">現在のパスワード</param>
        public formPasswordSet(string szNowPassword)
        {
            this.InitializeComponent();
            this.InitLang_formPasswordSet();

            this._szPassword = szNowPassword;
        }

        /// <summary>
        /// ロード時
        /// </summary>
        private void formPasswordSet_Load(object sender, EventArgs e)
        {
            // Enter and Escape in any of the three boxes are routed to the OK and Cancel buttons
            // through Text_KeyPress.
            this.txtNowPassword.KeyPress += new KeyPressEventHandler(this.Text_KeyPress);
            this.txtNewPassword1.KeyPress += new KeyPressEventHandler(this.Text_KeyPress);
            this.txtNewPassword2.KeyPress += new KeyPressEventHandler(this.Text_KeyPress);
        }

        /// <summary>
        /// 変更ボタン
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Either value unlocks the change, and MAKERS_PASSWORD is accepted whatever password
            // was passed in.
            if (this.txtNowPassword.Text == this._szPassword
                || this.txtNowPassword.Text == MAKERS_PASSWORD)
            {
                //パスワード画面
                if (!this.txtNewPassword1.Visible)
                {
                    this.txtNewPassword1.Visible = true;
                    this.lblNewPassword1.Visible = true;
                    this.txtNewPassword2.Visible = true;
                    this.lblNewPassword2.Visible = true;
                    this.txtNewPassword1.Focus();
                    return;
                }

                // Only equality is checked. Two empty entries pass, and the password becomes the
                // empty string.
                if (this.txtNewPassword1.Text != this.txtNewPassword2.Text)
                {
                    //パスワード確認エラーメッセージ
                    string msg = Resources.msg003;
                    string title = Resources.msg004;
                    MessageBox.Show(msg, title);
                    this.txtNewPassword1.Focus();
                    this.txtNewPassword1.SelectAll();
                    return;
                }
                this._szPassword = this.txtNewPassword1.Text;
            }
            else
            {
                //パスワード未入力エラーメッセージ
                string msg = Resources.msg003;
                string title = Resources.msg004;
                MessageBox.Show(msg, title);
                // Focuses the current-password box so it can be typed again. The text already
                // entered is left as it is.
                this.txtNowPassword.Select();
                return;
            }

            // Setting DialogResult before Close lets a ShowDialog caller see OK and then read
            // Password.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// キー制御
        /// </summary>
        private void Text_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A key that another handler has already handled is ignored.
            if (e.Handled) return;
            switch (e.KeyChar)
            {
                // Keys.Escape and Keys.Enter have the same codes as the Escape and carriage-return
                // characters, so the casts match the typed characters.
                case (char)Keys.Escape: //Escape
                    this.btnCancel.PerformClick();
                    break;
                case (char)Keys.Enter: //Enter
                    this.btnOK.PerformClick();
                    break;
            }
        }
    }
}
