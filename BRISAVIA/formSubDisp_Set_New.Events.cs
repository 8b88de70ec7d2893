/*
 * Handles user input on the sub-display settings form. Double-clicks on the pattern and PID grids
 * open an edit dialog for one stored item. Combo-box changes either update the selected pattern or
 * send a one-item write to the selected equipment. Edits are gated by the equipment's status in
 * _task.RDFStat and by _task.ATProhibition, and accepted changes set _task.SubDispUpdateReq to
 * request a redraw. Resizing works in two steps: SaveSizes records the form size and each
 * control's box in per-depth lists, and ResizeControls later scales controls from those records;
 * menu handlers refresh _task.RunItemArr and open the copy, load/save, transfer and print dialogs.
 */
using System;
using System.Net.Sockets;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

using System.Reflection;
using System.Collections.Generic;

namespace BRISAVIA
{
    public partial class formSubDisp_Set_New : Form
    {
        /// <summary>
        /// Opens an edit dialog for the double-clicked cell of the pattern grid or the PID block
        /// grid, then flags a redraw unless the dialog was cancelled.
        /// </summary>
        private void gridViewPT1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // nCom holds the base item number chosen by row; the column is added to it below to
            // address one step or slot.
            ushort nCom = 0;
            string sKey = string.Empty;
            int setEqNo = _task.OCK.SubSelectEqNo;
            int patternIndex = PT_cmbPTN.SelectedIndex;
            // SubSelectEqNo can be 0 when no equipment is selected; clamping turns 0 into 1 so the
            // RDFStat and key lookups use equipment 1.
            setEqNo = Math.Max(1, setEqNo);

            // A negative row or column index means a header was clicked, and there is no data cell
            // to edit.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            DataGridView dgv = sender as DataGridView;
            // Cells whose text colour is the Control system colour count as disabled and ignore
            // the double-click.
            if (dgv[e.ColumnIndex, e.RowIndex].Style.ForeColor == SystemColors.Control) return;

            //特殊時のみ可能であるため、その以外は何もしない処理を考える
            //特殊設定が可能であるなら、可能で、その以外は以外であると読み込みは行う
            //しかし書き込みは登録できないように行う
            if (_task.RDFStat[setEqNo] != ERDFs._PCB1File) return;

            //ATが禁止なら入れない
            if (_task.ATProhibition(setEqNo)) return;

            // Each row maps to the first item number of one setting kind; the column then selects
            // the step (pattern grid) or the block slot (PID grid).
            if (sender == gridViewPT1)
            {
                switch (e.RowIndex)
                {
                    case 0: nCom = (ushort)ECom32Item.PT1; break;
                    case 1: nCom = (ushort)ECom32Item.PIT1; break;
                    case 2: nCom = (ushort)ECom32Item.PDT1; break;
                    case 3: nCom = (ushort)ECom32Item.PAT1; break;
                    default: break;
                }
            }
            else if (sender == gridViewPIDBlock)
            {
                switch (e.RowIndex)
                {
                    case 0: nCom = (ushort)ECom32Item.PIDInput1; break;
                    case 1: nCom = (ushort)ECom32Item.PIDPV1; break;
                    case 2: nCom = (ushort)ECom32Item.PIDStatus1; break;
                    case 3: nCom = (ushort)ECom32Item.PIDDirAct1; break;
                    case 4: nCom = (ushort)ECom32Item.PIDInputType1; break;
                    default: break;
                }
            }

            // Row 3 of the pattern grid uses the wait-selection dialog, and its item numbers
            // advance by 1 per column, e.g. column 2 edits PAT1 + 2 and StepNo 2.
            if (sender == gridViewPT1 && e.RowIndex == 3)
            {
                formSelectWait f = new formSelectWait(_task);

                f.EqNo = setEqNo;
                f.nCom = (ushort)(nCom + e.ColumnIndex);
                f.StepNo = (ushort)e.ColumnIndex;
                f.hundredsDigit = (ushort)patternIndex;
                f.tensDigit = 0;
                // The key is built from the same equipment, item and pattern index that the dialog
                // is given, so the value shown matches the item being edited.
                sKey = Common.GetDicKey(setEqNo, (ushort)(nCom + e.ColumnIndex), patternIndex);
                f.CurrentValue = _task.DataRD[sKey];

                // The result is read before Dispose; a form shown with ShowDialog is not disposed
                // when it closes, so it is disposed here.
                DialogResult ret = f.ShowDialog(this);
                f.Dispose();
                if (ret == DialogResult.Cancel)
                {
                    return;
                }
            }
            else
            {
                formSettingDisp f = new formSettingDisp(_task);

                // Only the PIT1 row is edited as a time; every other row of either grid is edited
                // as a plain value.
                if (nCom == (ushort)ECom32Item.PIT1)
                {
                    f.DispMode = formSettingDisp.EDispMode.TIME;
                }
                else
                {
                    f.DispMode = formSettingDisp.EDispMode.VALUE;
                }
                f.EqNo = setEqNo;
                // In the pattern grid, rows PT1, PIT1 and PDT1 advance by 3 item numbers per
                // column, e.g. column 2 of the PIT1 row edits PIT1 + 6; the selected pattern index
                // is used as the key's third part.
                if (sender == gridViewPT1)
                {
                    f.nCom = (ushort)(nCom + e.ColumnIndex * 3);
                    f.hundredsDigit = (ushort)patternIndex;
                    f.tensDigit = 0;
                    sKey = Common.GetDicKey(setEqNo, (ushort)(nCom + e.ColumnIndex * 3), patternIndex);
                }
                else
                {
                    // In the PID grid the item number stays fixed and the column becomes the
                    // hundreds digit and the key index, so each column is its own PID block, e.g.
                    // column 1 of row 0 edits PIDInput1 at index 1.
                    f.nCom = nCom;
                    f.hundredsDigit = (ushort)e.ColumnIndex;
                    f.tensDigit = 0;
                    sKey = Common.GetDicKey(setEqNo, nCom, e.ColumnIndex);
                }
                // The dialog is seeded with the value currently held in DataRD under the key it
                // will edit.
                f.CurrentValue = _task.DataRD[sKey];

                DialogResult ret = f.ShowDialog(this);
                f.Dispose();
                if (ret == DialogResult.Cancel)
                {
                    return;
                }
            }
            // Reached only when the dialog was not cancelled, so a cancel leaves the display
            // untouched.
            _task.SubDispUpdateReq = true;
        }

        /// <summary>
        /// Key events are marked handled so the combo box does not process these keys itself.
        /// </summary>
        private void cmbBox_KeyDownUp(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Typed characters are also swallowed, so no text can be entered into the combo boxes.
        /// </summary>
        private void cmbBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Applies a combo-box selection: it either stores the pattern number locally or writes the
        /// new index to the equipment. Which one depends on the equipment status and on the item
        /// the box stands for.
        /// </summary>
        private void cmbBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string sendData = string.Empty;

                string sKey = string.Empty;
                ushort nCom;
                int setEqNo = _task.OCK.SubSelectEqNo;
                int patternNo = _task.SetPatternNo;
                // The fallback to 1 means a change made with no equipment selected still reads and
                // writes equipment 1.
                setEqNo = Math.Max(1, setEqNo);   //通信相手が未設定の場合もあるからその時は1にしておく

                ComboBox cb = sender as ComboBox;
                if (cb == null)
                {
                    return;
                }
                // The item number is the box's position in lstComboBoxs, so that list's order must
                // follow the ECom32Item numbering; a box missing from the list gives IndexOf -1,
                // which casts to 65535.
                nCom = (ushort)lstComboBoxs.IndexOf(cb);

                //特殊時でなくても一部の値は変更したい
                //特殊時でないならReadではない
                if (_task.RDFStat[setEqNo] != ERDFs._PCB1File)
                {
                    // Outside the PCB1 file state only the pattern selector acts: it stores the
                    // zero-based index in the copy or read-file buffer at slot 0 and sets
                    // SetPatternNo to index + 1, e.g. index 0 gives pattern 1. Nothing is sent to
                    // the equipment, and other boxes are ignored.
                    if (nCom == (ushort)ECom32Item.UnitOperationPatNo)
                    {
                        if (_task.RDFStat[setEqNo] == ERDFs._CopyData)
                        {
                            _task.DataCopy[Common.GetDicKey(setEqNo, (ushort)ECom32Item.UnitOperationPatNo, 0)] = (short)cb.SelectedIndex;
                            _task.SetPatternNo = (short)(cb.SelectedIndex + 1);
                            _task.SubDispUpdateReq = true;
                        }
                        else if (_task.RDFStat[setEqNo] == ERDFs._ReadFile)
                        {
                            _task.DataRead[Common.GetDicKey(setEqNo, (ushort)ECom32Item.UnitOperationPatNo, 0)] = (short)cb.SelectedIndex;
                            _task.SetPatternNo = (short)(cb.SelectedIndex + 1);
                            _task.SubDispUpdateReq = true;
                        }
                    }
                    return;
                }
                if (nCom == (ushort)ECom32Item.OveFillingMethod)
                {
                    // SetPatternNo is one-based, so pattern 3 is looked up at key index 2.
                    sKey = Common.GetDicKey(setEqNo, nCom, patternNo - 1);
                }
                else
                {
                    sKey = Common.GetDicKey(setEqNo, nCom, 0);
                }
                short currentIndex;
                // The pattern selector compares against the one-based SetPatternNo, while other
                // items compare the stored zero-based index directly.
                if (nCom == (ushort)ECom32Item.UnitOperationPatNo)
                {
                    currentIndex = _task.SetPatternNo;
                }
                else
                {
                    currentIndex = _task.DataRD[sKey];
                }
                // An unchanged selection returns without writing, e.g. SetPatternNo 2 with
                // SelectedIndex 1 counts as unchanged.
                if (nCom == (ushort)ECom32Item.UnitOperationPatNo)
                {
                    if (currentIndex == cb.SelectedIndex + 1) return;
                }
                else
                {
                    if (currentIndex == cb.SelectedIndex) return;
                }
                //入力を変更してはいけない
                if (_task.ATProhibition(setEqNo))
                {
                    cb.SelectedIndex = _task.DataRD[sKey];
                    return;
                }
                if (nCom == (ushort)ECom32Item.UnitOperationPatNo)
                {
                    _task.SetPatternNo = (short)(cb.SelectedIndex + 1);
                }
                else
                {
                    // The index is sent as four characters: the hex text is left-padded with
                    // "0000" and the last four characters are kept, e.g. "5" becomes "00005" and
                    // then "0005".
                    sendData = API.Right("0000" + API.ConvShortToHex((short)cb.SelectedIndex), 4);
                    if (nCom == (ushort)ECom32Item.OveFillingMethod)
                    {
                        // The overfilling method is written to the current pattern's slot, patternNo -
                        // 1. All other items go to slot 0.
                        _task.Sendcomm.OneItemWrite(setEqNo, nCom, (ushort)(patternNo - 1), 0, sendData, true);
                    }
                    else
                    {
                        _task.Sendcomm.OneItemWrite(setEqNo, nCom, 0, 0, sendData, true);
                    }
                }
                // Set after either the local pattern change or the write, so the display is
                // redrawn with the new state.
                _task.SubDispUpdateReq = true;
            }
            catch (Exception ex)
            {
                // Any exception ends in a message box with the method name as caption instead of
                // leaving the event handler.
                System.Windows.Forms.MessageBox.Show(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Shows the box in bold while the pointer is over it; MouseLeave puts back the regular
        /// style with the same name and size.
        /// </summary>
        private void lstComboBoxs_MouseMove(object sender, MouseEventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb == null)
            {
                return;
            }
            Common.ReplaceFont(cb, new Font(cb.Font.Name, cb.Font.Size, FontStyle.Bold));
        }

        private void lstComboBoxs_MouseLeave(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb == null)
            {
                return;
            }
            Common.ReplaceFont(cb, new Font(cb.Font.Name, cb.Font.Size, FontStyle.Regular));
        }

        /// <summary>
        /// Switches the first button row's page: the clicked button is highlighted and only its
        /// group box is shown. The button's position in lstDisplay1Buttons is the page number: 0
        /// alarm, 1 input, 2 output, 3 transfer, 4 other.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            if (btn == null)
            {
                return;
            }
            int index = lstDisplay1Buttons.IndexOf(btn);
            DisplayFlag1 = index;
            // Every button in the row is reset to transparent first, so only the clicked one keeps
            // the highlight colour.
            for (int i = 0; i < lstDisplay1Buttons.Count; i++)
            {
                lstDisplay1Buttons[i].BackColor = Color.Transparent;
            }
            lstDisplay1Buttons[index].BackColor = Color.FromArgb(186, 215, 166);

            // All groups are hidden before one is shown, so an index outside 0 to 4 leaves no
            // group visible.
            grbAlarmSet.Visible = false;
            grbInputSet.Visible = false;
            grbOutSet.Visible = false;
            grbTransSet.Visible = false;
            grbOtherSet.Visible = false;

            switch (DisplayFlag1)
            {
                case 0:
                    grbAlarmSet.Visible = true;
                    break;
                case 1:
                    grbInputSet.Visible = true;
                    break;
                case 2:
                    grbOutSet.Visible = true;
                    break;
                case 3:
                    grbTransSet.Visible = true;
                    break;
                case 4:
                    grbOtherSet.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Hover feedback uses the image at the button's index in lstDisplay1MoveImage, so that
        /// list must run parallel to lstDisplay1Buttons.
        /// </summary>
        private void Button1_MouseMove(object sender, MouseEventArgs e)
        {
            Button btn = sender as Button;
            if (btn == null)
            {
                return;
            }
            int index = lstDisplay1Buttons.IndexOf(btn);

            Common.ReplaceFont(btn, new Font(btn.Font.Name, btn.Font.Size, FontStyle.Bold));
            btn.Image = lstDisplay1MoveImage[index];
        }

        /// <summary>
        /// The image at the same index in lstDisplay1LeaveImage and the regular style are put back
        /// when the pointer leaves.
        /// </summary>
        private void Button1_MouseLeave(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            if (btn == null)
            {
                return;
            }
            int index = lstDisplay1Buttons.IndexOf(btn);

            Common.ReplaceFont(btn, new Font(btn.Font.Name, btn.Font.Size, FontStyle.Regular));
            btn.Image = lstDisplay1LeaveImage[index];
        }

        /// <summary>
        /// Works like Button1_Click for the second row; here only index 0 maps to a group, the PID
        /// block page.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            if (btn == null)
            {
                return;
            }
            int index = lstDisplay2Buttons.IndexOf(btn);
            DisplayFlag2 = index;
            for (int i = 0; i < lstDisplay2Buttons.Count; i++)
            {
                lstDisplay2Buttons[i].BackColor = Color.Transparent;
            }
            lstDisplay2Buttons[index].BackColor = Color.FromArgb(186, 215, 166);

            grbPIDBlockSet.Visible = false;

            switch (DisplayFlag2)
            {
                case 0:
                    grbPIDBlockSet.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Hover images come from lstDisplay2MoveImage at the button's index, and the leave images
        /// from lstDisplay2LeaveImage.
        /// </summary>
        private void Button2_MouseMove(object sender, MouseEventArgs e)
        {
            Button btn = sender as Button;
            if (btn == null)
            {
                return;
            }
            int index = lstDisplay2Buttons.IndexOf(btn);

            Common.ReplaceFont(btn, new Font(btn.Font.Name, btn.Font.Size, FontStyle.Bold));
            btn.Image = lstDisplay2MoveImage[index];
        }

        private void Button2_MouseLeave(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            if (btn == null)
            {
                return;
            }
            int index = lstDisplay2Buttons.IndexOf(btn);
            Common.ReplaceFont(btn, new Font(btn.Font.Name, btn.Font.Size, FontStyle.Regular));
            btn.Image = lstDisplay2LeaveImage[index];
        }

        //形態サイズを取得する
        private void SaveSizes()
        {
            // Records the form size and one position entry per control, with a separate list for
            // each nesting depth 0 to 5. ResizeControls always scales from these saved values
            // rather than the current ones, so the rounding of one resize is not carried into the
            // next; this must run before ResizeControls.
            _frmWidth = this.Width;
            _frmHeight = this.Height;

            // New lists replace any earlier records, so calling this again takes the current
            // layout as the new baseline.
            _frmF0 = new List<ControlPositionType>();
            _frmF1 = new List<ControlPositionType>();
            _frmF2 = new List<ControlPositionType>();
            _frmF3 = new List<ControlPositionType>();
            _frmF4 = new List<ControlPositionType>();
            _frmF5 = new List<ControlPositionType>();

            // Children of a UserControl are not recorded, and neither are controls nested deeper
            // than depth 5.
            foreach (Control c0 in this.Controls)
            {
                _frmF0.Add(Common.CreateControlPos(c0));

                if (c0 is UserControl == false && c0.HasChildren)
                {
                    foreach (Control c1 in c0.Controls)
                    {
                        _frmF1.Add(Common.CreateControlPos(c1));

                        if (c1 is UserControl == false && c1.HasChildren)
                        {
                            foreach (Control c2 in c1.Controls)
                            {
                                _frmF2.Add(Common.CreateControlPos(c2));

                                if (c2 is UserControl == false && c2.HasChildren)
                                {
                                    foreach (Control c3 in c2.Controls)
                                    {
                                        _frmF3.Add(Common.CreateControlPos(c3));

                                        if (c3 is UserControl == false && c3.HasChildren)
                                        {
                                            foreach (Control c4 in c3.Controls)
                                            {
                                                _frmF4.Add(Common.CreateControlPos(c4));

                                                if (c4 is UserControl == false && c4.HasChildren)
                                                {
                                                    foreach (Control c5 in c4.Controls)
                                                    {
                                                        _frmF5.Add(Common.CreateControlPos(c5));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        //コントロールのサイズを再設定する
        private void ResizeControls()
        {
            // Moves and resizes each recorded control by the ratio of the current form size to the
            // saved one, walking the same six depths as SaveSizes. Font size is the saved size
            // times the smaller ratio, capped at 12 when the saved size is below 13 and never
            // below 9, e.g. a 10 pt font on a form doubled both ways gives 20, which is cut to 12.
            float w_scale = 0.0f;
            float h_scale = 0.0f;
            int fs = 10;

            int n;
            int w, h;
            int p = 0;

            w_scale = this.Width / _frmWidth;
            h_scale = this.Height / _frmHeight;

            // Layout is suspended so the many Left, Top and Size writes are laid out once at
            // ResumeLayout.
            this.SuspendLayout();

            foreach (Control c0 in this.Controls)
            {
                // Each control is matched to its saved entry by SearchCtrlIndex; a control with no
                // entry (p < 0) is left as it is, and so are its children.
                p = Common.SearchCtrlIndex(c0, _frmF0);
                if (p < 0) continue;
                c0.Left = (int)(w_scale * _frmF0[p].Left);
                c0.Top = (int)(h_scale * _frmF0[p].Top);
                w = (int)(w_scale * _frmF0[p].Width);
                h = (int)(h_scale * _frmF0[p].Height);
                c0.Size = new Size(w, h);

                fs = (int)(_frmF0[p].FontSize * Math.Min(w_scale, h_scale));
                if (_frmF0[p].FontSize < 13 && fs > 12)
                {
                    fs = 12;
                }
                if (fs < 9)
                {
                    fs = 9;
                }
                Font cf = new Font(_frmF0[p].FontName, fs, _frmF0[p].FontStyle);

                // The top-level control named lblWait keeps its current font; all other top-level
                // controls get the scaled one.
                if (c0.Name != "lblWait")
                {
                    c0.Font = cf;
                }
                // Borderless right-aligned labels are re-anchored so their right edge sits at the
                // scaled right edge of the saved box, which matters when the label's real width
                // differs from the width just assigned, e.g. saved Left 100 and Width 50 at scale
                // 2 put the right edge at 300, so Left becomes 300 minus the label's width.
                if (c0 is Label)
                {
                    Label l = (Label)c0;
                    if (l.BorderStyle == BorderStyle.None)
                    {
                        if (l.TextAlign == ContentAlignment.BottomRight
                            || l.TextAlign == ContentAlignment.MiddleRight
                            || l.TextAlign == ContentAlignment.TopRight)
                        {
                            n = (int)(w_scale * (_frmF0[p].Left + _frmF0[p].Width));
                            n -= l.Width;
                            l.Left = n;
                        }
                    }
                }

                if (c0.HasChildren)
                {
                    foreach (Control c1 in c0.Controls)
                    {
                        p = Common.SearchCtrlIndex(c1, _frmF1);
                        if (p < 0) continue;
                        c1.Left = (int)(w_scale * _frmF1[p].Left);
                        c1.Top = (int)(h_scale * _frmF1[p].Top);
                        w = (int)(w_scale * _frmF1[p].Width);
                        h = (int)(h_scale * _frmF1[p].Height);
                        c1.Size = new Size(w, h);

                        fs = (int)(_frmF1[p].FontSize * Math.Min(w_scale, h_scale));
                        if (_frmF1[p].FontSize < 13 && fs > 12)
                        {
                            fs = 12;
                        }
                        if (fs < 9)
                        {
                            fs = 9;
                        }
                        cf = new Font(_frmF1[p].FontName, fs, _frmF1[p].FontStyle);

                        // At depth 1 only Panels get the scaled font; other depth-1 controls keep
                        // theirs, while depths 2 to 5 set it on every control.
                        if (c1 is Panel)
                        {
                            c1.Font = cf;
                        }
                        if (c1 is Label)
                        {
                            Label l = (Label)c1;
                            if (l.BorderStyle == BorderStyle.None)
                            {
                                if (l.TextAlign == ContentAlignment.BottomRight
                                    || l.TextAlign == ContentAlignment.MiddleRight
                                    || l.TextAlign == ContentAlignment.TopRight)
                                {
                                    n = (int)(w_scale * (_frmF1[p].Left + _frmF1[p].Width));
                                    n -= l.Width;
                                    l.Left = n;
                                }
                            }
                        }
                        if (c1.HasChildren)
                        {
                            foreach (Control c2 in c1.Controls)
                            {
                                p = Common.SearchCtrlIndex(c2, _frmF2);
                                if (p < 0) continue;
                                c2.Left = (int)(w_scale * _frmF2[p].Left);
                                c2.Top = (int)(h_scale * _frmF2[p].Top);
                                w = (int)(w_scale * _frmF2[p].Width);
                                h = (int)(h_scale * _frmF2[p].Height);
                                c2.Size = new Size(w, h);

                                fs = (int)(_frmF2[p].FontSize * Math.Min(w_scale, h_scale));
                                if (_frmF2[p].FontSize < 13 && fs > 12)
                                {
                                    fs = 12;
                                }
                                if (fs < 9)
                                {
                                    fs = 9;
                                }
                                cf = new Font(_frmF2[p].FontName, fs, _frmF2[p].FontStyle);
                                c2.Font = cf;

                                if (c2 is Label)
                                {
                                    Label l = (Label)c2;
                                    if (l.BorderStyle == BorderStyle.None)
                                    {
                                        if (l.TextAlign == ContentAlignment.BottomRight
                                            || l.TextAlign == ContentAlignment.MiddleRight
                                            || l.TextAlign == ContentAlignment.TopRight)
                                        {
                                            n = (int)(w_scale * (_frmF2[p].Left + _frmF2[p].Width));
                                            n -= l.Width;
                                            l.Left = n;
                                        }
                                    }
                                }

                                if (c2.HasChildren)
                                {
                                    foreach (Control c3 in c2.Controls)
                                    {
                                        p = Common.SearchCtrlIndex(c3, _frmF3);
                                        if (p < 0) continue;
                                        c3.Left = (int)(w_scale * _frmF3[p].Left);
                                        c3.Top = (int)(h_scale * _frmF3[p].Top);
                                        w = (int)(w_scale * _frmF3[p].Width);
                                        h = (int)(h_scale * _frmF3[p].Height);
                                        c3.Size = new Size(w, h);

                                        fs = (int)(_frmF3[p].FontSize * Math.Min(w_scale, h_scale));
                                        if (_frmF3[p].FontSize < 13 && fs > 12)
                                        {
                                            fs = 12;
                                        }
                                        if (fs < 9)
                                        {
                                            fs = 9;
                                        }
                                        cf = new Font(_frmF3[p].FontName, fs, _frmF3[p].FontStyle);
                                        c3.Font = cf;

                                        if (c3 is Label)
                                        {
                                            Label l = (Label)c3;
                                            if (l.BorderStyle == BorderStyle.None)
                                            {
                                                if (l.TextAlign == ContentAlignment.BottomRight
                                                    || l.TextAlign == ContentAlignment.MiddleRight
                                                    || l.TextAlign == ContentAlignment.TopRight)
                                                {
                                                    n = (int)(w_scale * (_frmF3[p].Left + _frmF3[p].Width));
                                                    n -= l.Width;
                                                    l.Left = n;
                                                }
                                            }
                                        }

                                        if (c3.HasChildren)
                                        {
                                            foreach (Control c4 in c3.Controls)
                                            {
                                                p = Common.SearchCtrlIndex(c4, _frmF4);
                                                if (p < 0) continue;
                                                c4.Left = (int)(w_scale * _frmF4[p].Left);
                                                c4.Top = (int)(h_scale * _frmF4[p].Top);
                                                w = (int)(w_scale * _frmF4[p].Width);
                                                h = (int)(h_scale * _frmF4[p].Height);
                                                c4.Size = new Size(w, h);

                                                fs = (int)(_frmF4[p].FontSize * Math.Min(w_scale, h_scale));
                                                if (_frmF4[p].FontSize < 13 && fs > 12)
                                                {
                                                    fs = 12;
                                                }
                                                if (fs < 9)
                                                {
                                                    fs = 9;
                                                }
                                                cf = new Font(_frmF4[p].FontName, fs, _frmF4[p].FontStyle);
                                                c4.Font = cf;

                                                if (c4 is Label)
                                                {
                                                    Label l = (Label)c4;
                                                    if (l.BorderStyle == BorderStyle.None)
                                                    {
                                                        if (l.TextAlign == ContentAlignment.BottomRight
                                                            || l.TextAlign == ContentAlignment.MiddleRight
                                                            || l.TextAlign == ContentAlignment.TopRight)
                                                        {
                                                            n = (int)(w_scale * (_frmF4[p].Left + _frmF4[p].Width));
                                                            n -= l.Width;
                                                            l.Left = n;
                                                        }
                                                    }
                                                }
                                                if (c4.HasChildren)
                                                {
                                                    foreach (Control c5 in c4.Controls)
                                                    {
                                                        p = Common.SearchCtrlIndex(c5, _frmF5);
                                                        if (p < 0) continue;
                                                        c5.Left = (int)(w_scale * _frmF5[p].Left);
                                                        c5.Top = (int)(h_scale * _frmF5[p].Top);
                                                        w = (int)(w_scale * _frmF5[p].Width);
                                                        h = (int)(h_scale * _frmF5[p].Height);
                                                        c5.Size = new Size(w, h);

                                                        fs = (int)(_frmF5[p].FontSize * Math.Min(w_scale, h_scale));
                                                        if (_frmF5[p].FontSize < 13 && fs > 12)
                                                        {
                                                            fs = 12;
                                                        }
                                                        if (fs < 9)
                                                        {
                                                            fs = 9;
                                                        }
                                                        cf = new Font(_frmF5[p].FontName, fs, _frmF5[p].FontStyle);
                                                        c5.Font = cf;

                                                        if (c5 is Label)
                                                        {
                                                            Label l = (Label)c5;
                                                            if (l.BorderStyle == BorderStyle.None)
                                                            {
                                                                if (l.TextAlign == ContentAlignment.BottomRight
                                                                    || l.TextAlign == ContentAlignment.MiddleRight
                                                                    || l.TextAlign == ContentAlignment.TopRight)
                                                                {
                                                                    n = (int)(w_scale * (_frmF5[p].Left + _frmF5[p].Width));
                                                                    n -= l.Width;
                                                                    l.Left = n;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Pending layout is applied here, after every depth has been processed.
            this.ResumeLayout();
        }

        /// <summary>
        /// On each resize the controls are rescaled and the graph parameters are set again for the
        /// selected equipment, with 0 clamped to 1.
        /// </summary>
        private void formSubDisp_Set_New_Resize(object sender, EventArgs e)
        {
            ResizeControls();

            GraphParameterSet(Math.Max(1, _task.OCK.SubSelectEqNo));
        }

        /// <summary>
        /// Rescales a grid's font by the smaller of its width and height ratios against its saved
        /// size, floored at 9 with no upper cap, then shares its width and height among columns and
        /// rows.
        /// </summary>
        private void lstDataGridViews_Resize(object sender, EventArgs e)
        {
            DataGridView d = sender as DataGridView;

            float w = d.Width;
            float h = d.Height;
            float fs = 10;

            // The grid's index in lstDataGridViews selects its saved width, height and font size
            // from the parallel lists.
            int n = lstDataGridViews.IndexOf(d);
            float w_scale = w / lstDataGridViewsOldWidth[n];
            float h_scale = h / lstDataGridViewsOldHeight[n];
            float s_scale = Math.Min(w_scale, h_scale);

            // e.g. a saved size of 10 on a grid half as wide gives int(10 × 0.5) = 5, which is
            // then raised to 9.
            fs = (int)(lstDataGridViewsOldFontSize[n] * s_scale);
            if (fs < 9)
            {
                fs = 9;
            }

            d.DefaultCellStyle.Font = new Font(d.DefaultCellStyle.Font.Name, fs, d.DefaultCellStyle.Font.Style);
            d.Font = new Font(d.DefaultCellStyle.Font.Name, fs, d.DefaultCellStyle.Font.Style);

            resizeDgv(d);
        }

        /// <summary>
        /// Shares the grid's width equally among its columns and its height equally among its rows,
        /// and copies the grid font into every row and cell style so they all draw at the new size.
        /// </summary>
        private void resizeDgv(DataGridView dgv)
        {
            int colcnt = dgv.Columns.Count;
            int rowcnt = dgv.Rows.Count;

            // Grids with no columns or no rows are skipped, which also keeps the divisions below
            // from using zero.
            if (colcnt > 0 && rowcnt > 0)
            {
                foreach (DataGridViewColumn dgvCol in dgv.Columns)
                {
                    dgvCol.Width = dgv.Width / colcnt;
                }
                // The grid is cut to a whole multiple of the column width so no leftover strip
                // remains, e.g. width 305 with 4 columns gives columns of 76 and a grid 304 wide.
                dgv.Width = colcnt * (dgv.Width / colcnt);

                {
                    foreach (DataGridViewRow dr in dgv.Rows)
                    {
                        dr.Height = dgv.Height / rowcnt;
                        dr.DefaultCellStyle.Font = dgv.Font;
                        foreach (DataGridViewCell dc in dr.Cells)
                        {
                            dc.Style.Font = dgv.Font;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the running-item list and stops if it is empty; otherwise the shared copy
        /// dialog is loaded and shown modelessly, but only when it is not already visible, so
        /// repeated clicks reuse the one open instance.
        /// </summary>
        private void UnittounitSettingValueCopyJToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _task.RunItemArr_update();
            if (_task.RunItemArr.Count == 0) return;


            if (_copyDlg.Visible == false)
            {
                // LoadProc runs before each Show, so the dialog is filled from current data every
                // time it opens.
                _copyDlg.LoadProc();
                _copyDlg.Show(this);
            }
        }

        private void SettingValueCopyOnTheScreenCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new file dialog is created per click and shown modally with this form as owner.
            formSubDisp_File f = new formSubDisp_File(_task);
            f.ShowDialog(this);
        }

        private void OneUnitYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the shared single-unit load/save dialog under the same rules as the copy
            // dialog.
            _task.RunItemArr_update();
            if (_task.RunItemArr.Count == 0) return;

            if (_loadsave1Dlg.Visible == false)
            {
                _loadsave1Dlg.LoadProc();
                _loadsave1Dlg.Show(this);
            }
        }

        //受信データ送信( 設定値 )
        private void SendingAndReceivingOfTheSettingValueGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the setting-value transfer dialog under the same rules: a non-empty
            // running-item list and the dialog not already visible.
            _task.RunItemArr_update();
            if (_task.RunItemArr.Count == 0) return;

            if (_trsDlg.Visible == false)
            {
                _trsDlg.LoadProc();
                _trsDlg.Show(this);
            }
        }

        private void OneUnitYToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Same steps as OneUnitYToolStripMenuItem_Click, on the same _loadsave1Dlg instance.
            _task.RunItemArr_update();
            if (_task.RunItemArr.Count == 0) return;

            if (_loadsave1Dlg.Visible == false)
            {
                _loadsave1Dlg.LoadProc();
                _loadsave1Dlg.Show(this);
            }
        }

        private void UnitsAToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens _loadsave95Dlg under the same visibility rule as the other modeless dialogs.
            _task.RunItemArr_update();
            if (_task.RunItemArr.Count == 0) return;

            if (_loadsave95Dlg.Visible == false)
            {
                _loadsave95Dlg.LoadProc();
                _loadsave95Dlg.Show(this);
            }
        }

        private void SettingValueCopyOnTheScreenCToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Same as SettingValueCopyOnTheScreenCToolStripMenuItem_Click: a new modal file dialog
            // per click.
            formSubDisp_File f = new formSubDisp_File(_task);
            f.ShowDialog(this);
        }

        private void PrintPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Printing is handed to _task.Printset with this form passed in.
            _task.Printset(this);
        }

    }
}
