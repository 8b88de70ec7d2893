/*
 * Declare the properties of a blinking control: current, on and off colours for background and
 * text, an interval and an enabled flag; buttons add the visual-style background flag.
 */
using System.Drawing;

namespace BRISAVIA
{
    public interface IBlinkable
    {
        Color BackColor { get; set; }
        Color ForeColor { get; set; }
        Color BlinkOnBackColor { get; set; }
        Color BlinkOffBackColor { get; set; }
        Color BlinkOnForeColor { get; set; }
        Color BlinkOffForeColor { get; set; }
        int Interval { get; set; }
        bool Enabled { get; set; }
    }
    public interface IBlinkableButton : IBlinkable
    {
        bool UseVisualStyleBackColor { get; set; }
    }
}
