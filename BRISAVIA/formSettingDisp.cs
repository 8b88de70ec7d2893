/*
 * A modal dialog edits one setting of one piece of equipment, either as a time in minutes and
 * seconds or as a scaled number such as a temperature or humidity. The caller passes a TaskMgr to
 * the constructor and sets the write-only properties before showing the form; the Load handler
 * then reads them, asks the TaskMgr for the allowed range and unit, and fills the boxes and
 * labels. Typed keys and the on-screen keypad both rebuild the text from a selection snapshot that
 * TextIchi keeps in shared fields. The Validating handler refuses out-of-range entries, and the
 * Validated handler turns the text back into the raw Int16 held in _sSettingValue. OK writes that
 * raw value as four hex characters through the TaskMgr, but only when it differs from the value
 * the dialog opened with.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BRISAVIA;

namespace BRISAVIA
{
    /// <summary>
    /// 設定値画面（表示内容は可変）
    /// </summary>
    public partial class formSettingDisp
        : Form
    {
        /// <summary>
        /// 表示形態
        /// </summary>
        public enum EDispMode
        {
            /// <summary>
            /// 時間
            /// </summary>
            TIME,

            /// <summary>
            /// 温度／湿度
            /// </summary>
            VALUE
        }

        /// <summary>
        /// Supplies the range and unit in Load and the sender used by the OK write; it is set once,
        /// by the constructor.
        /// </summary>
        TaskMgr _task;
        int _nEqNo;
        /// <summary>
        /// Besides being passed to the TaskMgr, this number picks special cases: 2, 5, 8 up to 29
        /// allow a "--" time entry, 117 caps the time at 60:00, and 47 and 53 accept 0.5.
        /// </summary>
        UInt16 _sznCom;
        /// <summary>
        /// Passed both to MakeRange and to the write in cmdOk_Click.
        /// </summary>
        UInt16 _szhundredsDigit;
        /// <summary>
        /// Used only when the range is built in Load.
        /// </summary>
        UInt16 _sztensDigit;
        /// <summary>
        /// Raw value the dialog opens with: seconds in TIME mode, where a negative value is shown
        /// as "--", or the displayed number times 10 to the power Digit in VALUE mode.
        /// </summary>
        Int16 _sCurrentValue;
        /// <summary>
        /// Raw value the OK button writes, in the same encoding as _sCurrentValue; only
        /// Text_Validated changes it after Load.
        /// </summary>
        Int16 _sSettingValue;
        EDispMode _dispMode;
        /// <summary>
        /// Fetched in Load; Lower and Upper are raw values and Digit is the count of decimals,
        /// which drives MakeText, MakeRangeText, the decimal key and the scaling in Text_Validated.
        /// </summary>
        RANGE _range;
        /// <summary>
        /// True only while txtMin is the box last entered; Cmd_Click uses it as the search
        /// direction of SelectNextControl.
        /// </summary>
        bool _bInMs;
        /// <summary>
        /// Built in Load in the order txtMin, txtSec, txtSetDisp, so _nIndex values 0, 1 and 2 pick
        /// those boxes.
        /// </summary>
        List<TextBox> _lstTexts;
        /// <summary>
        /// Set by Text_LostFocus and Text_KeyPress; Text_Validating also uses it to reselect a
        /// refused box.
        /// </summary>
        int _nIndex; // "lstTexts[_nIndex]"
        /// <summary>
        /// Caret position from the TextIchi snapshot; the editing code leaves the new caret at
        /// _nStart + 1, so lowering it by one keeps the caret still and lowering it by two moves it
        /// back one place.
        /// </summary>
        int _nStart; // 選択開始位置
        /// <summary>
        /// Selected character count from the same snapshot; when it is non-zero, a key replaces the
        /// selection instead of being dropped at full length.
        /// </summary>
        int _nSel;   // 削除、又は置換え
        /// <summary>
        /// Text length from the snapshot; 0 also means the text was not a number and was discarded,
        /// so editing starts from an empty string.
        /// </summary>
        int _nTextLen;   // ロック中の文字数
        /// <summary>
        /// Text from the snapshot, from which the handlers cut the selected span before applying a
        /// key.
        /// </summary>
        string _szTextSet;

        #region プロパティ

        /// <summary>
        /// 装置IDの設定
        /// </summary>
        public int EqNo { set { _nEqNo = value; } }

        /// <summary>
        /// ポーリング用コマンドNoの設定
        /// </summary>
        public UInt16 nCom { set { _sznCom = value; } }

        /// <summary>
        /// ファイル登録位置(100の桁)の設定
        /// </summary>
        public UInt16 hundredsDigit { set { _szhundredsDigit = value; } }

        /// <summary>
        /// ファイル登録位置(10の桁)の設定
        /// </summary>
        public UInt16 tensDigit { set { _sztensDigit = value; } }

        /// <summary>
        /// 表示形態
        /// </summary>
        public EDispMode DispMode { set { _dispMode = value; } }

        /// <summary>
        /// 現在値の設定
        /// </summary>
        public Int16 CurrentValue { set { _sCurrentValue = value; } }

        #endregion

        #region Strings
        /// <summary>
        /// Replaces the designer resource texts of the caption, two labels and the OK and Cancel
        /// buttons with strings from the project resources.
        /// </summary>
        private void InitLang_formSettingDisp()
        {
            Text = BRISAVIA.Properties.Resources.SettingDisp_000_formSettingDisp;
            Label1.Text = BRISAVIA.Properties.Resources.SettingDisp_001_Label1;
            Label3.Text = BRISAVIA.Properties.Resources.SettingDisp_002_Label3;
            cmdOk.Text = BRISAVIA.Properties.Resources.SettingDisp_003_cmdOk;
            cmdCancel.Text = BRISAVIA.Properties.Resources.SettingDisp_004_cmdCancel;
        }
        #endregion

        #region 初期化、終了処理
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public formSettingDisp(TaskMgr task)
        {
            InitializeComponent();
            // Must follow InitializeComponent, since the labels and buttons it sets are created
            // there.
            InitLang_formSettingDisp();

            // Kept for Load, which builds the range and unit, and for the write in cmdOk_Click.
            _task = task;
        }

        /// <summary>
        /// フォームロード時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formSettingDisp_Load(object sender, System.EventArgs e)
        {
            // 初期化
            txtMin.Enter += new EventHandler(this.Text_Enter);
            txtSec.Enter += new EventHandler(this.Text_Enter);
            txtSetDisp.Enter += new EventHandler(this.Text_Enter);

            // Validating and Validated matter only when focus moves to a control whose
            // CausesValidation is true; the keypad and Cancel buttons have it false in the
            // designer, so only OK or another text box triggers the checks.
            txtMin.Validating += new CancelEventHandler(this.Text_Validating);
            txtSec.Validating += new CancelEventHandler(this.Text_Validating);
            txtSetDisp.Validating += new CancelEventHandler(this.Text_Validating);

            txtMin.Validated += new EventHandler(this.Text_Validated);
            txtSec.Validated += new EventHandler(this.Text_Validated);
            txtSetDisp.Validated += new EventHandler(this.Text_Validated);

            // LostFocus records which box was being edited and snapshots its selection, so a
            // keypad button that takes the focus still knows where to insert.
            txtMin.LostFocus += new EventHandler(this.Text_LostFocus);
            txtSec.LostFocus += new EventHandler(this.Text_LostFocus);
            txtSetDisp.LostFocus += new EventHandler(this.Text_LostFocus);

            txtMin.KeyPress += new KeyPressEventHandler(this.Text_KeyPress);
            txtSec.KeyPress += new KeyPressEventHandler(this.Text_KeyPress);
            txtSetDisp.KeyPress += new KeyPressEventHandler(this.Text_KeyPress);

            // All fourteen keypad buttons share one handler, which tells them apart by their
            // designer Tag: 0 to 9 digits, 10 decimal point, 11 sign, 12 DEL and 13 CE.
            cmd0.Click += new EventHandler(this.Cmd_Click);
            cmd1.Click += new EventHandler(this.Cmd_Click);
            cmd2.Click += new EventHandler(this.Cmd_Click);
            cmd3.Click += new EventHandler(this.Cmd_Click);
            cmd4.Click += new EventHandler(this.Cmd_Click);
            cmd5.Click += new EventHandler(this.Cmd_Click);
            cmd6.Click += new EventHandler(this.Cmd_Click);
            cmd7.Click += new EventHandler(this.Cmd_Click);
            cmd8.Click += new EventHandler(this.Cmd_Click);
            cmd9.Click += new EventHandler(this.Cmd_Click);
            cmdTen.Click += new EventHandler(this.Cmd_Click);
            cmdSign.Click += new EventHandler(this.Cmd_Click);
            cmdDel.Click += new EventHandler(this.Cmd_Click);
            cmdCe.Click += new EventHandler(this.Cmd_Click);

            // バリデートチェック用のリスト
            _lstTexts = new List<TextBox>();
            _lstTexts.Add(txtMin);
            _lstTexts.Add(txtSec);
            _lstTexts.Add(txtSetDisp);

            // Starting equal means cmdOk_Click sends nothing unless an entry is validated with a
            // different value.
            _sSettingValue = _sCurrentValue;

            // Built from the values set through the properties, so those must be set before the
            // form loads.
            _range = _task.MakeRange(_nEqNo, _sznCom, _szhundredsDigit, _sztensDigit);
            string unit = _task.MakeUnit(_nEqNo, _sznCom);

            switch (_dispMode)
            {
                case EDispMode.TIME:
                    // 時間
                    txtMin.Visible = true;
                    txtSec.Visible = true;
                    lblNiten.Visible = true;
                    txtSetDisp.Visible = false;

                    // These command numbers accept a "--" entry, which Text_Validated stores as
                    // -1, so the minus key stays usable for them.
                    if ((_sznCom == 2) ||
                        (_sznCom == 5) ||
                        (_sznCom == 8) ||
                        (_sznCom == 11) ||
                        (_sznCom == 14) ||
                        (_sznCom == 17) ||
                        (_sznCom == 20) ||
                        (_sznCom == 23) ||
                        (_sznCom == 26) ||
                        (_sznCom == 29)
                        )
                    {
                        cmdSign.Enabled = true;
                    }
                    else
                    {
                        cmdSign.Enabled = false;
                    }

                    // Time entry has no decimals; Text_KeyPress also drops '.' while this button
                    // is disabled.
                    cmdTen.Enabled = false;

                    // A negative raw time shows as "--" in both boxes; typing over "--" starts
                    // from an empty text because TextIchi rejects it as a number.
                    if (_sCurrentValue < 0)
                    {
                        txtMin.Text = "--";
                        txtSec.Text = "--";
                        lblValue.Text = String.Format("----{0}", unit);
                    }
                    else
                    {
                        // Splits seconds into two-digit minutes and seconds, e.g. 125 gives "02"
                        // and "05" and the label "02:05" followed by the unit.
                        txtMin.Text = String.Format("{0:00}", _sCurrentValue / 60);
                        txtSec.Text = String.Format("{0:00}", _sCurrentValue % 60);
                        lblValue.Text = String.Format("{0}:{1}{2}", txtMin.Text, txtSec.Text, unit);
                    }

                    // The label lists the same three cases that Text_Validating enforces: "--"
                    // plus 00:00 to 99:59, command 117 up to 60:00, and every other command 00:00
                    // to 99:59.
                    if ((_sznCom == 2) ||
                        (_sznCom == 5) ||
                        (_sznCom == 8) ||
                        (_sznCom == 11) ||
                        (_sznCom == 14) ||
                        (_sznCom == 17) ||
                        (_sznCom == 20) ||
                        (_sznCom == 23) ||
                        (_sznCom == 26) ||
                        (_sznCom == 29)
                        )
                    {
                        lblRange.Text = String.Format("----、00:00 {0} 99:59", BRISAVIA.Properties.Resources.tani010);
                    }
                    else if(_sznCom == 117)
                    {
                        lblRange.Text = String.Format("00:00 {0} 60:00", BRISAVIA.Properties.Resources.tani010);
                    }
                    else
                    {
                        lblRange.Text = String.Format("00:00 {0} 99:59", BRISAVIA.Properties.Resources.tani010);
                    }
                    break;

                case EDispMode.VALUE:
                    // 温度／湿度
                    txtMin.Visible = false;
                    txtSec.Visible = false;
                    lblNiten.Visible = false;
                    txtSetDisp.Visible = true;

                    // Minus is offered only when the range's lower bound is negative.
                    if (_range.Lower >= 0)
                    {
                        cmdSign.Enabled = false;
                    }
                    else
                    {
                        cmdSign.Enabled = true;
                    }

                    // Digit 0 means whole numbers only, so the decimal key is disabled.
                    if (_range.Digit == 0)
                    {
                        cmdTen.Enabled = false;
                    }
                    else
                    {
                        cmdTen.Enabled = true;
                    }


                    // For commands 47 and 53 a raw 0 stands for the entry 0.5, so the decimal key
                    // is always on, a raw 0 is shown as 0.5, and the label lists 0.5 before a span
                    // starting one raw unit above Lower.
                    if (_sznCom == 47 || _sznCom == 53)
                    {
                        cmdTen.Enabled = true;

                        if (_sCurrentValue == 0)
                        {
                            txtSetDisp.Text = "0.5";
                            lblValue.Text = String.Format("0.5 {0}", unit);
                        }
                        else
                        {
                            // e.g. with Digit 1 a raw 125 shows as "12.5".
                            txtSetDisp.Text = MakeText(_sCurrentValue, _range.Digit);
                            lblValue.Text = String.Format("{0}{1}", txtSetDisp.Text, unit);
                        }
                        lblRange.Text = String.Format("0.5、 {0} {1} {2}",
                            MakeText((Int16)(_range.Lower + 1f), _range.Digit),
                            BRISAVIA.Properties.Resources.tani010,
                            MakeText((Int16)_range.Upper, _range.Digit)
                            );
                    }
                    else
                    {
                        // MakeText divides by 10 to the power Digit and formats with Digit
                        // decimals, e.g. a raw -105 with Digit 1 shows as "-10.5".
                        txtSetDisp.Text = MakeText(_sCurrentValue, _range.Digit);
                        lblValue.Text = String.Format("{0}{1}", txtSetDisp.Text, unit);
                        lblRange.Text = String.Format("{0} {1} {2}"
                        , MakeText((Int16)_range.Lower, _range.Digit)
                        , BRISAVIA.Properties.Resources.tani010
                        , MakeText((Int16)_range.Upper, _range.Digit)
                        );
                    }
                    break;
            }
        }

        /// <summary>
        /// 「OK」ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdOk_Click(object sender, System.EventArgs e)
        {
            // Only a changed value is sent; the hex text is left-padded with zeros and cut to its
            // last four characters, so a result such as "7D" becomes "007D".
            if (_sCurrentValue != _sSettingValue)
            {
                string hex = API.Right("0000" + API.ConvShortToHex(_sSettingValue), 4);
                _task.Sendcomm.OneItemWrite(_nEqNo, _sznCom, _szhundredsDigit, 0, hex, true);
            }
            // Setting the result and closing ends a modal ShowDialog with OK whether or not a
            // write was sent.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 「キャンセル」ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        #region イベント
        /// <summary>
        /// テキストボックス入力開始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Text_Enter(object sender, System.EventArgs e)
        {
            // Selecting the whole text on entry makes the next typed key replace it; _bInMs
            // records whether txtMin was the box entered, for Cmd_Click.
            if (sender.Equals(txtSec))
            {
                _bInMs = false;
                txtSec.SelectAll();
            }

            if (sender.Equals(txtMin))
            {
                _bInMs = true;
                txtMin.SelectAll();
            }

            if (sender.Equals(txtSetDisp))
            {
                _bInMs = false;
                txtSetDisp.SelectAll();
            }
        }

        /// <summary>
        /// テキストボックス入力チェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Text_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Skips the check when focus is going to a control that does not validate, such as a
            // keypad button or Cancel, so keypad presses mid-entry and cancelling never raise the
            // error box.
            if (ActiveControl.CausesValidation == false) return;
            if (this.CausesValidation == false) return;

            bool bRet;
            Int16 sValue;
            bool bCheckErr = false;
            try
            {
                // Seconds box: minutes that fail to parse count as 0 here; seconds that fail to
                // parse are an error unless the box still holds "--".
                if (sender.Equals(txtSec))
                {
                    bRet = Int16.TryParse(txtMin.Text, out sValue);
                    if (!bRet) sValue = 0;

                    Int16 sSecValue;
                    bRet = Int16.TryParse(txtSec.Text, out sSecValue);
                    if (!bRet)
                    {
                        sSecValue = 0;
                        bCheckErr = true;
                    }

                    if (bCheckErr)
                    {
                        if (txtSec.Text != "--")
                        {
                            // A refused entry shows the error message, cancels the focus change so
                            // the box keeps the focus, and reselects the box recorded in _nIndex.
                            System.Windows.Forms.MessageBox.Show(BRISAVIA.Properties.Resources.msg040, BRISAVIA.Properties.Resources.msg000);
                            e.Cancel = true;
                            _lstTexts[_nIndex].SelectAll();
                        }
                    }
                    else if (_sznCom == 117)
                    {
                        // Command 117: seconds 0 to 59, and once minutes exceed 59 the seconds
                        // must be 0, so 60:00 passes but 60:01 does not.
                        if (sSecValue < 0 || sSecValue > 59 || (sValue > 59 && sSecValue != 0))
                        {
                            System.Windows.Forms.MessageBox.Show(BRISAVIA.Properties.Resources.msg040, BRISAVIA.Properties.Resources.msg000);
                            e.Cancel = true;
                            _lstTexts[_nIndex].SelectAll();
                        }
                    }
                    else
                    {
                        // Other commands: seconds 0 to 59 and minutes above 99 only with 0
                        // seconds; the minutes box itself caps minutes at 99.
                        if (sSecValue < 0 || sSecValue > 59 || (sValue > 99 && sSecValue != 0))
                        {
                            System.Windows.Forms.MessageBox.Show(BRISAVIA.Properties.Resources.msg040, BRISAVIA.Properties.Resources.msg000);
                            e.Cancel = true;
                            _lstTexts[_nIndex].SelectAll();
                        }
                    }
                }

                // Minutes box: the same limits seen from the minutes side; a seconds text that
                // fails to parse counts as 0.
                if (sender.Equals(txtMin))
                {
                    bRet = Int16.TryParse(txtMin.Text, out sValue);
                    if (!bRet) { sValue = 0; bCheckErr = true; }

                    Int16 tmpSec;
                    bRet = Int16.TryParse(txtSec.Text, out tmpSec);
                    if (!bRet) tmpSec = 0;

                    if (bCheckErr)
                    {
                        if (txtMin.Text != "--")
                        {
                            System.Windows.Forms.MessageBox.Show(BRISAVIA.Properties.Resources.msg040, BRISAVIA.Properties.Resources.msg000);
                            e.Cancel = true;
                            _lstTexts[_nIndex].SelectAll();
                        }
                    }
                    else if (_sznCom == 117)
                    {
                        // Command 117 accepts 0 to 60 minutes and 60 only with seconds at 0, e.g.
                        // 60 with "30" is refused.
                        if (sValue < 0 || sValue > 60 || (sValue > 59 && tmpSec > 0))
                        {
                            System.Windows.Forms.MessageBox.Show(BRISAVIA.Properties.Resources.msg040, BRISAVIA.Properties.Resources.msg000);
                            e.Cancel = true;
                            _lstTexts[_nIndex].SelectAll();
                        }
                    }
                    else
                    {
                        // Other commands accept 0 to 99 minutes; a negative entry such as "-5"
                        // parses and is refused here.
                        if (sValue < 0 || sValue > 99 || (sValue > 99 && tmpSec > 0))
                        {
                            System.Windows.Forms.MessageBox.Show(BRISAVIA.Properties.Resources.msg040, BRISAVIA.Properties.Resources.msg000);
                            e.Cancel = true;
                            _lstTexts[_nIndex].SelectAll();
                        }
                    }
                }

                if (sender.Equals(txtSetDisp))
                {
                    int lower, lowerDecLength;
                    int upper, upperDecLength;
                    float fValue;
                    if (_sznCom == 47 || _sznCom == 53)
                    {
                        // The digits after the last '.' of the range label, which ends with the
                        // upper bound, set the most decimals allowed; e.g. "12.55" against a label
                        // ending "50.0" gives 2 against 1 and is refused. With no '.' a count is
                        // -1.
                        lowerDecLength = lblRange.Text.LastIndexOf(".");
                        lowerDecLength = lowerDecLength > -1 ? lblRange.Text.Length - 1 - lowerDecLength : -1;
                        upperDecLength = txtSetDisp.Text.LastIndexOf(".");
                        upperDecLength = upperDecLength > -1 ? txtSetDisp.Text.Length - 1 - upperDecLength : -1;
                        bRet = float.TryParse(txtSetDisp.Text, out fValue);
                        if (!bRet) { fValue = 0; }

                        // 0.5 is accepted as it stands; any other entry must be a whole, non-zero
                        // number within the range. float.Parse throws on text it cannot read, and
                        // the catch below turns that into the same refusal.
                        if (float.Parse(txtSetDisp.Text) != 0.5)
                        {
                            if (fValue % 1 > 0)
                            {
                                System.Windows.Forms.MessageBox.Show(BRISAVIA.Properties.Resources.msg040, BRISAVIA.Properties.Resources.msg000);
                                e.Cancel = true;
                                _lstTexts[_nIndex].SelectAll();
                            }
                            else if (float.Parse(txtSetDisp.Text) == 0)
                            {
                                System.Windows.Forms.MessageBox.Show(BRISAVIA.Properties.Resources.msg040, BRISAVIA.Properties.Resources.msg000);
                                e.Cancel = true;
                                _lstTexts[_nIndex].SelectAll();
                            }
                            else if (fValue < Single.Parse(MakeText((Int16)_range.Lower, _range.Digit))
                                || fValue > Single.Parse(MakeText((Int16)_range.Upper, _range.Digit))
                                || upperDecLength > lowerDecLength)
                            {
                                System.Windows.Forms.MessageBox.Show(BRISAVIA.Properties.Resources.msg040, BRISAVIA.Properties.Resources.msg000);
                                e.Cancel = true;
                                _lstTexts[_nIndex].SelectAll();
                            }
                        }
                    }
                    else
                    {
                        // Other commands: the entry must lie between the displayed bounds and have
                        // no more decimals than the range label; text that does not parse counts
                        // as 0 and is then held to the same bounds.
                        lowerDecLength = lblRange.Text.LastIndexOf(".");
                        lowerDecLength = lowerDecLength > -1 ? lblRange.Text.Length - 1 - lowerDecLength : -1;
                        upperDecLength = txtSetDisp.Text.LastIndexOf(".");
                        upperDecLength = upperDecLength > -1 ? txtSetDisp.Text.Length - 1 - upperDecLength : -1;
                        bRet = float.TryParse(txtSetDisp.Text, out fValue);
                        if (!bRet) { fValue = 0; }
                        if (fValue < Single.Parse(MakeText((Int16)_range.Lower, _range.Digit))
                            || fValue > Single.Parse(MakeText((Int16)_range.Upper, _range.Digit))
                            || upperDecLength > lowerDecLength)
                        {
                            System.Windows.Forms.MessageBox.Show(BRISAVIA.Properties.Resources.msg040, BRISAVIA.Properties.Resources.msg000);
                            e.Cancel = true;
                            _lstTexts[_nIndex].SelectAll();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during the checks refuses the entry the same way as a failed range
                // check.
                System.Windows.Forms.MessageBox.Show(BRISAVIA.Properties.Resources.msg040, BRISAVIA.Properties.Resources.msg000);
                e.Cancel = true;
                _lstTexts[_nIndex].SelectAll();
            }
        }

        /// <summary>
        /// テキストボックス入力完了時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Text_Validated(object sender, System.EventArgs e)
        {
            // Uses the same guard as Text_Validating, so moving to a keypad button leaves
            // _sSettingValue unchanged until focus reaches OK or another text box.
            if (ActiveControl.CausesValidation == false) return;
            if (this.CausesValidation == false) return;

            bool bRet;
            bool bCheckErr = false;

            if (sender.Equals(txtSec) || sender.Equals(txtMin))
            {
                Int16 sMin;
                bRet = Int16.TryParse(txtMin.Text, out sMin);
                if (!bRet) { sMin = 0; bCheckErr = true; }

                Int16 sSec;
                bRet = Int16.TryParse(txtSec.Text, out sSec);
                if (!bRet) { sSec = 0; bCheckErr = true; }

                // Both boxes showing "--" store -1, the unset value; otherwise a box that fails to
                // parse counts as 0, so "--" with "30" stores 30.
                if (bCheckErr && txtSec.Text == "--" && txtMin.Text == "--")
                {
                    _sSettingValue = -1;
                }
                else
                {
                    // e.g. "02" and "05" give 2*60+5 = 125; the largest accepted time, 99:59,
                    // gives 5999, well within Int16.
                    _sSettingValue = (Int16)(sMin * 60 + sSec);
                }

            }

            if (sender.Equals(txtSetDisp))
            {
                Single sfValue;
                bRet = Single.TryParse(txtSetDisp.Text, out sfValue);
                if (!bRet)
                {
                    sfValue = 0;
                }
                else
                {
                    // Scales the display number back to raw units, e.g. "12.5" with Digit 1 gives
                    // 125 after the cast below; text that does not parse gives 0.
                    sfValue = sfValue * (Single)Math.Pow(10, _range.Digit);
                }

                if (_sznCom == 47 || _sznCom == 53)
                {
                    // For commands 47 and 53 the entry 0.5 is stored as raw 0, the reverse of what
                    // Load shows.
                    if (float.Parse(txtSetDisp.Text) == 0.5)
                    {
                        _sSettingValue = 0;
                    }
                    else 
                    {
                        _sSettingValue = (Int16)sfValue;
                    }
                }
                else
                {
                    _sSettingValue = (Int16)sfValue;
                }
            }
        }

        /// <summary>
        /// テキストボックスからフォーカスが外れた時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Text_LostFocus(object sender, System.EventArgs e)
        {
            // Records which box lost focus and snapshots its text and selection before a keypad
            // button, which takes the focus, edits it.
            if (sender.Equals(txtMin)) _nIndex = 0;
            if (sender.Equals(txtSec)) _nIndex = 1;
            if (sender.Equals(txtSetDisp)) _nIndex = 2;

            TextIchi();
        }

        /// <summary>
        /// キー押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Text_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Skips a key that another handler has already handled.
            if (e.Handled) return;

            //--------------------
            //  対象Textboxを決める
            //--------------------
            if (sender.Equals(txtMin)) _nIndex = 0;
            if (sender.Equals(txtSec)) _nIndex = 1;
            if (sender.Equals(txtSetDisp)) _nIndex = 2;
            // Snapshot of the current text, caret and selection that the switch below edits.
            TextIchi();

            string str = string.Empty;
            // Removes the selected span, e.g. "1234" with caret 1 and 2 selected gives "14"; an
            // empty or non-numeric text starts from the empty string.
            if (_nTextLen != 0) str = _szTextSet.Substring(0, _nStart) 
                    + _szTextSet.Substring(_nStart + _nSel, _nTextLen - (_nStart + _nSel));

            switch (e.KeyChar)
            {
                case '0': case '1': case '2': case '3': case '4':
                case '5': case '6': case '7': case '8': case '9':
                        // At MaxLength with nothing selected the key is dropped and _nStart is
                        // lowered so the caret stays where it was; otherwise the digit goes in at
                        // the caret.
                        if (_nTextLen >= _lstTexts[_nIndex].MaxLength && _nSel == 0)
                        _nStart--;
                    else
                        str = str.Insert(_nStart, string.Format("{0}", e.KeyChar));
                    break;

                case '-':
                    if (cmdSign.Enabled == false)
                    {
                        e.Handled = true;
                        return;
                    }

                    // For these commands minus is inserted at the caret like a digit, which lets
                    // the time boxes hold "--".
                    if (_sznCom == 2 ||
                        _sznCom == 5 ||
                        _sznCom == 8 ||
                        _sznCom == 11 ||
                        _sznCom == 14 ||
                        _sznCom == 17 ||
                        _sznCom == 20 ||
                        _sznCom == 23 ||
                        _sznCom == 26 ||
                        _sznCom == 29
                        )
                    {
                        str = str.Insert(_nStart, string.Format("{0}", e.KeyChar));
                    }
                    else
                    {
                        // Otherwise minus toggles a leading sign: a full box without a sign is
                        // left alone, a text with '-' loses its first character and the caret
                        // moves back one, and a text without one gets '-' at the front.
                        if (_lstTexts[_nIndex].TextLength >= _lstTexts[_nIndex].MaxLength && (_lstTexts[_nIndex].Text.Substring(0, 1) != "-") && _nSel == 0)
                        {
                            _nStart--;
                        }
                        else
                        {
                            if (str.IndexOf("-") >= 0)
                            {
                                str = str.Substring(1);
                                _nStart = Math.Max(-1, _nStart - 2);
                            }
                            else
                            {
                                str = str.Insert(0, string.Format("{0}", e.KeyChar));
                            }
                        }
                    }

                    break;

                case '.':
                    if (cmdTen.Enabled == false)
                    {
                        e.Handled = true;
                        return;
                    }

                    // The decimal point is dropped when the box is full or already has one, unless
                    // a selection is being replaced.
                    if (_lstTexts[_nIndex].TextLength >= _lstTexts[_nIndex].MaxLength && _nSel == 0)
                    {
                        _nStart--;
                    }
                    else if (str.IndexOf(".") >= 0 && _nSel == 0)
                    {
                        _nStart--;
                    }
                    else
                    {
                        str = str.Insert(_nStart, string.Format("{0}", e.KeyChar));
                    }
                    break;

                case (char)0x8:    // back space
                    // With a selection, backspace only removes the selected span, already cut from
                    // str; on empty text it does nothing.
                    if (str == string.Empty || _nSel != 0)
                    {
                        _nStart--;
                    }
                    else
                    {
                        // Without a selection the character before the caret is removed, except
                        // that at position 0 the first character goes; e.g. "123" with caret 2
                        // gives "13" with the caret at 1.
                        if (_nStart == 0)
                        {
                            str = str.Substring(1);
                        }
                        else if (_nStart == _nTextLen)
                        {
                            str = str.Substring(0, _nTextLen - 1);
                        }
                        else
                        {
                            str = str.Substring(0, _nStart - 1) + str.Substring(_nStart);
                        }
                        // Lowering by two leaves the caret one place left after the +1 below;
                        // Math.Max keeps the final caret from going below 0.
                        _nStart = Math.Max(-1, _nStart - 2);
                    }
                    break;

                case (char)0x1b:   // ク リ ア
                    // Escape cancels the dialog through the Cancel button's click handler.
                    _lstTexts[_nIndex].Modified = false;
                    cmdCancel.Focus();
                    cmdCancel.PerformClick();
                    break;

                case '\r':        //enter
                    // Enter takes the same path as pressing OK: the focus moves to OK first, so
                    // the box is checked and its value taken; a refused value keeps the focus.
                    _lstTexts[_nIndex].Modified = true;
                    if (cmdOk.Focus()) cmdOk.PerformClick();
                    break;


                default:
                    // Every other key is swallowed, so the boxes take only the characters handled
                    // above.
                    e.Handled = true;
                    return;
            }

            //--------------------
            //  Text反映処理
            //--------------------
            _lstTexts[_nIndex].Text = str;
            // The caret lands at _nStart + 1, just after an inserted character; the fresh snapshot
            // keeps the shared fields in step with the new text.
            _lstTexts[_nIndex].SelectionStart = _nStart + 1;
            TextIchi();

            _lstTexts[_nIndex].Modified = true;
            // Handled stops the TextBox from inserting the character a second time.
            e.Handled = true;
        }

        /// <summary>
        /// 入力用ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cmd_Click(object sender, System.EventArgs e)
        {
            // Indexed by the button Tag: 0 to 9 give digits, 10 the point and 11 the minus sign.
            string[] szCmdName = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", ".", "-" };

            //フォーカスのある部分にﾀﾞｲﾚｸﾄに入力を迫る
            TopLevelControl.SelectNextControl(this, _bInMs, true, true, true);

            // 文字列加工
            string str = string.Empty;
            // The text comes from the snapshot Text_LostFocus took when this button took the
            // focus, not from the box's current selection; the focus move just above searches from
            // the form forward when _bInMs is set and backward otherwise, skipping the keypad
            // buttons, which are not tab stops.
            if (_nTextLen != 0) str = _szTextSet.Substring(0, _nStart)
                    + _szTextSet.Substring(_nStart + _nSel, _nTextLen - (_nStart + _nSel));

            Button btn = sender as Button;
            // Convert.ToInt32 reads the designer Tag string, e.g. "12" for DEL.
            int tag = Convert.ToInt32(btn.Tag);
            switch (tag)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                    // Same rule as typed digits: a full box with no selection keeps its text and
                    // caret.
                    if (_nTextLen >= _lstTexts[_nIndex].MaxLength && _nSel == 0)
                        _nStart--;
                    else
                        str = str.Insert(_nStart, szCmdName[tag]);
                    break;

                //------------------
                //  「.」小数点
                //------------------
                case 10:
                    // A disabled button raises no Click, so unlike Text_KeyPress this needs no
                    // Enabled check before inserting the point.
                    if (_lstTexts[_nIndex].TextLength >= _lstTexts[_nIndex].MaxLength && _nSel == 0)
                    {
                        _nStart--;
                    }
                    else if (str.IndexOf(".") >= 0 && _nSel == 0)
                    {
                        _nStart--;
                    }
                    else
                    {
                        str = str.Insert(_nStart, szCmdName[tag]);
                    }
                    break;

                //------------------
                //  「+」「-」符号切替
                //-------------------
                case 11:
                    // Same as the typed minus: inserted at the caret for these commands, otherwise
                    // a toggle of the leading sign.
                    if (_sznCom == 2 ||
                        _sznCom == 5 ||
                        _sznCom == 8 ||
                        _sznCom == 11 ||
                        _sznCom == 14 ||
                        _sznCom == 17 ||
                        _sznCom == 20 ||
                        _sznCom == 23 ||
                        _sznCom == 26 ||
                        _sznCom == 29
                        )
                    {
                        str = str.Insert(_nStart, string.Format("{0}", "-"));
                    }
                    else
                    {
                        if (_lstTexts[_nIndex].TextLength >= _lstTexts[_nIndex].MaxLength && (_lstTexts[_nIndex].Text.Substring(0, 1) != "-") && _nSel == 0)
                        {
                            _nStart--;
                        }
                        else
                        {
                            if (str.IndexOf("-") >= 0)
                            {
                                str = str.Substring(1);
                                _nStart = Math.Max(-1, _nStart - 2);
                            }
                            else
                            {
                                str = str.Insert(0, szCmdName[tag]);
                            }
                        }
                    }
                    break;

                //------------------
                //  「DEL」ボタン
                //------------------
                case 12:    // DEL
                    // DEL mirrors the backspace key in Text_KeyPress, including removing the first
                    // character when the caret is at 0.
                    if (str == string.Empty || _nSel != 0)
                    {
                        _nStart--;
                    }
                    else
                    {
                        if (_nStart == 0)
                        {
                            str = str.Substring(1);
                        }
                        else if (_nStart == _nTextLen)
                        {
                            str = str.Substring(0, _nTextLen - 1);
                        }
                        else
                        {
                            str = str.Substring(0, _nStart - 1) + str.Substring(_nStart);
                        }
                        _nStart = Math.Max(-1, _nStart - 2);
                    }
                    break;

                //------------------
                //  「CE」ボタン
                //------------------
                case 13:    // CE：クリア
                    // 文字列削除
                    str = string.Empty;

                    // カーソル移動
                    _nStart--;
                    break;
            }

            //--------------------
            //  Text反映処理
            //--------------------
            _lstTexts[_nIndex].Text = str;
            // Unlike the key path, no new snapshot is taken here; the next LostFocus or key press
            // takes it again.
            _lstTexts[_nIndex].SelectionStart = _nStart + 1;
            // Clears the selection that re-entering the box made, leaving a plain caret.
            _lstTexts[_nIndex].SelectionLength = 0;
            _lstTexts[_nIndex].Modified = true;
        }

        /// <summary>
        /// テキストボックスの選択位置の中身情報取得
        /// </summary>
        private void TextIchi()
        {
            _szTextSet = _lstTexts[_nIndex].Text;
            double dbVar;
            // Text that is not a number, apart from the partial entries "-", "-." and ".", resets
            // the snapshot to empty so the next key replaces it; "--" and an empty box take this
            // path.
            if (double.TryParse(_szTextSet, out dbVar) == false && _szTextSet != "-" && _szTextSet != "-." && _szTextSet != ".")
            {
                _nStart = 0;
                _nSel = 0;
                _nTextLen = 0;
                _szTextSet = string.Empty;
                return;
            }

            // Otherwise the caret, selection and length are copied for the editing code.
            _nStart = _lstTexts[_nIndex].SelectionStart;
            _nSel = _lstTexts[_nIndex].SelectionLength;
            _nTextLen = _lstTexts[_nIndex].TextLength;
        }

        /// <summary>
        /// Int➔String
        /// </summary>
        /// <param name="sValue"></param>
        /// <param name="sDigit"></param>
        /// <returns></returns>
        private string MakeText(Int16 sValue, Int16 sDigit) // sDigit=小数点以下桁数
        {
            // Scales a raw value down, e.g. 253 with sDigit 1 gives 25.3.
            double fValue = sValue / Math.Pow(10, sDigit);

            // Formatting uses _range.Digit rather than sDigit; every caller passes _range.Digit,
            // so the two agree.
            return MakeRangeText((float)fValue);
        }

        /// <summary>
        /// 小数点以下の形式を返却
        /// </summary>
        /// <param name="fValue"></param>
        /// <returns></returns>
        private string MakeRangeText(float fValue)
        {
            string strRet = string.Empty;

            // Digit 0 to 4 gives that many decimals, e.g. 25.3 with Digit 2 gives "25.30"; any
            // other Digit leaves the empty string.
            switch (_range.Digit)
            {
                case 0: strRet = String.Format("{0:F0}", fValue); break;
                case 1: strRet = String.Format("{0:F1}", fValue); break;
                case 2: strRet = String.Format("{0:F2}", fValue); break;
                case 3: strRet = String.Format("{0:F3}", fValue); break;
                case 4: strRet = String.Format("{0:F4}", fValue); break;
            }

            return strRet;
        }
        #endregion
    }
}
