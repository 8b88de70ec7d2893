/*
 * Builds and refreshes a settings display for one selected piece of connected equipment, taking
 * every shown value from the shared TaskMgr data. The constructor creates the child dialogs, a
 * hidden overlay panel and the grid size records. LoadProc then copies the main equipment
 * selection, clears the file error flags, draws once and starts tmRefresh. RefreshScreen always
 * runs ErrorShow, UnitShow and StatusShow; only when SubDispUpdateReq is set and the form is
 * enabled does it run BlockShow and MoziShow, pointing DataRD at copied, read-file or default data
 * for that pass when RDFStat names one of them. ErrorShow and StatusShow both write lblmError, and
 * tm3s clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace BRISAVIA
{
    public partial class formSubDisp_Set_New : Form
    {
        #region Common

        public string[] EqNames = new string[96];

        // For Resize
        float[] lstDataGridViewsWidth = new float[7];
        /// <summary>
        /// Each array is indexed like lstDataGridViews and has seven slots, so the constructor loop
        /// needs that list to hold at most seven grids. Width and Height keep the first column
        /// width and the first row height. The Old arrays keep each grid's own size and font size
        /// as the starting baseline.
        /// </summary>
        float[] lstDataGridViewsHeight = new float[7];
        float[] lstDataGridViewsFontSize = new float[7];
        float[] lstDataGridViewsOldHeight = new float[7];
        float[] lstDataGridViewsOldWidth = new float[7];
        float[] lstDataGridViewsOldFontSize = new float[7];

        /// <summary>
        /// BlockShow turns each stored wait value into display text by using the value as an index
        /// into this list, so every such value must be below the list's count.
        /// </summary>
        private List<string> waitcmbList = new List<string>();

        /// <summary>
        /// InitializeComponent runs first so that the designer controls exist before any later step
        /// reads or changes them. Both LoadSave dialogs get the same TaskMgr and differ only in
        /// their boolean argument.
        /// </summary>
        public formSubDisp_Set_New(TaskMgr taskMgr)
        {
            InitializeComponent();
            InitLang_formSubDisp_Set_New();
            _task = taskMgr;
            _copyDlg = new formSubDisp_Copy(_task);
            _loadsave1Dlg = new formSubDisp_LoadSave(_task, false);
            _loadsave95Dlg = new formSubDisp_LoadSave(_task, true);
            _trsDlg = new formSubDisp_TRS(_task);

            // The idle panel fills the form and starts hidden. It carries the centred wait label
            // added below and is moved to the front of the z-order, so when it is made visible it
            // covers the rest of the form.
            this._pnlIdle = new System.Windows.Forms.Panel();
            this._pnlIdle.Size = new System.Drawing.Size(1008, 702);
            this._pnlIdle.AutoSize = true;
            this._pnlIdle.Anchor = AnchorStyles.None;
            this._pnlIdle.Location = new System.Drawing.Point(0, 28);
            this._pnlIdle.Dock = DockStyle.Fill;
            this._pnlIdle.Visible = false;
            this.Controls.Add(_pnlIdle);

            // off-line label
            this._lblWait = new System.Windows.Forms.Label();
            this._lblWait.AutoSize = true;
            this._lblWait.Location = new System.Drawing.Point(350, 250);
            this._lblWait.Dock = DockStyle.None;
            this._lblWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._lblWait.Font = new System.Drawing.Font(this.Font.Name, 20.0f);
            // A disabled label draws its text greyed and takes no input.
            this._lblWait.Enabled = false;
            this._lblWait.Text = Properties.Resources.msg057;
            this._lblWait.Visible = true;
            _pnlIdle.Controls.Add(this._lblWait);

            // move this panel
            this.Controls.SetChildIndex(_pnlIdle, 0);

            // user control
            this._uctGraph.Name = "uct";
            this._uctGraph.TabIndex = 0;
            // Font
            this._uctGraph.Font = new System.Drawing.Font("MS UI Gothic", 9);
            // SmoothingMode
            this._uctGraph.pSmooth = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            RegistEventHandler();

            // Set Equipment Name
            EqNameUpdate();
            SaveSizes();

            // Set control size
            for (int i = 0; i < lstDataGridViews.Count; i++)
            {
                // Columns[0] and Rows[0] are read here, so each grid must already have at least
                // one column and one row; an empty grid throws at this point.
                lstDataGridViewsWidth[i] = lstDataGridViews[i].Columns[0].Width;
                lstDataGridViewsHeight[i] = lstDataGridViews[i].Rows[0].Height;
                lstDataGridViewsOldWidth[i] = lstDataGridViews[i].Width; // initialize
                lstDataGridViewsOldHeight[i] = lstDataGridViews[i].Height; // initialize
                // Every grid gets the same 9.75-point regular font, and that size is stored as the
                // grid's starting font size. Each grid's Resize handler is attached only after its
                // baselines are recorded, so no resize runs against unset entries.
                lstDataGridViews[i].Font = new System.Drawing.Font(lstDataGridViews[i].Font.Name, 9.75F, System.Drawing.FontStyle.Regular);
                lstDataGridViews[i].DefaultCellStyle.Font = lstDataGridViews[i].Font;
                lstDataGridViewsOldFontSize[i] = lstDataGridViews[i].DefaultCellStyle.Font.Size; // initialize
                lstDataGridViews[i].Resize += new System.EventHandler(this.lstDataGridViews_Resize);
            }
            // The form-level Resize handler is attached last, after every grid's records exist.
            this.Resize += new System.EventHandler(this.formSubDisp_Set_New_Resize);
        }

        /// <summary>
        /// Lists the names of the first ConnectCnt equipment entries and selects SubSelectEqNo,
        /// which is 1-based: equipment number 3 selects combo index 2. A SubSelectEqNo above
        /// ConnectCnt makes the SelectedIndex assignment throw, and 0 gives -1, which clears the
        /// selection.
        /// </summary>
        public void EqNameUpdate()
        {
            PT_cmbName.Items.Clear();
            for (int i = 0; i < _task.OCK.ConnectCnt; i++)
            {
                PT_cmbName.Items.Add(_task.EqNames[i]);
            }//← 接続台数分ループ

            PT_cmbName.SelectedIndex = _task.OCK.SubSelectEqNo - 1;
        }//← EqNameUpdate()

        private void GraphParameterSet(int nEqNo)
        {
            // All eleven entries are overwritten below (index 0 from item 112, indices 1 to 10
            // from the loop), so the literals only fix the array length.
            float[] grapData = new float[] { 0, 100, 300, 300, 200, 200, -100, -100, 0, 0, 0 };
            string sDRD;

            string tMax = Common.GetDicKey(nEqNo, 87, 0);
            string tMin = Common.GetDicKey(nEqNo, 88, 0);
            float sdMax = _task.DataRD[tMax];
            float sdMin = _task.DataRD[tMin];
            // Items 87 and 88 can give the scale ends in either order, and the larger one always
            // becomes UpScale. Example: 50 and 200 give UpScale 200 and DnScale 50. Equal values
            // take the else branch, which sets both scales to the same value.
            if (sdMax > sdMin)
            {
                _uctGraph.UpScale = sdMax;
                _uctGraph.DnScale = sdMin;
            }
            else
            {
                _uctGraph.UpScale = sdMin;
                _uctGraph.DnScale = sdMax;
            }

            sDRD = Common.GetDicKey(nEqNo, 112, 0);
            grapData[0] = _task.DataRD[sDRD];

            int ptnNo = _task.SetPatternNo;
            ushort wkAdd;

            // wkAdd steps by three, so i = 1, 2 and 10 read items 1, 4 and 28. The index argument
            // is SetPatternNo - 1, so pattern 1 reads index 0.
            for (int i = 1; i <= 10; i++)
            {
                wkAdd = (ushort)(1 + (i - 1) * 3);
                sDRD = Common.GetDicKey(nEqNo, wkAdd, ptnNo - 1);
                grapData[i] = _task.DataRD[sDRD];
            }

            // It is called only after UpScale and DnScale have been assigned, so it sees this
            // call's scale values before PaintImage receives the data.
            _uctGraph.ZikuReCal();

            _uctGraph.PaintImage(grapData, 0, false, false);
        }//← GraphParameterSet(int)

        /// <summary>
        /// Screen Data Load
        /// </summary>
        public void LoadProc()
        {
            // Set to Equipment Name
            PT_cmbName.SelectedIndex = _task.OCK.MainSelectEqNo - 1;
            // SubSelectEqNo is set before RefreshScreen because every Show method reads
            // SubSelectEqNo to choose the equipment it displays.
            _task.OCK.SubSelectEqNo = _task.OCK.MainSelectEqNo;
            // recet err
            _task.ReadError = false;
            // Clearing both flags here keeps ErrorShow from reporting a file error left over from
            // before this load.
            _task.WriteError = false;

            RefreshScreen();

            //--- Start Refresh Timer ---
            tmRefresh.Start();
        }

        /// <summary>
        /// The status parts run on every call. The value blocks run only once per SubDispUpdateReq,
        /// and the request is cleared before drawing, so a request raised while drawing is kept for
        /// the next call. Any exception, from the status parts or from drawing, ends the refresh
        /// after the inner finally has run. It is then shown in a message box titled with this
        /// method's name.
        /// </summary>
        private void RefreshScreen()
        {
            try
            {
                ErrorShow();
                UnitShow();
                StatusShow();

                // Drawing is skipped while the form is disabled. The request then stays set, so
                // the next call made while the form is enabled draws it.
                if (_task.SubDispUpdateReq && this.Enabled) //①
                {
                    _task.SubDispUpdateReq = false; // reset

                    // Save DataRD
                    if (_task.RDFStat[_task.OCK.SubSelectEqNo] == ERDFs._CopyData)
                    {
                        _task.DataTemporary = _task.DataRD;
                        _task.DataRD = _task.DataCopy;
                    }
                    if (_task.RDFStat[_task.OCK.SubSelectEqNo] == ERDFs._ReadFile)
                    {
                        _task.DataTemporary = _task.DataRD;
                        _task.DataRD = _task.DataRead;
                    }
                    if (_task.RDFStat[_task.OCK.SubSelectEqNo] == ERDFs._NoneFile)
                    {
                        _task.DataTemporary = _task.DataRD;
                        _task.DataRD = _task.DataDefaut;
                    }

                    // A1Flag and A2Flag are reloaded from items 140 and 141 of the chosen source,
                    // so MoziShow's bit tests follow the data being displayed and not the live
                    // set.
                    _task.A1Flag[_task.OCK.SubSelectEqNo].IntData = _task.DataRD[Common.GetDicKey(_task.OCK.SubSelectEqNo, 140, 0)];
                    _task.A2Flag[_task.OCK.SubSelectEqNo].IntData = _task.DataRD[Common.GetDicKey(_task.OCK.SubSelectEqNo, 141, 0)];

                    try
                    {
                        _task.ParaCheck();

                        BlockShow();

                        MoziShow();
                    }
                    finally
                    {
                        // Reset DataRD
                        if (_task.RDFStat[_task.OCK.SubSelectEqNo] == ERDFs._ReadFile || _task.RDFStat[_task.OCK.SubSelectEqNo] == ERDFs._NoneFile || _task.RDFStat[_task.OCK.SubSelectEqNo] == ERDFs._CopyData)
                        {
                            // This restores the live set, also when BlockShow or MoziShow failed. It
                            // must run before the flags below are read again, or the live DataRD
                            // would stay replaced by the alternate source.
                            _task.DataRD = _task.DataTemporary;
                        }

                        // These lines reload the flags from the restored live DataRD, so later
                        // readers of A1Flag and A2Flag see live values again. With _PCB1File
                        // nothing was swapped, and the same values are simply read again.
                        _task.A1Flag[_task.OCK.SubSelectEqNo].IntData = _task.DataRD[Common.GetDicKey(_task.OCK.SubSelectEqNo, 140, 0)];
                        _task.A2Flag[_task.OCK.SubSelectEqNo].IntData = _task.DataRD[Common.GetDicKey(_task.OCK.SubSelectEqNo, 141, 0)];
                    }
                }//← ①
            }//← try
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }//← catch
        }//← RefreshScreen()

        /// <summary>
        /// If both file flags are set in the same call, the write message replaces the read
        /// message. tm3s_Tick_1 later hides and empties lblmError.
        /// </summary>
        private void ErrorShow()
        {
            // Read File Error
            if (_task.ReadError)
            {
                _task.ReadError = false; // reset
                lblmError.Text = Properties.Resources.msg051;
                lblmError.Visible = true;
                this.tm3s.Start();
            }

            // Write File Error
            if (_task.WriteError)
            {
                _task.WriteError = false; // reset
                lblmError.Text = Properties.Resources.msg052;
                lblmError.Visible = true;
                this.tm3s.Start();
            }

            // Read Error
            ushort wkAdd = 125;
            // Missing data for item 125 and a closed port count only while ReadStat is set for the
            // sub equipment. When ReadStat is not set, the else branch hides the label at once.
            string key = BRISAVIA.Common.GetDicKey(_task.OCK.SubSelectEqNo, wkAdd, 0);
            bool emptys = _task.DataEmpty[key];

            if ((emptys == true || _task.ComPortOpen == false) && _task.ReadStat[_task.OCK.SubSelectEqNo])
            {
                // errorCount counts consecutive refreshes with no data or a closed port while a read
                // is active. The error label appears on the fifth one, and the count restarts, so
                // the label stays up until a good refresh hides it.
                errorCount++;
                if (errorCount == 5)
                {
                    lblErrDisp.Visible = true;
                    errorCount = 0;
                }
            }
            else
            {
                lblErrDisp.Visible = false;
                errorCount = 0;
            }
        }//← ErrorShow()

        /// <summary>
        /// Rebuilds every named label caption from lstStringName and appends the unit from MakeUnit
        /// in brackets when there is one. Example: the name Length with the unit mm becomes "Length
        /// [mm]", and an empty or null unit leaves the bare name. The loop covers indices 1 to 142,
        /// so lstStringName and lstLablesName must each hold at least 143 entries.
        /// </summary>
        private void UnitShow()
        {
            ushort wkAdd;
            int currsub = _task.OCK.SubSelectEqNo;

            for (wkAdd = 1; wkAdd < 143; wkAdd++)
            {
                if (lstStringName[wkAdd] != null)
                {
                    string title = lstStringName[wkAdd];
                    string unit = _task.MakeUnit(currsub, wkAdd);
                    if (!string.IsNullOrEmpty(unit))
                    {
                        title = string.Format("{0} [{1}]", title, unit);
                    }
                    lstLablesName[wkAdd].Text = title;
                }
            }
            // The chart unit follows item 1, the first item GraphParameterSet reads in its loop.
            lblChartUnit.Text = _task.MakeUnit(currsub, 1);
        }

        /// <summary>
        /// Shows msg058 when item 86 has no data or the port is closed. When data is present,
        /// lblmError is hidden only if it is empty or still shows msg058. A file error message set
        /// by ErrorShow therefore stays up until tm3s clears it.
        /// </summary>
        private void StatusShow()
        {
            int currsub = _task.OCK.SubSelectEqNo;

            try
            {
                // Error Show
                string key = BRISAVIA.Common.GetDicKey(currsub, 86, 0);
                bool emptys = _task.DataEmpty[key];

                if (emptys == true || _task.ComPortOpen == false)
                {
                    lblmError.Text = Properties.Resources.msg058;
                    lblmError.Visible = true;
                }
                else
                {
                    if (lblmError.Text == string.Empty || lblmError.Text == Properties.Resources.msg058)
                    {
                        lblmError.Visible = false;
                    }
                }

                // File Read Status
                switch (_task.RDFStat[currsub])
                {
                    case ERDFs._PCB1File:
                        lblReadStatus.Text = Properties.Resources.msg036;
                        lblReadStatus.BackColor = System.Drawing.Color.FromArgb(186, 215, 166);
                        break;
                    case ERDFs._ReadFile:
                        lblReadStatus.Text = Properties.Resources.msg035;
                        lblReadStatus.BackColor = System.Drawing.Color.White;
                        break;
                    case ERDFs._NoneFile:
                        lblReadStatus.Text = Properties.Resources.msg038;
                        lblReadStatus.BackColor = System.Drawing.Color.SkyBlue;
                        break;
                    case ERDFs._CopyData:
                        // The source equipment's name fills the format argument of msg117.
                        lblReadStatus.Text = string.Format(Properties.Resources.msg117, _task.SourceEqName[currsub]);
                        lblReadStatus.BackColor = System.Drawing.Color.Yellow;
                        break;
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, System.Reflection.MethodBase.GetCurrentMethod().Name + " [formSubDisp_Set]");
            }//← catch
        }

        /// <summary>
        /// Fills the graph, both grids, every value label and every combo box from DataRD for the
        /// sub equipment. Pattern-based items use SetPatternNo - 1 as their index, so pattern 1
        /// reads index 0; fixed items use index 0. Stored values go straight into SelectedIndex or
        /// list lookups, so each one must be in range for its control or list.
        /// </summary>
        private void BlockShow()
        {
            int currsub = _task.OCK.SubSelectEqNo;
            int currpnt = _task.SetPatternNo;

            // 複数のMBで同時に接続先EQ[操作システム画面の右側のCombo]を変更すると下記のSelectedIndex値がマイナス値になってエラーが発生する為、
            // 下記の様にすることで、ままならない準備だと考えます。
            currsub = Math.Max(1, currsub);

            // The stored value becomes the combo index directly. PT_cmbPTL is skipped in the combo
            // loop below, so this pattern-based value is not overwritten by an index-0 read.
            PT_cmbPTL.SelectedIndex = _task.DataRD[BRISAVIA.Common.GetDicKey(currsub, (ushort)ECom32Item.OveFillingMethod, currpnt - 1)];

            PT_lblRepeat.Text = _task.MakeText(currsub, 31, currpnt - 1, 0);
            PT_lblgrpMax.Text = _task.MakeText(currsub, 87, 0, 0);
            PT_lblgrpMin.Text = _task.MakeText(currsub, 88, 0, 0);

            GraphParameterSet(currsub);

            // The DataGridView indexer takes the column first, so each of the 10 columns is one
            // step and rows 0 to 3 hold that step's values. The PT, PIT and PDT items advance by
            // three per column, while PAT advances by one.
            for (short i = 0; i < 10; i++)
            {
                gridViewPT1[i, 0].Value = _task.MakeText(currsub, (ushort)(ECom32Item.PT1 + i * 3), currpnt - 1, 0);
                gridViewPT1[i, 1].Value = _task.MakeText(currsub, (ushort)(ECom32Item.PIT1 + i * 3), currpnt - 1, 0);
                gridViewPT1[i, 2].Value = _task.MakeText(currsub, (ushort)(ECom32Item.PDT1 + i * 3), currpnt - 1, 0);
                // The raw PAT value is used as an index into waitcmbList, so a value of 2 shows
                // the list's third entry.
                gridViewPT1[i, 3].Value = waitcmbList[_task.DataRD[Common.GetDicKey(currsub, (ushort)(ECom32Item.PAT1 + i), currpnt - 1)]];
            }//← for

            for (short i = 0; i < 10; i++)
            {
                // The column number i is passed as the index argument, so column i shows entry i
                // of each PID item whatever the current pattern is.
                gridViewPIDBlock[i, 0].Value = _task.MakeText(currsub, (ushort)ECom32Item.PIDInput1, i, 0);
                gridViewPIDBlock[i, 1].Value = _task.MakeText(currsub, (ushort)ECom32Item.PIDPV1, i, 0);
                gridViewPIDBlock[i, 2].Value = _task.MakeText(currsub, (ushort)ECom32Item.PIDStatus1, i, 0);
                gridViewPIDBlock[i, 3].Value = _task.MakeText(currsub, (ushort)ECom32Item.PIDDirAct1, i, 0);
                gridViewPIDBlock[i, 4].Value = _task.MakeText(currsub, (ushort)ECom32Item.PIDInputType1, i, 0);
            }//← for

            for (ushort i = 0; i < 143; i++)
            {
                // Slots holding LableReserve are skipped, and PT_lblRepeat is skipped because it
                // was filled above with the pattern index.
                if (lstLables[i] != LableReserve && lstLables[i] != PT_lblRepeat)
                {
                    // モニタ温度[℃]から始まる項目は
                    // パターン依存なので、現在のパターンを指定する
                    switch (i)
                    {
                        case 33:
                        case 34:
                        case 35:
                        case 36:
                        case 37:
                        case 38:
                        case 39:
                        case 40:
                        case 41:
                        case 42:
                        case 43:
                        case 44:
                        case 68:
                            {
                                lstLables[i].Text = _task.MakeText(currsub, i, currpnt - 1, 0);
                                break;
                            }
                        case 47:
                        case 53:
                            {
                                // For items 47 and 53, a stored 0 is shown as the fixed text 0.5
                                // instead of going through MakeText.
                                if (_task.DataRD[Common.GetDicKey(currsub, i, 0)] == 0)
                                {
                                    lstLables[i].Text = "0.5";
                                }
                                else
                                {
                                    lstLables[i].Text = _task.MakeText(currsub, i, 0, 0);
                                }
                                break;
                            }
                        default:
                            {
                                lstLables[i].Text = _task.MakeText(currsub, i, 0, 0);
                                break;
                            }
                    }//← switch
                }//← if
            }//← for

            for (ushort i = 0; i < 143; i++)
            {
                // ComboBoxReserve slots are skipped, and PT_cmbPTL is skipped because it was set
                // above.
                if (lstComboBoxs[i] != ComboBoxReserve && lstComboBoxs[i] != PT_cmbPTL)
                {
                    if (i == (int)ECom32Item.UnitOperationPatNo)
                    {
                        // This combo shows the current SetPatternNo instead of a stored value:
                        // pattern 2 selects index 1.
                        lstComboBoxs[i].SelectedIndex = currpnt - 1;
                    }
                    else
                    {
                        lstComboBoxs[i].SelectedIndex = _task.DataRD[Common.GetDicKey(currsub, i, 0)];
                    }
                }//← if
            }//← for
        }// ← BlockShow

        /// <summary>
        /// Sets visibility, enabled state and colours from DataRD items and from the A1Flag and
        /// A2Flag bits of the sub equipment. It runs inside RefreshScreen's swap, so both reflect
        /// the displayed source. The three event blocks apply the same value rule to items 90, 95
        /// and 100. The last step makes the value controls editable only for _PCB1File data.
        /// </summary>
        private void MoziShow()
        {
            bool bEnb;
            System.Drawing.Color colEnb, colDis;

            int currsub = _task.OCK.SubSelectEqNo;

            colEnb = System.Drawing.SystemColors.ControlText;
            colDis = System.Drawing.SystemColors.Control;

            // WaitEfect
            if (_task.DataRD[BRISAVIA.Common.GetDicKey(currsub, 68, _task.SetPatternNo - 1)] != 0)
            {
                PT_WaitEffectName.Enabled = true;
                for (ushort i = 0; i < 10; i++)
                {
                    gridViewPT1[i, 3].Style.ForeColor = colEnb;
                    gridViewPT1[i, 3].Style.SelectionForeColor = colEnb;
                }
            }
            else
            {
                PT_WaitEffectName.Enabled = false;
                for (ushort i = 0; i < 10; i++)
                {
                    gridViewPT1[i, 3].Style.ForeColor = colDis;
                    gridViewPT1[i, 3].Style.SelectionForeColor = colDis;
                }
            }

            // PID Block
            if (_task.A1Flag[currsub].BitONCheck(TaskMgr.A1_MV2_USE) == true)
            {
                BL_PIDPbName.Enabled = true;
                for (ushort i = 0; i < 10; i++)
                {
                    gridViewPIDBlock[i, 4].Style.ForeColor = colEnb;
                    gridViewPIDBlock[i, 4].Style.SelectionForeColor = colEnb;
                }
            }
            else
            {
                BL_PIDPbName.Enabled = false;
                for (ushort i = 0; i < 10; i++)
                {
                    gridViewPIDBlock[i, 4].Style.ForeColor = colDis;
                    gridViewPIDBlock[i, 4].Style.SelectionForeColor = colDis;
                }
            }

            // EVT1Efective
            grbEVT1.Visible = true;

            // Item 90 values 0 and 13 to 19 hide the hysteresis, delay, Reizi and 0Set fields, and
            // among them only 15 shows the TS on/off fields. Example: 15 shows PT_grbEVT1 with the
            // TS fields, 14 hides PT_grbEVT1, 4 shows EV1 and EV1High, and 7 shows EV1 but hides
            // the 0Set pair.
            if (_task.DataRD[Common.GetDicKey(currsub, 90, 0)] == 0 ||
                _task.DataRD[Common.GetDicKey(currsub, 90, 0)] == 13 ||
                _task.DataRD[Common.GetDicKey(currsub, 90, 0)] == 14 ||
                _task.DataRD[Common.GetDicKey(currsub, 90, 0)] == 15 ||
                _task.DataRD[Common.GetDicKey(currsub, 90, 0)] == 16 ||
                _task.DataRD[Common.GetDicKey(currsub, 90, 0)] == 17 ||
                _task.DataRD[Common.GetDicKey(currsub, 90, 0)] == 18 ||
                _task.DataRD[Common.GetDicKey(currsub, 90, 0)] == 19)
            {
                bEnb = false;
                if (_task.DataRD[Common.GetDicKey(currsub, 90, 0)] == 15)
                {
                    PT_TS1offName.Visible = true;
                    PT_TS1onName.Visible = true;
                    PT_TS1off.Visible = true;
                    PT_TS1on.Visible = true;
                    PT_EV1Name.Visible = false;
                    PT_EV1.Visible = false;
                    PT_EV1HighName.Visible = false;
                    PT_EV1High.Visible = false;
                    PT_grbEVT1.Visible = true;
                }
                else
                {
                    PT_grbEVT1.Visible = false;
                }
                AT_0SetA1Name.Visible = false;
                AT_0SetA1.Visible = false;
            }
            else
            {
                // Only values 4, 6 and 12 show the EV1High pair.
                if (_task.DataRD[Common.GetDicKey(currsub, 90, 0)] == 4 ||
                _task.DataRD[Common.GetDicKey(currsub, 90, 0)] == 6 ||
                _task.DataRD[Common.GetDicKey(currsub, 90, 0)] == 12)
                {
                    PT_EV1HighName.Visible = true;
                    PT_EV1High.Visible = true;
                }
                else
                {
                    PT_EV1HighName.Visible = false;
                    PT_EV1High.Visible = false;
                }
                PT_TS1offName.Visible = false;
                PT_TS1onName.Visible = false;
                PT_TS1off.Visible = false;
                PT_TS1on.Visible = false;
                PT_EV1Name.Visible = true;
                PT_EV1.Visible = true;
                PT_grbEVT1.Visible = true;
                if (_task.DataRD[Common.GetDicKey(currsub, 90, 0)] == 7 ||
                    _task.DataRD[Common.GetDicKey(currsub, 90, 0)] == 8)
                {
                    AT_0SetA1Name.Visible = false;
                    AT_0SetA1.Visible = false;
                }
                else
                {
                    AT_0SetA1Name.Visible = true;
                    AT_0SetA1.Visible = true;
                }
                bEnb = true;
            }
            // The bEnb value from the branch above applies to the whole group. PT_EV1Name and
            // PT_EV1 are set again here, to the same value the branch gave them.
            AT_HYSA1.Visible = bEnb;
            AT_DelayA1.Visible = bEnb;
            AT_cmbReiziA1.Visible = bEnb;
            AT_HYSA1Name.Visible = bEnb;
            AT_DelayA1Name.Visible = bEnb;
            AT_cmbReiziA1Name.Visible = bEnb;
            PT_EV1Name.Visible = bEnb;
            PT_EV1.Visible = bEnb;

            // EVT2Efective
            if (_task.A1Flag[currsub].BitOFFCheck(TaskMgr.A1_EVT2_USE) == true)
            {
                grbEVT2.Visible = false;
                PT_grbEVT2.Visible = false;
            }
            else
            {
                grbEVT2.Visible = true;

                // Same rule as item 90, except that value 20 also falls in the hidden set for item
                // 95.
                if (_task.DataRD[Common.GetDicKey(currsub, 95, 0)] == 0 ||
                _task.DataRD[Common.GetDicKey(currsub, 95, 0)] == 13 ||
                _task.DataRD[Common.GetDicKey(currsub, 95, 0)] == 14 ||
                _task.DataRD[Common.GetDicKey(currsub, 95, 0)] == 15 ||
                _task.DataRD[Common.GetDicKey(currsub, 95, 0)] == 16 ||
                _task.DataRD[Common.GetDicKey(currsub, 95, 0)] == 17 ||
                _task.DataRD[Common.GetDicKey(currsub, 95, 0)] == 18 ||
                _task.DataRD[Common.GetDicKey(currsub, 95, 0)] == 19 ||
                _task.DataRD[Common.GetDicKey(currsub, 95, 0)] == 20)
                {
                    bEnb = false;
                    if (_task.DataRD[Common.GetDicKey(currsub, 95, 0)] == 15)
                    {
                        PT_TS2offName.Visible = true;
                        PT_TS2onName.Visible = true;
                        PT_TS2off.Visible = true;
                        PT_TS2on.Visible = true;
                        PT_EV2Name.Visible = false;
                        PT_EV2.Visible = false;
                        PT_EV2HighName.Visible = false;
                        PT_EV2High.Visible = false;
                        PT_grbEVT2.Visible = true;
                    }
                    else
                    {
                        PT_grbEVT2.Visible = false;
                    }
                    AT_0SetA2Name.Visible = false;
                    AT_0SetA2.Visible = false;
                }
                else
                {
                    if (_task.DataRD[Common.GetDicKey(currsub, 95, 0)] == 4 ||
                        _task.DataRD[Common.GetDicKey(currsub, 95, 0)] == 6 ||
                        _task.DataRD[Common.GetDicKey(currsub, 95, 0)] == 12)
                    {
                        PT_EV2HighName.Visible = true;
                        PT_EV2High.Visible = true;
                    }
                    else
                    {
                        PT_EV2HighName.Visible = false;
                        PT_EV2High.Visible = false;
                    }
                    PT_TS2offName.Visible = false;
                    PT_TS2onName.Visible = false;
                    PT_TS2off.Visible = false;
                    PT_TS2on.Visible = false;
                    PT_EV2Name.Visible = true;
                    PT_EV2.Visible = true;
                    PT_grbEVT2.Visible = true;
                    if (_task.DataRD[Common.GetDicKey(currsub, 95, 0)] == 7 ||
                    _task.DataRD[Common.GetDicKey(currsub, 95, 0)] == 8)
                    {
                        AT_0SetA2Name.Visible = false;
                        AT_0SetA2.Visible = false;
                    }
                    else
                    {
                        AT_0SetA2Name.Visible = true;
                        AT_0SetA2.Visible = true;
                    }
                    bEnb = true;
                }
                AT_HYSA2.Visible = bEnb;
                AT_DelayA2.Visible = bEnb;
                AT_cmbReiziA2.Visible = bEnb;
                AT_HYSA2Name.Visible = bEnb;
                AT_DelayA2Name.Visible = bEnb;
                AT_cmbReiziA2Name.Visible = bEnb;
                PT_EV2Name.Visible = bEnb;
                PT_EV2.Visible = bEnb;
            }

            // EVT3Efective
            if (_task.A1Flag[currsub].BitOFFCheck(TaskMgr.A1_EVT3_USE) == true)
            {
                grbEVT3.Visible = false;
                PT_grbEVT3.Visible = false;
            }
            else
            {
                grbEVT3.Visible = true;

                if (_task.DataRD[Common.GetDicKey(currsub, 100, 0)] == 0 ||
                _task.DataRD[Common.GetDicKey(currsub, 100, 0)] == 13 ||
                _task.DataRD[Common.GetDicKey(currsub, 100, 0)] == 14 ||
                _task.DataRD[Common.GetDicKey(currsub, 100, 0)] == 15 ||
                _task.DataRD[Common.GetDicKey(currsub, 100, 0)] == 16 ||
                _task.DataRD[Common.GetDicKey(currsub, 100, 0)] == 17 ||
                _task.DataRD[Common.GetDicKey(currsub, 100, 0)] == 18 ||
                _task.DataRD[Common.GetDicKey(currsub, 100, 0)] == 19)
                {
                    bEnb = false;
                    if (_task.DataRD[Common.GetDicKey(currsub, 100, 0)] == 15)
                    {
                        PT_TS3offName.Visible = true;
                        PT_TS3onName.Visible = true;
                        PT_TS3off.Visible = true;
                        PT_TS3on.Visible = true;
                        PT_EV3Name.Visible = false;
                        PT_EV3.Visible = false;
                        PT_EV3HighName.Visible = false;
                        PT_EV3High.Visible = false;
                        PT_grbEVT3.Visible = true;
                    }
                    else
                    {
                        PT_grbEVT3.Visible = false;
                    }
                    AT_0SetA3Name.Visible = false;
                    AT_0SetA3.Visible = false;
                }
                else
                {
                    if (_task.DataRD[Common.GetDicKey(currsub, 100, 0)] == 4 ||
                _task.DataRD[Common.GetDicKey(currsub, 100, 0)] == 6 ||
                _task.DataRD[Common.GetDicKey(currsub, 100, 0)] == 12)
                    {
                        PT_EV3HighName.Visible = true;
                        PT_EV3High.Visible = true;
                    }
                    else
                    {
                        PT_EV3HighName.Visible = false;
                        PT_EV3High.Visible = false;
                    }
                    PT_TS3offName.Visible = false;
                    PT_TS3onName.Visible = false;
                    PT_TS3off.Visible = false;
                    PT_TS3on.Visible = false;
                    PT_EV3Name.Visible = true;
                    PT_EV3.Visible = true;
                    PT_grbEVT3.Visible = true;
                    if (_task.DataRD[Common.GetDicKey(currsub, 100, 0)] == 7 ||
                    _task.DataRD[Common.GetDicKey(currsub, 100, 0)] == 8)
                    {
                        AT_0SetA3Name.Visible = false;
                        AT_0SetA3.Visible = false;
                    }
                    else
                    {
                        AT_0SetA3Name.Visible = true;
                        AT_0SetA3.Visible = true;
                    }
                    bEnb = true;
                }
                AT_HYSA3.Visible = bEnb;
                AT_DelayA3.Visible = bEnb;
                AT_cmbReiziA3.Visible = bEnb;
                AT_HYSA3Name.Visible = bEnb;
                AT_DelayA3Name.Visible = bEnb;
                AT_cmbReiziA3Name.Visible = bEnb;
                PT_EV3Name.Visible = bEnb;
                PT_EV3.Visible = bEnb;
            }

            // HeaterEffective
            if (_task.A1Flag[currsub].BitOFFCheck(TaskMgr.A1_OUT_MVSEL) == true ||
                _task.A2Flag[currsub].BitONCheck(TaskMgr.A2_HB_MV) == true)
            {
                bEnb = false;
            }
            else
            {
                bEnb = true;
            }
            grbHeater.Visible = bEnb;

            // AT_DPEffective
            if (_task.DataRD[Common.GetDicKey(currsub, 86, 0)] > 29)
            {
                bEnb = true;
                AT_DPName.Visible = bEnb;
                AT_DP.Visible = bEnb;
            }
            else
            {
                bEnb = false;
                AT_DPName.Visible = bEnb;
                AT_DP.Visible = bEnb;
            }

            // A-T1 Out Select Startup Status YMC Effective
            if (_task.A2Flag[currsub].BitOFFCheck(TaskMgr.A2_HB_MV) == true)
            {
                bEnb = true;
                AT_O1CYSName.Visible = bEnb;
                AT_O1CYS.Visible = bEnb;
            }
            else
            {
                bEnb = false;
                AT_O1CYSName.Visible = bEnb;
                AT_O1CYS.Visible = bEnb;
            }

            // A-T2 Out Select Startup Status YMC Effective
            if (_task.A1Flag[currsub].BitONCheck(TaskMgr.A1_MV2_USE) == true)
            {
                if (_task.A2Flag[currsub].BitOFFCheck(64) == true)
                {
                    bEnb = true;
                    AT_O2CYSName.Visible = bEnb;
                    AT_O2CYS.Visible = bEnb;
                }
                else
                {
                    bEnb = false;
                    AT_O2CYSName.Visible = bEnb;
                    AT_O2CYS.Visible = bEnb;
                }
                bEnb = true;
                AT_cmbO2SelectName.Visible = bEnb;
                AT_cmbO2Select.Visible = bEnb;
                AT_O2HYSName.Visible = bEnb;
                AT_O2HYS.Visible = bEnb;
                AT_OverlapName.Visible = bEnb;
                AT_Overlap.Visible = bEnb;
                AT_Out2HighName.Visible = bEnb;
                AT_Out2High.Visible = bEnb;
                AT_Out2LowName.Visible = bEnb;
                AT_Out2Low.Visible = bEnb;
            }
            else
            {
                bEnb = false;
                AT_O2CYSName.Visible = bEnb;
                AT_O2CYS.Visible = bEnb;
                AT_cmbO2SelectName.Visible = bEnb;
                AT_cmbO2Select.Visible = bEnb;
                AT_O2HYSName.Visible = bEnb;
                AT_O2HYS.Visible = bEnb;
                AT_OverlapName.Visible = bEnb;
                AT_Overlap.Visible = bEnb;
                AT_Out2HighName.Visible = bEnb;
                AT_Out2High.Visible = bEnb;
                AT_Out2LowName.Visible = bEnb;
                AT_Out2Low.Visible = bEnb;
            }

            // Trans
            if (_task.A1Flag[currsub].BitONCheck(256) == true)
            {
                btnTransDisplay.Enabled = true;
                grbTrans.Visible = true;
            }
            else
            {
                btnTransDisplay.Enabled = false;
                grbTrans.Visible = false;
            }

            // SV-TC Bias
            if (_task.A1Flag[currsub].BitONCheck(64) == true)
            {
                bEnb = true;
            }
            else
            {
                bEnb = true;
            }
            AT_SVTCbiasName.Visible = bEnb;
            AT_SVTCbias.Visible = bEnb;

            // The ZERO_RATION bit controls both DI item pairs together.
            if (_task.A1Flag[currsub].BitONCheck(TaskMgr.A1_ZERO_RATION) == true)
            {
                bEnb = true;
            }
            else
            {
                bEnb = false;
            }
            AT_cmbDI1ItemName.Visible = bEnb;
            AT_cmbDI1Item.Visible = bEnb;

            AT_cmbDI2ItemName.Visible = bEnb;
            AT_cmbDI2Item.Visible = bEnb;

            // This is the inverse of the DP test above: item 86 equal to 29 shows ATb and hides
            // DP, while 30 hides ATb and shows DP.
            if (_task.DataRD[Common.GetDicKey(currsub, 86, 0)] <= 29)
            {
                bEnb = true;
            }
            else
            {
                bEnb = false;
            }
            AT_lblATbName.Visible = bEnb;
            AT_lblATb.Visible = bEnb;

            bEnb = false;
            AT_SVTCbiasName.Visible = bEnb;
            AT_SVTCbias.Visible = bEnb;

            // The abnormal combo needs item 86 above 29 and the HB_MV bit on together.
            if (_task.DataRD[Common.GetDicKey(currsub, 86, 0)] > 29 &&
                _task.A2Flag[currsub].BitONCheck(TaskMgr.A2_HB_MV) == true)
            {
                bEnb = true;
                AT_cmbAbnormalName.Visible = bEnb;
                AT_cmbAbnormal.Visible = bEnb;
            }
            else
            {
                bEnb = false;
                AT_cmbAbnormalName.Visible = bEnb;
                AT_cmbAbnormal.Visible = bEnb;
            }
            AT_cmbAbnormalName.Visible = bEnb;
            AT_cmbAbnormal.Visible = bEnb;

            // for RD Status show
            if (_task.RDFStat[currsub] == ERDFs._PCB1File) bEnb = true;
            else bEnb = false;

            // Every value label and every combo box except PT_cmbPTN, plus both grids, is enabled
            // only for _PCB1File data. For read-file, default or copied data they are read-only,
            // while pattern selection through PT_cmbPTN stays usable.
            for (ushort i = 0; i < 143; i++)
            {
                if (lstLables[i] != LableReserve)
                {
                    lstLables[i].Enabled = bEnb;
                }
                if (lstComboBoxs[i] != ComboBoxReserve)
                {
                    if (lstComboBoxs[i] != PT_cmbPTN)
                    {
                        lstComboBoxs[i].Enabled = bEnb;
                    }
                }
            }//← for
            gridViewPT1.Enabled = bEnb;
            gridViewPIDBlock.Enabled = bEnb;
            // Mono's grid does not repaint a cell when only its style changes.
            gridViewPT1.Invalidate();
            gridViewPIDBlock.Invalidate();
        }//← MoziShow()
        #endregion

        /// <summary>
        /// Hides and empties lblmError and stops tm3s, so the timer fires once for each start.
        /// Emptying the text lets StatusShow's empty check hide the label later without waiting for
        /// another error.
        /// </summary>
        private void tm3s_Tick_1(object sender, EventArgs e)
        {
            lblmError.Visible = false;
            lblmError.Text = string.Empty;
            this.tm3s.Stop();
        }
    }//← class
}//← namespace
