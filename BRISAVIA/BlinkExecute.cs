/*
 * Makes a control flash by swapping its background and text colors on a Windows Forms timer.
 * Blink(true) saves the target's current colors and, for buttons, its UseVisualStyleBackColor
 * setting, then shows the ON colors at once and starts the timer. Every Tick then calls BlinkProc,
 * which applies the ON or OFF colors and flips _bBlinkOn. Blink(false) stops the timer, restores
 * the saved state and resets _bBlinkOn, so the next start begins with ON. The saved defaults hold
 * meaningful values only between a start and its matching stop.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace BRISAVIA
{
    /// <summary>
    /// BLINK制御クラス
    /// </summary>
    public class BlinkExecute
    {
        /// <summary>blinkメイン処理用タイマ</summary>
        private System.Windows.Forms.Timer _timerMain;

        /// <summary>blink中フラグ</summary>
        private bool _bBlink;

        /// <summary>デフォルト状態背景色</summary>
        private Color _backColorDefault;

        /// <summary>デフォルト状態前景色</summary>
        private Color _foreColorDefault;

        /// <summary>ON色</summary>
        public Color BlinkOnBackColor;

        /// <summary>OFF色</summary>
        public Color BlinkOffBackColor;

        public Color BlinkOnForeColor;

        public Color BlinkOffForeColor;

        /// <summary>
        /// BLINK周期[ms]設定
        /// </summary>
        public int Interval
        {
            get
            {
                return _timerMain.Interval;
            }
            set
            {
                _timerMain.Interval = value;
            }
        }

        /// <summary>デフォルト状態背景色</summary>
        public Color BackColorDefault
        {
            get
            {
                return _backColorDefault;
            }
            set
            {
                _backColorDefault = value;
            }
        }

        /// <summary>デフォルト状態前景色</summary>
        public Color ForeColorDefault
        {
            get
            {
                return _foreColorDefault;
            }
            set
            {
                _foreColorDefault = value;
            }
        }


        /// <summary>対象コントロール</summary>
        private IBlinkable _target;

        /// <summary>
        /// blink中かどうかプロパティ
        /// </summary>
        public bool IsBlink
        {
            // Reflects the last requested state, which changes only through Blink.
            get
            {
                return _bBlink;
            }
        }

        /// <summary>blink用フラグ</summary>
        private bool _bBlinkOn = true;

        /// <summary>VisualStyleBackColor保管用</summary>
        private bool _bUseVisualStyleBackColor;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="target">対象インスタンス</param>
        public BlinkExecute(IBlinkable target)
        {
            this._target = target;

            this.BlinkOnBackColor = Color.Red;
            this.BlinkOffBackColor = SystemColors.Control;
            this.BlinkOnForeColor = SystemColors.ControlText;
            this.BlinkOffForeColor = SystemColors.ControlText;

            //タイマのセットアップ
            this._timerMain = new System.Windows.Forms.Timer();
            // Each color change takes 500 ms by default, so one full ON-OFF cycle lasts one second
            // until Interval is set.
            this._timerMain.Interval = 500;
            // A Windows Forms timer raises Tick on the UI thread, so BlinkProc can set control
            // colors directly.
            this._timerMain.Tick += new System.EventHandler(_timerMain_Tick);
        }


        /// <summary>
        /// blink開始/停止
        /// </summary>
        /// <param name="bBlink">true:blink開始 false:blink停止</param>
        public void Blink(bool bBlink)
        {
            // Ignoring a repeated Blink(true) keeps the first saved defaults. Otherwise the second
            // call would save the current blink colors as the colors to restore.
            if (this._bBlink != bBlink ) //状態に変化があったときのみ実行
            {
                this._bBlink = bBlink;

                if (bBlink)
                {
                    //BLINK開始

                    //ビジュアルスタイルの背景色使用フラグがFalse(無効)になっているとBackColorを変更できないため
                    //保存、変更、戻しを実施
                    if (this._target is IBlinkableButton)
                    {
                        // Read before the colors are saved, so that Blink(false) can also put back
                        // the button's visual-style setting.
                        this._bUseVisualStyleBackColor = ((IBlinkableButton)this._target).UseVisualStyleBackColor;
                    }

                    //デフォルト状態色を保存
                    this._backColorDefault = this._target.BackColor;
                    // Saved before the first BlinkProc call, because that call already changes
                    // BackColor and ForeColor.
                    this._foreColorDefault = this._target.ForeColor;

                    //BLINK実行
                    this.BlinkProc();


                    //BLINK処理タイマ開始
                    this._timerMain.Start();
                }
                else
                {
                    //BLINK停止

                    //BLINK処理タイマ停止
                    this._timerMain.Stop();

                    //BackColor, ForeColor戻す
                    this._target.BackColor = this._backColorDefault;
                    this._target.ForeColor = this._foreColorDefault;

                    //変更に合わせてVisualStyleBackColorの状態も戻す
                    if (this._target is IBlinkableButton)
                    {
                        ((IBlinkableButton)this._target).UseVisualStyleBackColor = this._bUseVisualStyleBackColor;
                    }

                    //フラグ戻す
                    this._bBlinkOn = true;
                }
            }
        }

        /// <summary>
        /// BLINK処理タイマイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">The <see cref="System.EventArgs">EventArgs</see> instance containing the event data.</param>
        private void _timerMain_Tick(object sender, EventArgs e)
        {
            //BLINK実行
            this.BlinkProc();
        }

        /// <summary>
        /// BLINK実行
        /// </summary>
        private void BlinkProc()
        {
            // _bBlinkOn starts true and is reset to true on stop, so each blink run shows ON
            // first. The colors come from the target's own BlinkOn and BlinkOff properties.
            if (this._bBlinkOn)
            {
                //ON
                this._target.BackColor = this._target.BlinkOnBackColor;
                this._target.ForeColor = this._target.BlinkOnForeColor;
            }
            else
            {
                //OFF
                this._target.BackColor = this._target.BlinkOffBackColor;
                this._target.ForeColor = this._target.BlinkOffForeColor;

            }
            //フラグ反転
            this._bBlinkOn = !this._bBlinkOn;
        }

    }
}
