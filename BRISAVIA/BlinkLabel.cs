/*
 * A Label that hands its blink colours, blink period and blink switching to a BlinkExecute helper
 * built around the label itself, and that exposes its Enabled state through IBlinkable. Every
 * blink property here only reads or writes the matching helper property, so the label keeps no
 * blink values of its own. The DefaultValue attributes only steer designer serialization and
 * Reset, and the starting values come from the helper.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BRISAVIA
{
    public class BlinkLabel : Label, IBlinkable
    {
        /// <summary>
        /// Created in the constructor before any property setter can run, because every blink
        /// property reads or writes through this reference.
        /// </summary>
        private BlinkExecute _blink;

        /// <summary>
        /// 点滅On時の背景色を設定、取得します。
        /// </summary>
        [Description("点滅On時の背景色を設定します。")]
        [Category("点滅設定")]
        [DefaultValue(typeof(Color), "Red")]
        public Color BlinkOnBackColor
        {
            get
            {
                return _blink.BlinkOnBackColor;
            }
            set
            {
                _blink.BlinkOnBackColor = value;
            }
        }

        /// <summary>
        /// 点滅Off時の背景色を設定、取得します。
        /// </summary>
        [Description("点滅Off時の背景色を設定します。")]
        [Category("点滅設定")]
        [DefaultValue(typeof(Color), "Control")]
        public Color BlinkOffBackColor
        {
            get
            {
                return _blink.BlinkOffBackColor;
            }
            set
            {
                _blink.BlinkOffBackColor = value;
            }
        }

        /// <summary>
        /// 点滅On時の文字色を設定、取得します。
        /// </summary>
        [Description("点滅On時の文字色を設定します。")]
        [Category("点滅設定")]
        [DefaultValue(typeof(Color), "ControlText")]
        public Color BlinkOnForeColor
        {
            get
            {
                return _blink.BlinkOnForeColor;
            }
            set
            {
                _blink.BlinkOnForeColor = value;
            }
        }

        /// <summary>
        /// 点滅Off時の文字色を設定、取得します。
        /// </summary>
        [Description("点滅Off時の文字色を設定します。")]
        [Category("点滅設定")]
        [DefaultValue(typeof(Color), "ControlText")]
        public Color BlinkOffForeColor
        {
            get
            {
                return _blink.BlinkOffForeColor;
            }
            set
            {
                _blink.BlinkOffForeColor = value;
            }
        }

        /// <summary>
        /// 周期（msec）を設定、取得します。
        /// </summary>
        [Description("点滅周期（msec）を設定します。")]
        [Category("点滅設定")]
        [DefaultValue(500)]
        public int Interval
        {
            get
            {
                return _blink.Interval;
            }
            set
            {
                _blink.Interval = value;
            }
        }

        /// <summary>
        /// インスタンスの初期化
        /// </summary>
        public BlinkLabel() : base()
        {
            // Passes the label itself, so the helper works on this control through IBlinkable.
            _blink = new BlinkExecute(this);
        }

        /// <summary>
        /// 点滅状態の切り替えます。
        /// </summary>
        /// <param name="bBlink">点滅中はTrue、点滅しないときはFalse、点滅中に点滅を指定した場合は点滅状態は変化しない。</param>
        public void Blink(bool bBlink)
        {
            // Only forwards the call, so the on and off states are decided by the helper.
            _blink.Blink(bBlink);
        }

        /// <summary>
        /// Explicit interface member that maps IBlinkable.Enabled onto the control's own Enabled,
        /// so a caller holding only the interface still switches this label.
        /// </summary>
        bool IBlinkable.Enabled
        {
            get
            {
                return this.Enabled;
            }
            set
            {
                this.Enabled = value;
            }
        }
    }
}
