/*
 * Shows one grid row per connected channel of a TaskMgr and turns clicks on the PTN, AT, RUN and
 * STOP cells into TaskMgr calls, while scaling layout and fonts to the control's size. The host
 * calls InitializeProc with the task first, then LoadProc, which rebuilds the 17 grid columns,
 * adds the rows, records baseline sizes and fills in names. After that, RefreshScreen repaints
 * values and status colours through MoziShow, and EqNameUpdate rewrites the name column. In
 * CellClick and MoziShow, row i stands for channel number i+1 in every lookup into the task's
 * tables. Two resize paths share one font rule (scale, cap at 12 when the baseline is below 13,
 * floor at 9): ResizeControls works from the positions SaveSizes captured at construction, and
 * dataGridView1_Resize works from the baselines LoadProc recorded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace BRISAVIA {
    public partial class tabMultiChannel : UserControl {
        /// <summary>
        /// Shared task object, set by InitializeProc. LoadProc, CellClick, MoziShow and
        /// EqNameUpdate all read it without a null check, so InitializeProc has to run before any
        /// of them.
        /// </summary>
        TaskMgr _task;
        //----------------------------------------------------------
        List<ControlPositionType> _uctF0;
        /// <summary>
        /// SaveSizes fills one list per nesting depth, from _uctF0 for direct children down to
        /// _uctF4. ResizeControls searches the list for the depth it is at, so a control is only
        /// found among controls at the same depth.
        /// </summary>
        List<ControlPositionType> _uctF1;
        List<ControlPositionType> _uctF2;
        List<ControlPositionType> _uctF3;
        List<ControlPositionType> _uctF4;
        /// <summary>
        /// Width and height of this control at construction. ResizeControls divides the current
        /// size by these to get its scale factors.
        /// </summary>
        float _uctWidth;
        float _uctHeight;
        //----------------------------------------------------------
        float[] _datagrid1Width = new float[18];
        /// <summary>
        /// Row height recorded by LoadProc (25 pixels). dataGridView1_Resize scales every row from
        /// this one value.
        /// </summary>
        float _datagrid1Height;
        /// <summary>
        /// Grid height, grid width and grid font size recorded once in LoadProc.
        /// dataGridView1_Resize always scales from these and never updates them, so repeated
        /// resizes do not pile up rounding errors.
        /// </summary>
        float _datagrid1OldHeight;
        float _datagrid1OldWidth;
        float _datagrid1OldFontSize;
        //----------------------------------------------------------
        public tabMultiChannel() {
            //-------------------------------
            InitializeComponent();
            // Runs after InitializeComponent because it writes to Column1, which
            // InitializeComponent creates.
            InitLang_tabMultiChannel();
            // Captures sizes after InitializeComponent has applied the resource sizes and
            // positions. These designer values are the baseline that ResizeControls scales from.
            SaveSizes();
        }
        //-------------------------------------------------------------
        //リソース参照をする処理を書く
        private void InitLang_tabMultiChannel() {
            // Sets the localized header on the designer's Column1. LoadProc later clears the
            // designer columns and gives its own column 1 the header from
            // Properties.Resources.cmd004.
            Column1.HeaderText = Properties.Resources.tabMultiChannel_000_Column1_HeaderText;
        }

        //-------------------------------------------------------------
        void tabMultiChannel_Resize(object sender, EventArgs e) {
            // Resize events that arrive before InitializeProc are ignored, so the controls keep
            // their designer layout until a task is set.
            if (_task == null) {
                return;
            }
            //-----------------------------------------
            ResizeControls();
        }
        //-------------------------------------------------------------
        public void InitializeProc(TaskMgr task) {
            // Only stores the reference. Rows and columns are built later, by LoadProc.
            _task = task;
        }        
        //-------------------------------------------------------------
        public void EndProc() {
        }        
        //-------------------------------------------------------------
        public void LoadProc() {
            //-------------------------------------
            dataGridView1.Columns.Clear();
            //-------------------------------------
            DataGridViewColumn column = new DataGridViewColumn();
            // LoadProc builds seventeen columns, indexed 0 to 16, in place of the designer's
            // columns. CellClick and MoziShow address cells by these indices: 2 is PTN, 3 is STEP,
            // 4 is PV, 5 is SV, 6 is TIME, 7 and 8 are OUT1 and OUT2, 9 to 13 are status lamps,
            // and 14 to 16 are the AT, RUN and STOP buttons.
            DataGridViewCell cell = new DataGridViewTextBoxCell();
            //-------------------------------------
            column.HeaderText = "No.";
            column.Name = "column" + 0;
            column.Visible = true;
            // These pixel widths are copied into _datagrid1Width below and become the baseline for
            // proportional column scaling.
            column.Width = 36;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            cell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.CellTemplate = cell;
            dataGridView1.Columns.Add(column);
            //-------------------------------------
            column = new DataGridViewColumn();
            cell = new DataGridViewTextBoxCell();
            // The channel name column. Only its header comes from resources; EqNameUpdate fills
            // the cells.
            column.HeaderText = Properties.Resources.cmd004;
            column.Name = "column" + 1;
            column.Visible = true;
            column.Width = 164;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            cell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.CellTemplate = cell;
            dataGridView1.Columns.Add(column);
            //-------------------------------------
            column = new DataGridViewColumn();
            cell = new DataGridViewTextBoxCell();
            column.HeaderText = "PTN";
            column.Name = "column" + 2;
            column.Visible = true;
            column.Width = 47;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            cell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.CellTemplate = cell;
            dataGridView1.Columns.Add(column);
            //-------------------------------------
            column = new DataGridViewColumn();
            cell = new DataGridViewTextBoxCell();
            column.HeaderText = "STEP";
            column.Name = "column" + 3;
            column.Visible = true;
            column.Width = 47;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            cell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.CellTemplate = cell;
            dataGridView1.Columns.Add(column);
            //-------------------------------------
            column = new DataGridViewColumn();
            cell = new DataGridViewTextBoxCell();
            column.HeaderText = "PV";
            column.Name = "column" + 4;
            column.Visible = true;
            column.Width = 70;
            // Text colour set on the template cell. Each row's cell is created from the template,
            // and then LoadProc gives each cell its own style copy.
            cell.Style.ForeColor = Color.DeepPink;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            cell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.CellTemplate = cell;
            dataGridView1.Columns.Add(column);
            //-------------------------------------
            column = new DataGridViewColumn();
            cell = new DataGridViewTextBoxCell();
            column.HeaderText = "SV";
            column.Name = "column" + 5;
            column.Visible = true;
            column.Width = 70;
            cell.Style.ForeColor = Color.DarkGreen;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            cell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.CellTemplate = cell;
            dataGridView1.Columns.Add(column);
            //-------------------------------------
            column = new DataGridViewColumn();
            cell = new DataGridViewTextBoxCell();
            column.HeaderText = "TIME";
            column.Name = "column" + 6;
            column.Visible = true;
            column.Width = 50;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            cell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.CellTemplate = cell;
            dataGridView1.Columns.Add(column);
            //-------------------------------------
            column = new DataGridViewColumn();
            cell = new DataGridViewTextBoxCell();
            column.HeaderText = "OUT1";
            column.Name = "column" + 7;
            column.Visible = true;
            column.Width = 45;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            cell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.CellTemplate = cell;
            dataGridView1.Columns.Add(column);
            //-------------------------------------
            column = new DataGridViewColumn();
            cell = new DataGridViewTextBoxCell();
            column.HeaderText = "OUT2";
            column.Name = "column" + 8;
            column.Visible = true;
            column.Width = 45;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            cell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.CellTemplate = cell;
            dataGridView1.Columns.Add(column);
            //-------------------------------------
            column = new DataGridViewColumn();
            // The EVT1 to LP columns have no alignment and never get a value. MoziShow only
            // changes their background colour, so they work as lamps.
            cell = new DataGridViewTextBoxCell();
            column.HeaderText = "EVT1";
            column.Name = "column" + 9;
            column.Visible = true;
            column.Width = 45;
            column.CellTemplate = cell;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns.Add(column);
            //-------------------------------------
            column = new DataGridViewColumn();
            cell = new DataGridViewTextBoxCell();
            column.HeaderText = "EVT2";
            column.Name = "column" + 10;
            column.Visible = true;
            column.Width = 45;
            column.CellTemplate = cell;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns.Add(column);
            //-------------------------------------
            column = new DataGridViewColumn();
            cell = new DataGridViewTextBoxCell();
            column.HeaderText = "EVT3";
            column.Name = "column" + 11;
            column.Visible = true;
            column.Width = 45;
            column.CellTemplate = cell;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns.Add(column);
            //-------------------------------------
            column = new DataGridViewColumn();
            cell = new DataGridViewTextBoxCell();
            column.HeaderText = "HB";
            column.Name = "column" + 12;
            column.Visible = true;
            column.Width = 45;
            column.CellTemplate = cell;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns.Add(column);
            //-------------------------------------
            column = new DataGridViewColumn();
            cell = new DataGridViewTextBoxCell();
            column.HeaderText = "LP";
            column.Name = "column" + 13;
            column.Visible = true;
            column.Width = 45;
            column.CellTemplate = cell;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns.Add(column);
            //-------------------------------------
            DataGridViewButtonColumn buttonColumn = new DataGridViewButtonColumn();
            cell = new DataGridViewButtonCell();
            // In WinForms, Popup style makes the button cell paint with the cell's BackColor
            // instead of the visual-style theme. This lets MoziShow's yellow and light green show
            // on the AT and RUN buttons.
            buttonColumn.FlatStyle = FlatStyle.Popup;
            buttonColumn.HeaderText = "AT";
            buttonColumn.Name = "column" + 14;
            buttonColumn.Visible = true;
            buttonColumn.Width = 60;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns.Add(buttonColumn);
            //-------------------------------------
            buttonColumn = new DataGridViewButtonColumn();
            cell = new DataGridViewButtonCell();
            buttonColumn.FlatStyle = FlatStyle.Popup;
            buttonColumn.HeaderText = "RUN";
            buttonColumn.Name = "column" + 15;
            buttonColumn.Visible = true;
            buttonColumn.Width = 60;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns.Add(buttonColumn);
            //-------------------------------------
            buttonColumn = new DataGridViewButtonColumn();
            cell = new DataGridViewButtonCell();
            buttonColumn.FlatStyle = FlatStyle.Popup;
            buttonColumn.HeaderText = "STOP";
            buttonColumn.Name = "column" + 16;
            buttonColumn.Visible = true;
            buttonColumn.Width = 60;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns.Add(buttonColumn);
            //-------------------------------------
            dataGridView1.DefaultCellStyle.BackColor = SystemColors.Control;
            dataGridView1.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
            dataGridView1.DefaultCellStyle.ForeColor = SystemColors.ControlText;
            dataGridView1.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;

            //-------------------------------------
            for (short i = 0; i < _task.OCK.ConnectCnt; ++i) {
                DataGridViewRow row = new DataGridViewRow();
                dataGridView1.Rows.Add(row);
            }
            //-------------------------------------
            for (int i = 0; i < _task.OCK.ConnectCnt; ++i) {
                // Column 0 shows the 1-based channel number, which is the cn that CellClick and
                // MoziShow compute from the row index. For example, row 0 shows 1.
                dataGridView1[0, i].Value = i + 1;
                // Mono's cell clone shares the template cell's style with every row, so each
                // cell gets its own copy before MoziShow colours it.
                foreach (DataGridViewCell c in dataGridView1.Rows[i].Cells) {
                    c.Style = new DataGridViewCellStyle(c.Style);
                }
            }

            //-------------------------------------
            for (short i = 0; i < _task.OCK.ConnectCnt; ++i) {
                // Fixed starting height. dataGridView1_Resize stores this as the row baseline
                // through _datagrid1Height.
                dataGridView1.Rows[i].Height = 25;
            }
            //-------------------------------------
            for (short i = 0; i < dataGridView1.Columns.Count; ++i) {
                // The width array has 18 slots, and LoadProc adds 17 columns. A column count above
                // 18 would index past the array here and in dataGridView1_Resize.
                _datagrid1Width[i] = dataGridView1.Columns[i].Width;
            }
            // Reads row 0, so LoadProc needs ConnectCnt to be at least 1. Every row has the same
            // height, so one value covers them all.
            _datagrid1Height = dataGridView1.Rows[0].Height;
            // Grid size and font at this moment become the reference that dataGridView1_Resize
            // divides by. If the grid is 800 pixels wide now, a later width of 1000 gives a factor
            // of 1.25.
            _datagrid1OldWidth = dataGridView1.Width;
            _datagrid1OldHeight = dataGridView1.Height;
            _datagrid1OldFontSize = dataGridView1.Font.Size;

            // Fills column 1 right away; MoziShow never writes names.
            EqNameUpdate();

            this.Resize += new System.EventHandler(this.tabMultiChannel_Resize);
            // The grid handler is attached only after the baselines above exist. It divides by
            // _datagrid1OldWidth and _datagrid1OldHeight, which are zero until LoadProc sets them.
            dataGridView1.Resize += new System.EventHandler(this.dataGridView1_Resize);
        }
        //-------------------------------------------------------------
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e) {
            //-------------------------------------
            int cn = e.RowIndex + 1;
            // Header clicks report RowIndex -1, which gives cn 0, so they are ignored. A click on
            // the first data row gives cn 1.
            if (cn < 1) {
                return;
            }
            //-------------------------------------
            string key = Common.GetDicKey(cn, 125, 0);
            // This is the same key and test MoziShow uses to paint a name red. A channel with no
            // data, or any channel while the port is closed, ignores all clicks.
            if (_task.DataEmpty[key] || !_task.ComPortOpen) {
                return;
            }
            //-------------------------------------
            switch (e.ColumnIndex) {
                // Cases follow LoadProc's column indices: 2 is the PTN cell, and 14, 15 and 16 are
                // the AT, RUN and STOP buttons. Clicks on any other column do nothing. The grid is
                // ReadOnly, but CellClick still fires.
                case 2:
                    //-------------------------
                    if (!_task.Mon3_StateFlag[cn].BitOFFCheck(G2WMON3.OP_PTN)) {
                        break;
                    }
                    //-------------------------
                    _task.PTNLableProc(cn, this); 
                    // The PTN cell acts only when BitOFFCheck on OP_PTN returns true. The control
                    // passes itself, and the channel number, to the task's handler.
                    break;
                //-------------------------
                case 14:
                    // The channel number, not the row index, goes to the task.
                    _task.ATButtonProc(cn); 
                    break;
                //-------------------------
                case 15:
                    // The RUN button cell turns light green in MoziShow while OP_PTN reports on.
                    _task.RUNButtonProc(cn); 
                    break;
                //-------------------------
                case 16:
                    // The STOP button cell is always painted ButtonFace by MoziShow.
                    _task.STOPButtonProc(cn); 
                    break;
            }
        }

        //-------------------------------------------------------------
        //フォームサイズ変化処理
        //-------------------------------------------------------------
        void SaveSizes() {
		    // Baseline for ResizeControls. It is taken only once, in the constructor.
		    _uctWidth = this.Width;
            _uctHeight = this.Height;
            //-----------
            _uctF0 = new List<ControlPositionType>();
            _uctF1 = new List<ControlPositionType>();
            _uctF2 = new List<ControlPositionType>();
            _uctF3 = new List<ControlPositionType>();
            _uctF4 = new List<ControlPositionType>();
            //-----------
            foreach (Control con0 in this.Controls) {
                // Nested loops record each control down to five levels of nesting. The walk does
                // not go into a nested UserControl, so its children are never recorded.
                _uctF0.Add(Common.CreateControlPos(con0));
                //-------
                if (!(con0 is UserControl) && con0.HasChildren) {
                    // Direct children of a top-level control go into _uctF1. Each further level
                    // goes into the next list.
                    foreach (Control con1 in con0.Controls) {
                        _uctF1.Add(Common.CreateControlPos(con1));
                        //-------
                        if (!(con1 is UserControl) && (con1.HasChildren)) {
                            foreach (Control con2 in con1.Controls) {
                                _uctF2.Add(Common.CreateControlPos(con2));
                                //-------
                                if (!(con2 is UserControl) && (con2.HasChildren)) {
                                    foreach (Control con3 in con2.Controls) {
                                        _uctF3.Add(Common.CreateControlPos(con3));
                                        //-------
                                        if (!(con3 is UserControl) && (con3.HasChildren)) {
                                            foreach (Control con4 in con3.Controls) {
                                                _uctF4.Add(Common.CreateControlPos(con4));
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
        //-------------------------------------------------------------
        void ResizeControls() {
            // fsize, sx and sy are recomputed for each control; idx holds the search result for
            // the current depth.
            float fx = 0;
            float fy = 0;
            int fsize = 10;
            int sx, sy;
            int idx = 0;
            //-----------
            fx = this.Width / _uctWidth;
            // Horizontal and vertical scale factors. For example, a control that grows from
            // 600×400 to 900×500 gives fx 1.5 and fy 1.25.
            fy = this.Height / _uctHeight;
		    // Layout stays suspended while positions and sizes change, and ResumeLayout at the end
		    // lays out once.
		    this.SuspendLayout();
            //-------------------------
            foreach (Control con0 in this.Controls) {
                // a) Resizing
                idx = Common.SearchCtrlIndex(con0, _uctF0);
                // Only a control found in the list for its depth is moved. Other controls keep
                // their current bounds and font.
                if (idx >= 0) {
                    // Left and width use fx; top and height use fy. With fx 1.5, a saved Left of
                    // 100 becomes 150. Values are truncated to int.
                    con0.Left = (int)(fx * _uctF0[idx].Left);
                    con0.Top = (int)(fy * _uctF0[idx].Top);
                    sx = (int)(fx * _uctF0[idx].Width);
                    sy = (int)(fy * _uctF0[idx].Height);
                    // For the grid, this Size change can raise the grid's Resize event. Once
                    // LoadProc has attached dataGridView1_Resize, that handler also rescales
                    // columns, rows and font.
                    con0.Size = new System.Drawing.Size(sx, sy);
                    //-----------
                    fsize = (int)(_uctF0[idx].FontSize * Math.Min(fx, fy));
                    //-----------
                    if (_uctF0[idx].FontSize < 13) {
                        if (fsize > 12) {
                            fsize = 12;
                        }
                    }
                    //微小サイズの場合のみ
                    if (fsize < 9) {
                        // The floor applies at every size. A saved 8.25pt font at factor 0.8 gives
                        // 6.6, truncated to 6, then raised to 9.
                        fsize = 9;
                    }
                    //-----------
                    System.Drawing.Font fonts = new System.Drawing.Font(_uctF0[idx].FontName, fsize, _uctF0[idx].FontStyle);
                    //-----------
                    if (con0.Name != "lblWait") {
                        // A top-level control named "lblWait" keeps its font and is only moved and
                        // resized. This exception exists only at this depth.
                        Common.ReplaceFont(con0, fonts);
                    }
                    //-----------
                    if (con0.HasChildren) {
                        // Children are handled with the same rules, using _uctF1 at this depth and
                        // _uctF2 one level down. The walk here goes to a depth of three.
                        foreach (Control con1 in con0.Controls) {
                            // a) Resizing
                            idx = Common.SearchCtrlIndex(con1, _uctF1);
                            if (idx >= 0) {
                                // Second-level controls scale with the same fx and fy as their
                                // parents, from their own saved bounds.
                                con1.Left = (int)(fx * _uctF1[idx].Left);
                                con1.Top = (int)(fy * _uctF1[idx].Top);
                                sx = (int)(fx * _uctF1[idx].Width);
                                sy = (int)(fy * _uctF1[idx].Height);
                                con1.Size = new System.Drawing.Size(sx, sy);
                                //-----------
                                fsize = (int)(_uctF1[idx].FontSize * Math.Min(fx, fy));
                                //-----------
                                if (_uctF1[idx].FontSize < 13) {
                                    if (fsize > 12) {
                                        fsize = 12;
                                    }
                                }
                                //微小サイズの場合のみ
                                if (fsize < 9) {
                                    // The same clamps apply: a cap at 12 when the saved font is
                                    // below 13, and a floor of 9.
                                    fsize = 9;
                                }
                                //-----------
                                Common.ReplaceFont(con1, new System.Drawing.Font(_uctF1[idx].FontName, fsize, _uctF1[idx].FontStyle));
                                //-----------
                                if (con1.HasChildren) {
                                    // Third-level controls, looked up in _uctF2.
                                    foreach (Control con2 in con1.Controls) {
                                        // a) Resizing
                                        idx = Common.SearchCtrlIndex(con2, _uctF2);
                                        if (idx >= 0) {
                                            con2.Left = (int)(fx * _uctF2[idx].Left);
                                            con2.Top = (int)(fy * _uctF2[idx].Top);
                                            sx = (int)(fx * _uctF2[idx].Width);
                                            sy = (int)(fy * _uctF2[idx].Height);
                                            con2.Size = new System.Drawing.Size(sx, sy);
                                            //-----------
                                            fsize = (int)(_uctF2[idx].FontSize * Math.Min(fx, fy));
                                            //-----------
                                            if (_uctF2[idx].FontSize < 13) {
                                                if (fsize > 12) {
                                                    fsize = 12;
                                                }
                                            }
                                            //微小サイズの場合のみ
                                            if (fsize < 9) {
                                                fsize = 9;
                                            }
                                            //-----------
                                            Common.ReplaceFont(con2, new System.Drawing.Font(_uctF2[idx].FontName, fsize, _uctF2[idx].FontStyle));

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Matches the SuspendLayout above, so layout runs once after all bounds are set.
            this.ResumeLayout();
        }
        //-------------------------------------------------------------
        void dataGridView1_Resize(object sender, EventArgs e) {
            //-------------------------------------
            DataGridView target = sender as DataGridView;
            //-------------------------------------
            float fx = target.Width;
            // The grid's current size is compared with the size recorded in LoadProc, not with the
            // size before this resize.
            float fy = target.Height;
            // fsize is float, but it is truncated through an int cast below, so only whole point
            // sizes result.
            float fsize = 10;
            //-------------------------------------
            for (short i = 0; i < target.Columns.Count; ++i) {
                // Each column width scales by the grid's width ratio. Column 1, at 164 pixels with
                // a grid going from 800 to 1000 wide, becomes (int)(164 × 1.25) = 205.
                target.Columns[i].Width = (int)(_datagrid1Width[i] * (fx / _datagrid1OldWidth));
            }
            //-------------------------------------
            for (short i = 0; i < target.Rows.Count; ++i) {
                // Every row uses the single row baseline. With a grid height going from 300 to
                // 450, the 25-pixel rows become 37 (37.5 truncated).
                target.Rows[i].Height = (int)(_datagrid1Height * (fy / _datagrid1OldHeight));
            }
            //-------------------------------------
            fsize = (int)(_datagrid1OldFontSize * (fx / _datagrid1OldWidth));
            //-------------------------------------
            if (_datagrid1OldFontSize < 13) {
                // The font follows the width ratio only, unlike ResizeControls, which uses the
                // smaller of the two factors. An 8.25pt font with the grid going from 800 to 1200
                // wide gives 12.375, truncated to 12.
                if (fsize > 12) {
                    fsize = 12;
                }
            }
            if (fsize < 9) {
                // Same floor as ResizeControls: a shrinking grid never goes below 9pt.
                fsize = 9;
            }
            //-------------------------------------
            System.Drawing.Font font = new System.Drawing.Font(target.Font.Name, fsize, target.Font.Style);
            // Keeps the grid's current font name and style and changes only the size.
            Common.ReplaceFont(target, font);
        }
        //-------------------------------------------------------------
        //EQ番号が変更された場合は、外部から呼び出して名称を更新する
        //-------------------------------------------------------------
        public void EqNameUpdate() {
            // EqNames is indexed by row, so entry i is the name of channel i+1. It must hold at
            // least ConnectCnt entries.
            for (int i = 0; i < _task.OCK.ConnectCnt; ++i) {
                dataGridView1[1,i].Value = _task.EqNames[i];
            }
        }
        //-------------------------------------------------------------
        public void RefreshScreen() {
            // The public way to repaint values and colours. The host calls it; nothing in this
            // control calls it.
            MoziShow();
        }
        //-------------------------------------------------------------
        void MoziShow() {
            //-------------------------------------
            for (int i = 0; i < _task.OCK.ConnectCnt; ++i) {
                //-------------------------------------
                int cn = i + 1;
                // The same key and test as in CellClick, so the red-name state and the ignored
                // clicks always go together.
                string key = Common.GetDicKey(cn, 125, 0);
                if (_task.DataEmpty[key] || !_task.ComPortOpen) {
                    // A channel with no data, or any channel while the port is closed, gets a red
                    // name and blank values in columns 2 to 8.
                    dataGridView1[1, i].Style.BackColor = Color.Red;
                    dataGridView1[1, i].Style.SelectionBackColor = Color.Red;
                    dataGridView1[2, i].Value = "";
                    dataGridView1[3, i].Value = "";
                    dataGridView1[4, i].Value = "";
                    dataGridView1[5, i].Value = "";
                    dataGridView1[6, i].Value = "";
                    dataGridView1[7, i].Value = "";
                    dataGridView1[8, i].Value = "";
                    // Status backgrounds for columns 7 to 16 go back to ButtonFace. This stops
                    // stale red, green or yellow from an earlier refresh staying on a channel that
                    // has no data.
                    dataGridView1[7, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[8, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[9, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[10, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[11, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[12, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[13, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[7, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    dataGridView1[8, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    dataGridView1[9, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    dataGridView1[10, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    dataGridView1[11, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    dataGridView1[12, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    dataGridView1[13, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    dataGridView1[14, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[14, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    dataGridView1[15, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[15, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    dataGridView1[16, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[16, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                }
                else {
                    // The name loses its red only when the channel has data and the port is open.
                    dataGridView1[1, i].Style.BackColor = System.Drawing.SystemColors.ButtonFace;
                    dataGridView1[1, i].Style.SelectionBackColor = System.Drawing.SystemColors.ButtonFace;
                    //-------------------------------------
                    if (_task.Mon3_StateFlag[cn].BitONCheck(G2WMON3.OP_PTN)) {
                        //-------------------------
                        key = Common.GetDicKey(cn, 130, 0);
                        // The value under key 130 holds pattern and step in one word. Only the low
                        // eight bits are read.
                        ushort patternStep = (ushort)_task.DataRD[key];
                        //-------------------------
                        int pattern = patternStep & 0x000F;
                        // The low four bits are the pattern and bits 4 to 7 are the step. For
                        // 0x0035, pattern is 5 and step is 0x30 before it is moved down four bits.
                        int step = patternStep & 0x00F0;
                        //---------------------------------------------------
                        step = (int)_task.RollRight(step, 4);
                        //-------------------------
                        dataGridView1[2, i].Value = pattern;
                        // Both numbers come from the same word, so pattern and step are always
                        // shown as a pair from one reading.
                        dataGridView1[3, i].Value = step;
                        //-------------------------
                    }
                    else {
                        //-------------------------
                        if (_task.A1Flag[cn].BitONCheck(A1VAR._F1C_OP_SKIP) && (_task.DataRD[Common.GetDicKey(cn, 105, 0)] == 1 || _task.DataRD[Common.GetDicKey(cn, 106, 0)] == 1)) {
                            //------------------
                            key = Common.GetDicKey(cn, 132, 0);
                            //-------------------------
                            if (_task.DataRD[key] > 1) {
                                // A value above 1 under key 132 is shown as MakeText's text and
                                // clears _PTNChangeDIFlag. The branches below run only when the
                                // value is not above 1.
                                dataGridView1[2, i].Value = _task.MakeText(cn, 132, 0); //STEPJUMP指定の場合
                                _task._PTNChangeDIFlag[cn] = false;
                            }
                            else {
                                //--------------
                                if (_task._PTNChangeDIFlag[cn]) {   // PTNｸﾞﾘｯﾄﾞ値
                                    // While _PTNChangeDIFlag is set, the PTN cell shows key 119. A
                                    // text of "0" is shown as 1; any other value shows the raw
                                    // DataRD number, not MakeText's text.
                                    if (_task.MakeText(cn, 119, 0) == "0") {    // PTNﾊﾟﾀｰﾝ № 変換表示
                                        dataGridView1[2, i].Value = 1;          //変更した内容が0だったら1を表示
                                    }
                                    else {
                                        dataGridView1[2, i].Value = _task.DataRD[Common.GetDicKey(cn, 119, 0)];
                                    }
                                }
                                else {
                                    //--------------
                                    if (_task.DataRD[key] == 0) {           // ARG2 = 0
                                        // With the flag clear and a value of 0 under key 132, the
                                        // cell shows 1.
                                        dataGridView1[2, i].Value = 1;      //PTN№が0だったら1を表示する
                                    }
                                    else {
                                        // Reached when the value under key 132 is neither above 1
                                        // nor 0. A MakeText result of "0" is again shown as 1.
                                        if (_task.MakeText(cn, 132, 0) == "0") {    // PTNﾊﾟﾀｰﾝ № 変換表示
                                            dataGridView1[2, i].Value = 1;          //変更した内容が0だったら1を表示
                                        }
                                        else {
                                            dataGridView1[2, i].Value = _task.MakeText(cn, 132, 0);
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            // Without the skip condition, the PTN cell shows MakeText for key 119
                            // and the flag is cleared, so only the skip branch can leave it set.
                            dataGridView1[2, i].Value = _task.MakeText(cn, 119, 0); //PTNﾊﾟﾀｰﾝ № 変換表示 	
                            _task._PTNChangeDIFlag[cn] = false;
                        }
                        //-------------------------
                        dataGridView1[3, i].Value = "";
                    }//ここまで
                    //------------------
                    if (_task.Mon1_StateFlag[cn].BitONCheck(G1WMON1._UP)) {
                        // The _UP check comes first, so if both _UP and _DOWN report on, "----U"
                        // wins. Otherwise PV shows key 125, which is the same key used for the
                        // data-empty test.
                        dataGridView1[4, i].Value = "----U";
                    }
                    else if (_task.Mon1_StateFlag[cn].BitONCheck(G1WMON1._DOWN)) {
                        dataGridView1[4, i].Value = "----D";
                    }
                    else {
                        dataGridView1[4, i].Value = _task.MakeText(cn, 125, 0);
                    }
                    //-------------------------    
                    if (_task.Mon3_StateFlag[cn].BitONCheck(G2WMON3.OP_PGEND)) {
                        // "P.END" takes priority over the value from key 128, whatever the OP_PTN
                        // state.
                        dataGridView1[5, i].Value = "P.END";
                    }
                    else {
                        if (_task.Mon3_StateFlag[cn].BitONCheck(G2WMON3.OP_PTN)) {
                            // SV shows key 128 only while OP_PTN reports on; otherwise it is
                            // blank.
                            dataGridView1[5, i].Value = _task.MakeText(cn, 128, 0); 
                        }
                        else {
                            dataGridView1[5, i].Value = "";
                        }
                    }
                    //-------------------------
                    if (_task.Mon3_StateFlag[cn].BitONCheck(G2WMON3.OP_PTN)) {
                        // TIME shows key 129 under the same OP_PTN condition as SV.
                        dataGridView1[6, i].Value = _task.MakeText(cn, 129, 0);
                    }
                    else {
                        dataGridView1[6, i].Value = "";
                    }
                    //-------------------------
                    if (_task.Mon3_StateFlag[cn].BitONCheck(G2WMON3.OP_PTN)) {
                        // OUT1 shows key 126 while OP_PTN reports on. Its background is light
                        // green when EVT1 is on, which is a different constant from the _EVT1 lamp
                        // in column 9.
                        dataGridView1[7, i].Value = _task.MakeText(cn, 126, 0);
                        
                        if (_task.Mon1_StateFlag[cn].BitONCheck(G1WMON1.EVT1))
                        {
                            dataGridView1[7, i].Style.BackColor = Color.LightGreen;
                            dataGridView1[7, i].Style.SelectionBackColor = Color.LightGreen;
                        }
                        else
                        {
                            dataGridView1[7, i].Style.BackColor = SystemColors.ButtonFace;
                            dataGridView1[7, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                        }
                    }
                    else {
                        dataGridView1[7, i].Value = "";
                        dataGridView1[7, i].Style.BackColor = SystemColors.ButtonFace;
                        dataGridView1[7, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    }   
                    //-------------------------
                    if (_task.A1Flag[cn].BitONCheck(A1VAR._F1C_OUT2) && _task.Mon3_StateFlag[cn].BitONCheck(G2WMON3.OP_PTN)) {
                        // OUT2 needs both the _F1C_OUT2 flag and OP_PTN. Otherwise it is blanked,
                        // exactly like OUT1 when OP_PTN is off.
                        dataGridView1[8, i].Value = _task.MakeText(cn, 127, 0);
                        if (_task.Mon1_StateFlag[cn].BitONCheck(G1WMON1.EVT2))
                        {
                            dataGridView1[8, i].Style.BackColor = Color.LightGreen;
                            dataGridView1[8, i].Style.SelectionBackColor = Color.LightGreen;
                        }
                        else
                        {
                            dataGridView1[8, i].Style.BackColor = SystemColors.ButtonFace;
                            dataGridView1[8, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                        }
                       
                    }
                    else {
                        dataGridView1[8, i].Value = "";
                        dataGridView1[8, i].Style.BackColor = SystemColors.ButtonFace;
                        dataGridView1[8, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    }
                    //-------------------------
                    if (_task.Mon1_StateFlag[cn].BitONCheck(G1WMON1._EVT1)) {
                        // Columns 9 to 11 are red while _EVT1, _EVT2 or _EVT3 reports on, and
                        // ButtonFace otherwise.
                        dataGridView1[9, i].Style.BackColor = System.Drawing.Color.Red;
                        dataGridView1[9, i].Style.SelectionBackColor = System.Drawing.Color.Red;
                    }
                    else {
                        dataGridView1[9, i].Style.BackColor = System.Drawing.SystemColors.ButtonFace;
                        dataGridView1[9, i].Style.SelectionBackColor = System.Drawing.SystemColors.ButtonFace;
                    }
                    //-------------------------
                    if (_task.Mon1_StateFlag[cn].BitONCheck(G1WMON1._EVT2)) {
                        dataGridView1[10, i].Style.BackColor = System.Drawing.Color.Red;
                        dataGridView1[10, i].Style.SelectionBackColor = System.Drawing.Color.Red;
                    }
                    else {
                        dataGridView1[10, i].Style.BackColor = System.Drawing.SystemColors.ButtonFace;
                        dataGridView1[10, i].Style.SelectionBackColor = System.Drawing.SystemColors.ButtonFace;
                    }
                    //-------------------------
                    if (_task.Mon1_StateFlag[cn].BitONCheck(G1WMON1._EVT3)) {
                        dataGridView1[11, i].Style.BackColor = System.Drawing.Color.Red;
                        dataGridView1[11, i].Style.SelectionBackColor = System.Drawing.Color.Red;
                    }
                    else {
                        dataGridView1[11, i].Style.BackColor = System.Drawing.SystemColors.ButtonFace;
                        dataGridView1[11, i].Style.SelectionBackColor = System.Drawing.SystemColors.ButtonFace;
                    }
                    //-------------------------
                    if (_task.A1Flag[cn].BitOFFCheck(A1VAR._F1C_OUT8) || _task.A2Flag[cn].BitONCheck(A2VAR._F2C_OUT8_HB)) {  // SBBの設定あり or F2Cにより無効
                        // The disable test is checked before _HB. While _F1C_OUT8 reports off or
                        // _F2C_OUT8_HB reports on, the HB lamp stays ButtonFace even if _HB is on.
                        dataGridView1[12, i].Style.BackColor = System.Drawing.SystemColors.ButtonFace;
                        dataGridView1[12, i].Style.SelectionBackColor = System.Drawing.SystemColors.ButtonFace;
                    }
                    else if (_task.Mon1_StateFlag[cn].BitONCheck(G1WMON1._HB)) { // 検知あり
                        // Red only when the HB lamp is enabled and _HB reports on.
                        dataGridView1[12, i].Style.BackColor = System.Drawing.Color.Red;
                        dataGridView1[12, i].Style.SelectionBackColor = System.Drawing.Color.Red;
                    }
                    else {
                        dataGridView1[12, i].Style.BackColor = System.Drawing.SystemColors.ButtonFace;
                        dataGridView1[12, i].Style.SelectionBackColor = System.Drawing.SystemColors.ButtonFace;
                    }
                    //-------------------------
                    if (_task.Mon1_StateFlag[cn].BitONCheck(G1WMON1._LP)) {
                        // The LP lamp is red while _LP reports on.
                        dataGridView1[13, i].Style.BackColor = System.Drawing.Color.Red;
                        dataGridView1[13, i].Style.SelectionBackColor = System.Drawing.Color.Red;
                    }
                    else {
                        dataGridView1[13, i].Style.BackColor = System.Drawing.SystemColors.ButtonFace;
                        dataGridView1[13, i].Style.SelectionBackColor = System.Drawing.SystemColors.ButtonFace;
                    }
                    //-------------------------
                    if (_task.Mon3_StateFlag[cn].BitONCheck(G2WMON3.OP_AT)) {
                        // The AT button cell turns yellow while OP_AT reports on.
                        dataGridView1[14, i].Style.BackColor = System.Drawing.Color.Yellow;
                        dataGridView1[14, i].Style.SelectionBackColor = System.Drawing.Color.Yellow;
                    }
                    else {
                        dataGridView1[14, i].Style.BackColor = System.Drawing.SystemColors.ButtonFace;
                        dataGridView1[14, i].Style.SelectionBackColor = System.Drawing.SystemColors.ButtonFace;
                    }
                    //-------------------------
                    if (_task.Mon3_StateFlag[cn].BitONCheck(G2WMON3.OP_PTN)) {
                        // The RUN button cell turns light green under the same OP_PTN condition
                        // that fills SV, TIME and OUT1.
                        dataGridView1[15, i].Style.BackColor = System.Drawing.Color.LightGreen;
                        dataGridView1[15, i].Style.SelectionBackColor = System.Drawing.Color.LightGreen;
                    }
                    else {
                        dataGridView1[15, i].Style.BackColor = System.Drawing.SystemColors.ButtonFace;
                        dataGridView1[15, i].Style.SelectionBackColor = System.Drawing.SystemColors.ButtonFace;
                    }
                    //-------------------------
                    dataGridView1[16, i].Style.BackColor = System.Drawing.SystemColors.ButtonFace;
                    dataGridView1[16, i].Style.SelectionBackColor = System.Drawing.SystemColors.ButtonFace;
                }
            }
            // Mono's grid does not repaint a cell when only its style changes.
            dataGridView1.Invalidate();
        }
    }
}
