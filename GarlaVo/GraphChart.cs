/*
 * Handles the Graph control's chart-setting combo boxes, rebuilds the X-axis grid choices, and
 * rescales the layout on resize. Settings handlers write chosen values into the shared ChartInfor
 * (MyGraphSystemInfor.MySystemParamater.MyChartInfor) and raise flgChartSettingChanged and
 * flgXMLFileSave, but only once flgIniChart is set. Resizing works in two steps: SaveSizes records
 * a baseline snapshot of the control tree (up to five levels deep) plus the control's own size.
 * ResizeControls then scales every recorded control by the ratio of the current size to that
 * baseline, so SaveSizes must run first. A tick-rounding date comparison and the designer Dispose
 * complete the file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GarlaVo
{
	public partial class Graph : UserControl
	{
		#region MyChart Setting
		/// <summary>
		/// Clamps whatever was typed into a combo box to the range of its items and selects the
		/// match. It assumes the items are boxed ints in ascending order, since the first is taken
		/// as min and the last as max. Example with items 1..24: maxDigits is 2, so typing "305" is
		/// cut to "30", clamped to 24 and selected. Text that does not parse becomes 1, which is
		/// then raised to min if the list starts higher.
		/// </summary>
		private void comboBoxInputChange(object sender)
        {
            ComboBox cb = (ComboBox)sender;
            // An empty list has no min or max to read, so indexing Items[0] below would fail.
            if (cb.Items.Count <= 0)
            {
                return;
            }
            int min = (int)cb.Items[0];
            int max = (int)cb.Items[cb.Items.Count - 1];
            // The digit count of the largest item limits how much typed text is parsed, so extra
            // keystrokes beyond that width are ignored.
            int maxDigits = cb.Items[cb.Items.Count - 1].ToString().Length;
            string text = cb.Text;
            if ((cb.Text.Length > maxDigits) && (maxDigits > 0))
            {
                text = cb.Text.Substring(0, maxDigits);
            }
            int value;
            if (!int.TryParse(text, out value))
            {
                value = 1;
            }
            if (value > max)
            {
                value = max;
            }
            else if (value < min)
            {
                value = min;
            }
            // A value inside [min, max] can still be absent when the items have gaps; the text is
            // then left as typed.
            if (!cb.Items.Contains(value))
            {
                return;
            }
            // Changing the selection here raises SelectedIndexChanged, which for the Y-grid box
            // stores the value in ChartInfor.
            cb.SelectedItem = value;
            cb.SelectedIndex = cb.Items.IndexOf(value);
            cb.Text = value.ToString();
            // A value shorter than the widest item puts the caret at the end, so the next digit
            // extends it (typing 1 then 2 reaches 12). A full-width value is selected whole, so
            // the next keystroke replaces it.
            if (cb.Text.Length < maxDigits)
            {
                cb.SelectionStart = cb.Text.Length;
                cb.SelectionLength = 0;
                return;
            }
            cb.SelectionStart = 0;
            cb.SelectionLength = cb.Text.Length;
        }

        /// <summary>
        /// Stores the chosen Y grid count in ChartInfor and marks the settings as changed and due
        /// to be saved. Events raised while the combo is filled, before flgIniChart is set, are
        /// ignored.
        /// </summary>
        private void ComboBoxYaxisGrids_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.flgIniChart)
            {
                return;
            }
            ComboBox cbox = (ComboBox)sender;
            // SelectedItem is null while the list is being cleared or rebuilt, and the int cast
            // below would fail on it.
            if (cbox.SelectedItem == null)
            {
                return;
            }
            ChartInfor chart = this.MyGraphSystemInfor.MySystemParamater.MyChartInfor;
            chart.YAxisGrids = (int)cbox.SelectedItem;
            this.flgChartSettingChanged = true;

            this.flgXMLFileSave = true;
        }

        private void comboBoxYaxisGrids_TextUpdate(object sender, EventArgs e)
        {
            this.comboBoxInputChange(sender);
        }

        /// <summary>
        /// Lets only keys whose character parses as a digit reach the combo box. Any other key,
        /// including control characters such as Backspace, is marked handled and dropped.
        /// </summary>
        private void comboBoxYaxisGrids_KeyPress(object sender, KeyPressEventArgs e)
        {
            int digit;
            if (int.TryParse(e.KeyChar.ToString(), out digit))
            {
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Maps the selected index onto the two axis switches: 0 shows neither axis, 1 shows X
        /// only, 2 shows Y only, and 3 or any higher index shows both.
        /// </summary>
        private void ComboBoxAxisDisplay_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!this.flgIniChart)
            {
                return;
            }
            ComboBox cbox = (ComboBox)sender;
            if (cbox.SelectedItem == null)
            {
                return;
            }
            ChartInfor chart = this.MyGraphSystemInfor.MySystemParamater.MyChartInfor;
            int index = cbox.SelectedIndex;
            if ((index == 0) || (index == 2))
            {
                chart.XAxisDisplay = false;
            }
            else
            {
                chart.XAxisDisplay = true;
            }
            if ((index == 0) || (index == 1))
            {
                chart.YAxisDisplay = false;
            }
            else
            {
                chart.YAxisDisplay = true;
            }
            this.flgChartSettingChanged = true;

            this.flgXMLFileSave = true;
        }

        /// <summary>
        /// Hides the chart settings panel; Select then moves focus onto the close button.
        /// </summary>
        private void buttonCharSettingClose_Click(object sender, EventArgs e)
        {
            this.groupBoxChartSettings.Visible = false;
            this.buttonCharSettingClose.Select();
        }

        private void buttonChartTimeSettingClose_Click(object sender, EventArgs e)
        {
            this.groupBoxChartTimeSetting.Visible = false;
            this.buttonChartTimeSettingClose.Select();
        }
        #endregion
        /// <summary>
        /// Rebuilds the X-grid list as 1..XAxisMaxGrids and preselects a default derived from the
        /// chart time span. ChartMode 2 measures the span in days; every other mode measures it in
        /// hours.
        /// </summary>
        private void ResetXgrids()
        {
            ChartInfor chart = this.MyGraphSystemInfor.MySystemParamater.MyChartInfor;
            // The selection is cleared before Items.Clear, so the list is rebuilt from an empty,
            // unselected state on each call.
            this.comboBoxXaxisGrids.SelectedIndex = -1;
            this.comboBoxXaxisGrids.SelectedItem = null;
            this.comboBoxXaxisGrids.Items.Clear();
            int[] dayGrids = new int[] { 24, 24, 12, 6 };
            int[] hourGrids = new int[] { 6, 6, 12, 18, 24 };
            if (chart.ChartMode == 2)
            {
                int grids;
                for (grids = 1; grids <= chart.XAxisMaxGrids; grids++)
                {
                    this.comboBoxXaxisGrids.Items.Add(grids);
                }
                // GetChartTime() is divided by 864000000000 ticks, one day (10,000,000 ticks per
                // second). Whole days 0 to 3 pick a preset grid count from dayGrids. For example,
                // 2 days gives 12 grids. Spans of 4 days or more keep the day count itself as the
                // grid count.
                grids = (int)(chart.GetChartTime() / TimeSpan.TicksPerDay);
                if ((grids >= 0) && (grids < dayGrids.Length))
                {
                    grids = dayGrids[grids];
                }
                // A negative chart time gives a negative count that no table entry covers, so the
                // count is raised to 1. A zero span already maps through the table, for example to
                // 24 in day mode.
                if (grids < 1)
                {
                    grids = 1;
                }
                this.comboBoxXaxisGrids.SelectedItem = grids;
            }
            else
            {
                int grids;
                for (grids = 1; grids <= chart.XAxisMaxGrids; grids++)
                {
                    this.comboBoxXaxisGrids.Items.Add(grids);
                }
                // The divisor 36000000000 ticks is one hour. Whole hours 0 to 4 map through
                // hourGrids, so 3 hours gives 18 grids. Longer spans use the hour count as the
                // grid count.
                grids = (int)(chart.GetChartTime() / TimeSpan.TicksPerHour);
                if ((grids >= 0) && (grids < hourGrids.Length))
                {
                    grids = hourGrids[grids];
                }
                if (grids < 1)
                {
                    grids = 1;
                }
                this.comboBoxXaxisGrids.SelectedItem = grids;
            }
        }

        #region Resize

        /// <summary>
        /// Converts a point from the cursor label's coordinates into pictureBox1's, so moving over
        /// the label tracks the same as moving over the picture. Example: label Left 50, picture
        /// Left 10 and e.X 5 give x = 45.
        /// </summary>
        private void lblcurziku_MouseMove(object sender, MouseEventArgs e)
        {
           int x = lblcurziku.Left - pictureBox1.Left + e.X;
            int y = lblcurziku.Top - pictureBox1.Top + e.Y;
            picture_MouseMove(x, y);
        }

        /// <summary>
        /// Captures a control's bounds, font and name as one baseline entry. ResizeControls later
        /// scales these values and matches entries back to controls by name.
        /// </summary>
        public static ControlPositionType CreateControlPos(Control ctrl)
        {
            ControlPositionType cp = new ControlPositionType();
            cp.Left = ctrl.Left;
            cp.Top = ctrl.Top;
            cp.Width = ctrl.Width;
            cp.Height = ctrl.Height;
            cp.FontSize = ctrl.Font.Size;
            cp.FontName = ctrl.Font.Name;
            cp.FontStyle = ctrl.Font.Style;
            cp.Name = ctrl.Name;
            return cp;
        }
        /// <summary>
        /// Returns the first entry whose Name equals the control's, or -1. Unnamed controls always
        /// get -1, so they are never rescaled. When two controls share a name at one level, both
        /// use the first entry.
        /// </summary>
        public static int SearchCtrlIndex(Control ctrl, List<ControlPositionType> list)
        {
            if (string.IsNullOrEmpty(ctrl.Name))
                return -1;

            for (int i = 0; i < list.Count; i++)
            {
                if (ctrl.Name == list[i].Name)
                { return i; }
            }
            return -1;
        }
        /// <summary>
        /// Records the current size of this control and a baseline entry for each child, one list
        /// per nesting level from 0 to 4. A UserControl child is recorded, but its own children are
        /// not walked. Controls deeper than level 4 are not recorded. Each call replaces all five
        /// lists, so the last call defines the baseline.
        /// </summary>
        private void SaveSizes()
        {
            // 取得畫面的四種控制項的Size
            _uctWidth = this.Width;// SIZE of this UserControl;
            _uctHeight = this.Height;// SIZE of this UserControl;
            _uctF0 = new List<ControlPositionType>();// 第0層
            _uctF1 = new List<ControlPositionType>();// 第1層
            _uctF2 = new List<ControlPositionType>();// 第2層
            _uctF3 = new List<ControlPositionType>();// 第3層
            _uctF4 = new List<ControlPositionType>();// 第4層
            foreach (Control Control_F0 in this.Controls)
            {
                _uctF0.Add(CreateControlPos(Control_F0));
                if (Control_F0 is System.Windows.Forms.UserControl) { continue; }
                if (Control_F0.HasChildren)
                {
                    foreach (Control Control_F1 in Control_F0.Controls)
                    {
                        _uctF1.Add(CreateControlPos(Control_F1));
                        if (Control_F1 is System.Windows.Forms.UserControl) { continue; }
                        if (Control_F1.HasChildren)
                        {
                            foreach (Control Control_F2 in Control_F1.Controls)
                            {
                                _uctF2.Add(CreateControlPos(Control_F2));
                                if (Control_F2 is System.Windows.Forms.UserControl) { continue; }
                                if (Control_F2.HasChildren)
                                {
                                    foreach (Control Control_F3 in Control_F2.Controls)
                                    {
                                        _uctF3.Add(CreateControlPos(Control_F3));
                                        if (Control_F3 is System.Windows.Forms.UserControl) { continue; }
                                        if (Control_F3.HasChildren)
                                        {
                                            foreach (Control Control_F4 in Control_F3.Controls)
                                            {
                                                _uctF4.Add(CreateControlPos(Control_F4));
                                            } // End NEXT
                                        }
                                    } // End NEXT
                                }
                            } // End NEXT
                        }
                    } // End NEXT
                }
            } // End NEXT
        }
        /// <summary>
        /// Sets each recorded control's position, size and font to its baseline scaled by the
        /// current size over the saved size. Example: baseline 800x600 resized to 1200x900 gives
        /// factors 1.5 and 1.5, so Left 100 becomes 150. A 10pt font becomes 15, then capped at 12
        /// because the original is under 13. Every scaled font is kept at 9 or above. Fonts of 13
        /// and above may grow past 12.
        /// </summary>
        private void ResizeControls()
        {
            float UCTScaleWidth = 0; // ScaleWidth of this UserControl
            float UCTScaleHeight = 0; // ScaleHeight of this UserControl.
            int Fontsize = 10;
            int Index = 0;
            UCTScaleWidth = this.Width;
            // Float division by the saved size needs SaveSizes to have run first; the saved width
            // and height must be the baseline the lists were taken at.
            UCTScaleWidth /= _uctWidth;
            UCTScaleHeight = this.Height;
            UCTScaleHeight /= _uctHeight;
            this.SuspendLayout();

            int NewWidth, NewHeight;
            Font NewFont;

            // 設定控制項的新Size值
            foreach (Control Control_F0 in this.Controls)
            {
                // Controls with no baseline entry, such as ones added after SaveSizes, are left as
                // they are.
                Index = SearchCtrlIndex(Control_F0, _uctF0);
                if (Index < 0) { continue; }
                // Set new location
                Control_F0.Left = (int)(UCTScaleWidth * _uctF0[Index].Left);
                Control_F0.Top = (int)(UCTScaleHeight * _uctF0[Index].Top);
                // Set new size
                NewWidth = (int)(UCTScaleWidth * _uctF0[Index].Width);
                NewHeight = (int)(UCTScaleHeight * _uctF0[Index].Height);
                Control_F0.Size = new System.Drawing.Size(NewWidth, NewHeight);
                // Set new font
                Fontsize = (int)(_uctF0[Index].FontSize * Math.Min(UCTScaleWidth, UCTScaleHeight));
                if (_uctF0[Index].FontSize < 13)
                { if (Fontsize > 12) { Fontsize = 12; } }
                if (Fontsize < 9) { Fontsize = 9; }
                NewFont = new System.Drawing.Font(_uctF0[Index].FontName, Fontsize, _uctF0[Index].FontStyle);
                Control_F0.Font = NewFont;
                // Each deeper level repeats the same location, font and size scaling against its
                // own baseline list.
                if (Control_F0.HasChildren)
                {

                    //-------------------
                    // 第F1層
                    //-------------------

                    foreach (Control Control_F1 in Control_F0.Controls)
                    {
                        Index = SearchCtrlIndex(Control_F1, _uctF1);
                        if (Index < 0) { continue; }
                        // Set new location
                        Control_F1.Left = (int)(UCTScaleWidth * _uctF1[Index].Left);
                        Control_F1.Top = (int)(UCTScaleHeight * _uctF1[Index].Top);
                        // Set new font
                        Fontsize = (int)(_uctF1[Index].FontSize * Math.Min(UCTScaleWidth, UCTScaleHeight));
                        if (_uctF1[Index].FontSize < 13)
                        { if (Fontsize > 12) { Fontsize = 12; } }
                        if (Fontsize < 9) { Fontsize = 9; }
                        NewFont = new System.Drawing.Font(_uctF1[Index].FontName, Fontsize, _uctF1[Index].FontStyle);
                        Control_F1.Font = NewFont;
                        // Set new size
                        NewWidth = (int)(UCTScaleWidth * _uctF1[Index].Width);
                        NewHeight = (int)(UCTScaleHeight * _uctF1[Index].Height);
                        Control_F1.Size = new System.Drawing.Size(NewWidth, NewHeight);
                        if (Control_F1.HasChildren)
                        {

                            //-------------------
                            // 第2層
                            //-------------------
                            foreach (Control Control_F2 in Control_F1.Controls)
                            {
                                Index = SearchCtrlIndex(Control_F2, _uctF2);
                                if (Index < 0) { continue; }
                                // Set new location
                                Control_F2.Left = (int)(UCTScaleWidth * _uctF2[Index].Left);
                                Control_F2.Top = (int)(UCTScaleHeight * _uctF2[Index].Top);
                                // Set new font
                                Fontsize = (int)(_uctF2[Index].FontSize * Math.Min(UCTScaleWidth, UCTScaleHeight));
                                if (_uctF2[Index].FontSize < 13)
                                { if (Fontsize > 12) { Fontsize = 12; } }
                                if (Fontsize < 9) { Fontsize = 9; }
                                NewFont = new System.Drawing.Font(_uctF2[Index].FontName, Fontsize, _uctF2[Index].FontStyle);
                                Control_F2.Font = NewFont;
                                // Set new size
                                NewWidth = (int)(UCTScaleWidth * _uctF2[Index].Width);
                                NewHeight = (int)(UCTScaleHeight * _uctF2[Index].Height);
                                Control_F2.Size = new System.Drawing.Size(NewWidth, NewHeight);
                                if (Control_F2.HasChildren)
                                {
                                    foreach (Control Control_F3 in Control_F2.Controls)
                                    {
                                        Index = SearchCtrlIndex(Control_F3, _uctF3);
                                        if (Index < 0) { continue; }
                                        // Set new location
                                        Control_F3.Left = (int)(UCTScaleWidth * _uctF3[Index].Left);
                                        Control_F3.Top = (int)(UCTScaleHeight * _uctF3[Index].Top);
                                        // Set new font
                                        Fontsize = (int)(_uctF3[Index].FontSize * Math.Min(UCTScaleWidth, UCTScaleHeight));
                                        if (_uctF3[Index].FontSize < 13)
                                        { if (Fontsize > 12) { Fontsize = 12; } }
                                        if (Fontsize < 9) { Fontsize = 9; }
                                        NewFont = new System.Drawing.Font(_uctF3[Index].FontName, Fontsize, _uctF3[Index].FontStyle);
                                        Control_F3.Font = NewFont;
                                        // Set new size
                                        NewWidth = (int)(UCTScaleWidth * _uctF3[Index].Width);
                                        NewHeight = (int)(UCTScaleHeight * _uctF3[Index].Height);
                                        Control_F3.Size = new System.Drawing.Size(NewWidth, NewHeight);
                                        if (Control_F3.HasChildren)
                                        {
                                            //-------------------
                                            // 第4層
                                            //-------------------
                                            foreach (Control Control_F4 in Control_F3.Controls)
                                            {
                                                Index = SearchCtrlIndex(Control_F4, _uctF4);
                                                if (Index < 0) { continue; }
                                                // Set new location
                                                Control_F4.Left = (int)(UCTScaleWidth * _uctF4[Index].Left);
                                                Control_F4.Top = (int)(UCTScaleHeight * _uctF4[Index].Top);
                                                // Set new font
                                                Fontsize = (int)(_uctF4[Index].FontSize * Math.Min(UCTScaleWidth, UCTScaleHeight));
                                                if (_uctF4[Index].FontSize < 13)
                                                { if (Fontsize > 12) { Fontsize = 12; } }
                                                if (Fontsize < 9) { Fontsize = 9; }
                                                NewFont = new System.Drawing.Font(_uctF4[Index].FontName, Fontsize, _uctF4[Index].FontStyle);
                                                Control_F4.Font = NewFont;
                                                // Set new size
                                                NewWidth = (int)(UCTScaleWidth * _uctF4[Index].Width);
                                                NewHeight = (int)(UCTScaleHeight * _uctF4[Index].Height);
                                                Control_F4.Size = new System.Drawing.Size(NewWidth, NewHeight);
                                            } // End NEXT
                                        }
                                    } // End NEXT       
                                }
                            } // End NEXT
                        }
                    } // End NEXT
                }
            } // End NEXT
            // Setting SelectionLength to 0 leaves no text highlighted in the three combo boxes
            // after they are resized.
            comboBoxSamplingTime.SelectionLength = 0;
            comboBoxXaxisGrids.SelectionLength = 0;
            comboBoxYaxisGrids.SelectionLength = 0;
        }

        /// <summary>
        /// On resize, hides the cursor label, rescales the layout and sets the left, right and X
        /// axis label update flags. If the chart is running, flgChartReLoad is also set.
        /// </summary>
        private void Graph_Resize(object sender, EventArgs e)
        {
            if (sender == null) { return; }
            lblcurziku.Visible = false;
            ResizeControls();
            flgLeftAxisLabelUpdate = true;
            flgRightAxisLabelUpdate = true;
            flgXAxisLabelUpdate = true;
            if (flgChartRunning) { flgChartReLoad = true; }

        }
        #endregion Resize
        /// <summary>
        /// Rounds both times down to a multiple of offset ticks and returns the difference in whole
        /// units of offset. Example with offset TicksPerDay: 23:00 on one day against 01:00 the day
        /// before gives 1, though they are only 22 hours apart. The result is negative when t1
        /// falls in an earlier unit. An offset of zero throws DivideByZeroException at the modulo.
        /// </summary>
        internal long DateTimeCompare(DateTime t1, DateTime t2, long offset)
        {
            long da = t1.Ticks;
            long db = t2.Ticks;
            da = da - (da % offset);
            db = db - (db % offset);
            return (da - db) / offset;
        }


        #region 程式產生的項目
        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, then lets
            // the base class release the window.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
