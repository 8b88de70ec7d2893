/*
 * A button that can flash between two sets of back and fore colors. Every blink setting and the
 * Blink call are passed through to a BlinkExecute helper that is built in the constructor and
 * given the button itself. The explicit interface members expose the base Button's
 * UseVisualStyleBackColor and Enabled through IBlinkableButton and IBlinkable.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
namespace BRISAVIA
{
    public class BlinkButton : Button, IBlinkableButton
    {
        private BlinkExecute _blink = null;
        public BlinkButton()
        {
            // The helper must exist before any blink property is set, because every property
            // accessor below reads or writes _blink and would throw on null.
            this._blink = new BlinkExecute(this);
        }
        [Description("点滅On時の背景色を設定します。"), DefaultValue(typeof(System.Drawing.Color), "Red"), Category("点滅設定")]
        public Color BlinkOnBackColor
        {
            get => this._blink.BlinkOnBackColor;
            set => this._blink.BlinkOnBackColor = value;
        }
        [Description("点滅Off時の背景色を設定します。"), DefaultValue(typeof(System.Drawing.Color), "Control"), Category("点滅設定")]
        public Color BlinkOffBackColor
        {
            get => this._blink.BlinkOffBackColor;
            set => this._blink.BlinkOffBackColor = value;
        }
        [Description("点滅On時の文字色を設定します。"), DefaultValue(typeof(System.Drawing.Color), "ControlText"), Category("点滅設定")]
        public Color BlinkOnForeColor
        {
            get => this._blink.BlinkOnForeColor;
            set => this._blink.BlinkOnForeColor = value;
        }
        [Description("点滅Off時の文字色を設定します。"), DefaultValue(typeof(System.Drawing.Color), "ControlText"), Category("点滅設定")]
        public Color BlinkOffForeColor
        {
            get => this._blink.BlinkOffForeColor;
            set => this._blink.BlinkOffForeColor = value;
        }

        /// <summary>
        /// DefaultValue only tells the designer which value needs no serialization; the starting
        /// value itself comes from BlinkExecute.
        /// </summary>
        [Description("点滅周期（msec）を設定します。"), DefaultValue(500), Category("点滅設定")]
        public int Interval
        {
            get => this._blink.Interval;
            set => this._blink.Interval = value;
        }
        public void Blink(bool bBlink)
        {
            this._blink.Blink(bBlink);
        }
        /// <summary>
        /// Explicit implementation lets code holding only the interface reach the Button's own
        /// property without adding a second public member to the class.
        /// </summary>
        bool IBlinkableButton.UseVisualStyleBackColor
        {
            get => base.UseVisualStyleBackColor;
            set => base.UseVisualStyleBackColor = value;
        }
        bool IBlinkable.Enabled 
        {
            get => base.Enabled;
            set => base.Enabled = value;
        }
    }
}
