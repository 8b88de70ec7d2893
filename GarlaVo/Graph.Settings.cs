/*
 * Connects the chart's settings panels and channel grid to the persisted GraphSystemInfor
 * settings. The constructor reads the settings from XML. On Load, InitChart fills every control,
 * and only then are the UI timer and the ThreadReadLogData reader started. Event handlers write
 * user edits into ChartInfor and into the GraphChanelInfor entries, then only raise flags.
 * timer1_Tick consumes those flags on the UI thread: it requests reloads through flgFileReload,
 * writes the XML, adjusts the grid's add/delete permissions and refreshes the axis labels. Grid
 * row i always stands for GraphChanelInforList[i], and flgIniChart keeps handlers idle while code,
 * not the user, is setting control values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GarlaVo
{
    public partial class Graph : UserControl
    {
        #region Designer fields
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBoxMainGraph;
        /// <summary>
        /// Kept hidden after InitChart, and hidden again whenever the cursors group box is closed.
        /// </summary>
        private System.Windows.Forms.Label lblcurziku;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelHoursModeOfDay;
        private System.Windows.Forms.Label labelXAxisUnit;
        private System.Windows.Forms.Label labelLeftAxisUnit;
        private System.Windows.Forms.Label labelRightAxisUnit;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.DataGridView DataGridView1;
        private System.Windows.Forms.GroupBox groupBoxChartTimeSetting;
        private System.Windows.Forms.GroupBox groupBoxChartTimeSettingsHours;
        private System.Windows.Forms.Label labelChartTimeSettingHoursUnit;
        private System.Windows.Forms.DateTimePicker DateTimePickerHoursModeOfEnd;
        private System.Windows.Forms.DateTimePicker DateTimePickerHoursModeOfStart;
        private System.Windows.Forms.Label uiTxtLabelChartTimeSettingTo;
        private System.Windows.Forms.Label labelChartTimeSettingHours;
        private System.Windows.Forms.Label labelChartTimeSettingDay;
        private System.Windows.Forms.DateTimePicker DateTimePickerHoursModeOfDay;
        private System.Windows.Forms.Button buttonHoursModeOfDayUp;
        private System.Windows.Forms.Button buttonHoursModeOfDayDown;
        private System.Windows.Forms.Label labelChartTimeUnit;
        private System.Windows.Forms.Label labelChartTime;
        private System.Windows.Forms.Label labelSamplingTimeUnit;
        private System.Windows.Forms.ComboBox comboBoxSamplingTime;
        private System.Windows.Forms.Label labelSamplingTime;
        private System.Windows.Forms.Button buttonChartTimeSettingClose;
        /// <summary>
        /// Its hour mirrors cbxAutoModeOfHours; hour 0 stands for 24.
        /// </summary>
        private System.Windows.Forms.DateTimePicker DateTimePickerAutoModeOfHours;
        private System.Windows.Forms.ComboBox comboBoxChartMode;
        private System.Windows.Forms.Label labelChartMode;
        private System.Windows.Forms.GroupBox groupBoxChartTimeSettingsDay;
        private System.Windows.Forms.Label labelChartTimeSettingEndDay;
        private System.Windows.Forms.Label labelChartTimeSettingStartDay;
        private System.Windows.Forms.DateTimePicker DateTimePickerDayModeStart;
        private System.Windows.Forms.DateTimePicker DateTimePickerDayModeEnd;
        private System.Windows.Forms.GroupBox groupBoxChartSettings;
        private System.Windows.Forms.Button buttonCharSettingClose;
        private System.Windows.Forms.ComboBox comboBoxYaxisGrids;
        private System.Windows.Forms.Label LabelYaxisGrids;
        private System.Windows.Forms.ComboBox comboBoxPenWidth;
        private System.Windows.Forms.ComboBox comboBoxXaxisGrids;
        private System.Windows.Forms.ComboBox comboBoxAxisDisplay;
        private System.Windows.Forms.Label LabelXaxisGrids;
        private System.Windows.Forms.Label LabelAxisDisplay;
        private System.Windows.Forms.Label LabelPenWidth;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonChartTimeSettings;
        private System.Windows.Forms.Button buttonChartSettings;
        private System.Windows.Forms.Button buttonCursorsDisplay;
        private System.Windows.Forms.Timer timer1UpdateUI;
        private System.Windows.Forms.GroupBox groupBoxCursors;
        private System.Windows.Forms.Label labelYaxisPointDisplay;
        private System.Windows.Forms.Label labelXaxisPointDisplay;
        private System.Windows.Forms.Label labelYaxisPoint;
        private System.Windows.Forms.Label labelXaxisPoint;
        /// <summary>
        /// Holds the integers 1 to 24 and is visible only in Auto mode (ChartMode 0).
        /// </summary>
        private System.Windows.Forms.ComboBox cbxAutoModeOfHours;
        #endregion

        #region property, field
        /// <summary>
        /// Created and read from XML in the constructor and never replaced here, so the property
        /// always returns this same instance.
        /// </summary>
        private GraphSystemInfor myGraphSystemInfor;

        /// <summary>
        /// グラフの設定、デバイスとチャネル（ホストが登録する）
        /// </summary>
        public GraphSystemInfor MyGraphSystemInfor
        {
            get { return myGraphSystemInfor; }
        }

        /// <summary>Flags shared with ThreadReadLogData: chart shown, reload wanted, reload running, reload due after being hidden.</summary>
        internal volatile bool chartShown;
        /// <summary>
        /// timer1_Tick sets this to ask ThreadReadLogData for a reload, after a setting change, a
        /// reload request, an Auto sampling interval, or a return to view.
        /// </summary>
        internal volatile bool flgFileReload;
        internal volatile bool flgFileLoading;
        /// <summary>
        /// timer1_Tick only consumes this while the control is visible, turning it into a single
        /// flgFileReload.
        /// </summary>
        internal volatile bool run_restartflg;

        /// <summary>True once the controls have been filled from the settings.</summary>
        private bool flgIniChart;
        /// <summary>
        /// Raised by almost every edit; the next tick clears it and converts it into flgFileReload,
        /// so many edits between ticks cause only one reload.
        /// </summary>
        private bool flgChartSettingChanged;
        /// <summary>
        /// Coalesces saves: the next tick writes the XML at most once, however many edits set it.
        /// </summary>
        private bool flgXMLFileSave;
        /// <summary>
        /// When this or either of the next two flags is set, the tick calls UpdateAxisLabels.
        /// </summary>
        private bool flgLeftAxisLabelUpdate;
        private bool flgRightAxisLabelUpdate;
        private bool flgXAxisLabelUpdate;
        /// <summary>
        /// Auto mode reloads on the sampling interval only while this is true.
        /// </summary>
        private bool flgChartRunning;
        /// <summary>
        /// Handled in the tick exactly like flgChartSettingChanged.
        /// </summary>
        private bool flgChartReLoad;
        /// <summary>
        /// Asks the tick to recompute AllowUserToAddRows and AllowUserToDeleteRows; it stays set
        /// until no grid cell is in edit mode.
        /// </summary>
        private bool flgGridRowsChanged;
        /// <summary>
        /// True while a day-mode calendar is open, so ValueChanged does not commit each date the
        /// user browses; CloseUp commits once.
        /// </summary>
        private bool flgDayModeDropDown;

        private float _uctWidth;
        private float _uctHeight;
        private List<ControlPositionType> _uctF0;
        private List<ControlPositionType> _uctF1;
        private List<ControlPositionType> _uctF2;
        private List<ControlPositionType> _uctF3;
        private List<ControlPositionType> _uctF4;

        /// <summary>
        /// Built in the constructor but only started in Graph_Load, after InitChart has filled the
        /// controls.
        /// </summary>
        private ThreadReadLogData _threadReadLogData;

        private List<Label> _lblLeftAxis = new List<Label>();
        private List<Label> _lblRightAxis = new List<Label>();
        private List<Label> _lblXAxis = new List<Label>();
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Graph()
        {
            // Must run first, because every following line uses designer controls.
            InitializeComponent();

            //日モードの設定は時間モードの場所に表示する
            this.groupBoxChartTimeSettingsDay.Location = this.groupBoxChartTimeSettingsHours.Location;

            // Read here, before Load, so that InitChart finds the persisted values.
            myGraphSystemInfor = new GraphSystemInfor();
            myGraphSystemInfor.XMLRead();

            // SaveSizes runs before the Resize handler is attached, so any Resize event arrives
            // after it.
            SaveSizes();
            this.Resize += new EventHandler(this.Graph_Resize);

            _threadReadLogData = new ThreadReadLogData(this);
        }

        /// <summary>
        /// The order matters: InitChart sets flgIniChart, so the timer and the reader only start
        /// once the controls reflect the settings.
        /// </summary>
        private void Graph_Load(object sender, EventArgs e)
        {
            InitChart();
            this.timer1UpdateUI.Start();
            _threadReadLogData.ProcStart();
        }

        #region Init
        /// <summary>
        /// 設定からコントロールを作成する
        /// </summary>
        private void InitChart()
        {
            // Cleared so the SelectedIndex and Value assignments below raise handlers that return
            // early instead of writing back or flagging a save.
            flgIniChart = false;
            GraphSystemInfor.SystemParameter p = this.MyGraphSystemInfor.MySystemParamater;
            ChartInfor chart = p.MyChartInfor;
            // With devices present but no channel, one default channel is added so the grid has at
            // least one row; UserDeletingRow keeps that last row.
            if ((p.GraphChanelInforList.Count == 0) && (p.DeviceInforList.Count > 0))
            {
                p.AddGraphChanel(new GraphChanelInfor());
            }
            p.VerifyParameter(true);

            this.comboBoxChartMode.Items.Clear();
            this.comboBoxChartMode.Items.AddRange(new object[] { "Auto", "Hours", "Day" });
            // The index order 0 Auto, 1 Hours, 2 Day is the same one SetChartModeDisplay tests.
            this.comboBoxChartMode.SelectedIndex = chart.ChartMode;
            this.comboBoxAxisDisplay.Items.Clear();
            this.comboBoxAxisDisplay.Items.AddRange(new object[] { "None", "X axis", "Y axis", "X and Y axis" });
            // The two flags combine as bits, X = 1 and Y = 2: X false and Y true gives 2 ("Y
            // axis"), both true gives 3.
            this.comboBoxAxisDisplay.SelectedIndex = (chart.XAxisDisplay ? 1 : 0) + (chart.YAxisDisplay ? 2 : 0);
            //デザイナーの文字列を数値に入れ替える（comboBoxInputChange は int を前提）
            SetIntItems(this.comboBoxSamplingTime, 1, 60, chart.SamplingTime);
            SetIntItems(this.comboBoxPenWidth, 1, 10, chart.PenWidth);
            SetIntItems(this.comboBoxYaxisGrids, 1, 10, chart.YAxisGrids);
            // AutoModeHours runs from 1 to 24; an out-of-range stored value falls back to 1
            // through SetIntItems.
            SetIntItems(this.cbxAutoModeOfHours, 1, 24, chart.AutoModeHours);

            // Clamped because assigning a DateTimePicker Value outside MinDate..MaxDate throws
            // ArgumentOutOfRangeException.
            this.DateTimePickerHoursModeOfDay.Value = LimitDate(this.DateTimePickerHoursModeOfDay, chart.HoursModeDay);
            // Only the hour counts: HoursModeStart 8 becomes today at 08:00.
            this.DateTimePickerHoursModeOfStart.Value = DateTime.Today.AddHours(chart.HoursModeStart);
            this.DateTimePickerHoursModeOfEnd.Value = DateTime.Today.AddHours(chart.HoursModeEnd);
            // % 24 turns 24 into 0, because a time of day cannot be 24:00;
            // DateTimePickerAutoModeOfHours_ValueChanged maps hour 0 back to 24.
            this.DateTimePickerAutoModeOfHours.Value = DateTime.Today.AddHours(chart.AutoModeHours % 24);
            this.DateTimePickerDayModeStart.Value = LimitDate(this.DateTimePickerDayModeStart, chart.DayModeStart);
            this.DateTimePickerDayModeEnd.Value = LimitDate(this.DateTimePickerDayModeEnd, chart.DayModeEnd);

            SetChartModeDisplay();
            // Captured before ResetXgrids repopulates the list; if the stored count is no longer
            // offered, the chart takes whatever item is selected instead. For example, stored 7
            // with no 7 in the list leaves the selected item's value in XAxisGrids.
            int xGrids = chart.XAxisGrids;
            ResetXgrids();
            if (this.comboBoxXaxisGrids.Items.Contains(xGrids))
            {
                this.comboBoxXaxisGrids.SelectedItem = xGrids;
            }
            if (this.comboBoxXaxisGrids.SelectedItem != null)
            {
                chart.XAxisGrids = (int)this.comboBoxXaxisGrids.SelectedItem;
            }

            // Runs while flgIniChart is still false, so filling the cells does not reach
            // CellValueChanged's write-back.
            InitGrid();
            this.lblcurziku.Visible = false;

            // From here on, handlers act on user edits, and all three axis label sets are rebuilt
            // on the next tick.
            flgIniChart = true;
            flgLeftAxisLabelUpdate = true;
            flgRightAxisLabelUpdate = true;
            flgXAxisLabelUpdate = true;
        }

        /// <summary>
        /// Items are boxed ints so handlers can cast SelectedItem to int; Contains compares with
        /// Equals, so a boxed value matches. A value outside min..max selects the first item, e.g.
        /// PenWidth 0 becomes 1.
        /// </summary>
        private void SetIntItems(ComboBox cb, int min, int max, int value)
        {
            cb.Items.Clear();
            for (int i = min; i <= max; i++)
            {
                cb.Items.Add(i);
            }
            if (cb.Items.Contains(value))
            {
                cb.SelectedItem = value;
            }
            else
            {
                cb.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns the value clamped to the picker's range: a date before MinDate becomes MinDate,
        /// one after MaxDate becomes MaxDate.
        /// </summary>
        private DateTime LimitDate(DateTimePicker dtp, DateTime value)
        {
            if (value < dtp.MinDate)
            {
                return dtp.MinDate;
            }
            if (value > dtp.MaxDate)
            {
                return dtp.MaxDate;
            }
            return value;
        }

        /// <summary>
        /// チャートモードに合わせて時間設定を切り替える
        /// </summary>
        private void SetChartModeDisplay()
        {
            // Reads the mode from the settings, not from the combo box, so callers must store
            // ChartMode first. A mode outside 0..2 hides every time setting.
            int mode = this.MyGraphSystemInfor.MySystemParamater.MyChartInfor.ChartMode;
            this.labelChartTime.Visible = (mode == 0);
            this.labelChartTimeUnit.Visible = (mode == 0);
            this.cbxAutoModeOfHours.Visible = (mode == 0);
            this.groupBoxChartTimeSettingsHours.Visible = (mode == 1);
            this.groupBoxChartTimeSettingsDay.Visible = (mode == 2);
        }

        /// <summary>
        /// グリッドの列と行を作成する（列順は DGV_INDEX）
        /// </summary>
        private void InitGrid()
        {
            // Rebuilds the grid from scratch. Column order must match the DGV_INDEX values: the
            // checkbox becomes column 0, then one column is added for each index from COLOR up,
            // and headers must hold at least COLOUMNS_NUMBERS entries.
            DataGridView dgv = this.DataGridView1;
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.Columns.Add(new DataGridViewCheckBoxColumn());
            string[] headers = { "Display", "Color", "Device", "Chanel", "Low", "High", "Value", "Min", "Max", "Average", "Cursors", "Unit" };
            for (int i = DGV_INDEX.COLOR; i < DGV_INDEX.COLOUMNS_NUMBERS; i++)
            {
                if ((i == DGV_INDEX.DEVICE_LIST) || (i == DGV_INDEX.CHANEL_LIST))
                {
                    dgv.Columns.Add(new DataGridViewComboBoxColumn());
                }
                else
                {
                    dgv.Columns.Add(new DataGridViewTextBoxColumn());
                }
            }
            for (int i = 0; i < DGV_INDEX.COLOUMNS_NUMBERS; i++)
            {
                dgv.Columns[i].HeaderText = headers[i];
                dgv.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                // The color cell is edited only through the ColorDialog in CellClick; columns from
                // VALUE onward are display-only.
                dgv.Columns[i].ReadOnly = (i == DGV_INDEX.COLOR) || (i >= DGV_INDEX.VALUE);
            }
            GraphSystemInfor.SystemParameter p = this.MyGraphSystemInfor.MySystemParamater;
            DataGridViewComboBoxColumn cDevice = (DataGridViewComboBoxColumn)dgv.Columns[DGV_INDEX.DEVICE_LIST];
            // Cells hold device names, which CellValueChanged turns back into an index with
            // FindIndex; with duplicate names, the first match wins.
            foreach (DeviceInfor d in p.DeviceInforList)
            {
                cDevice.Items.Add(d.Name);
            }
            // The column's list, taken from the first device, serves the new row; SetGridRow
            // replaces the list per cell for channel rows.
            if (p.DeviceInforList.Count > 0)
            {
                DataGridViewComboBoxColumn cChanel = (DataGridViewComboBoxColumn)dgv.Columns[DGV_INDEX.CHANEL_LIST];
                foreach (ChanelInfor c in p.DeviceInforList[0].ChanelInforList)
                {
                    cChanel.Items.Add(c.Name);
                }
            }
            // Row i is created for GraphChanelInforList[i], and this one-to-one mapping by index
            // is kept everywhere else.
            for (int i = 0; i < p.GraphChanelInforList.Count; i++)
            {
                dgv.Rows.Add();
                SetGridRow(i);
            }
            // Restores the previously selected channel's row only when that index still exists.
            if (p.MyChartInfor.GraphChanelSelectedIndex < dgv.Rows.Count)
            {
                dgv.CurrentCell = dgv.Rows[p.MyChartInfor.GraphChanelSelectedIndex].Cells[DGV_INDEX.DEVICE_LIST];
            }
            // Lets the next tick set the add/delete permissions for the new row count.
            flgGridRowsChanged = true;
        }

        /// <summary>
        /// グラフチャネル情報を行に表示する
        /// </summary>
        private void SetGridRow(int row)
        {
            // The row must exist in both the grid and GraphChanelInforList.
            GraphSystemInfor.SystemParameter p = this.MyGraphSystemInfor.MySystemParamater;
            GraphChanelInfor g = p.GraphChanelInforList[row];
            DataGridViewRow r = this.DataGridView1.Rows[row];
            // Saves flgIniChart and clears it so these cell writes do not re-enter
            // CellValueChanged, then restores it; this works whether it is called during init or
            // later.
            bool ini = flgIniChart;
            flgIniChart = false;
            r.Cells[DGV_INDEX.DISPLAY].Value = g.DisplayEnable;
            // The selection color is set too, so the swatch keeps its color when its row is
            // selected.
            r.Cells[DGV_INDEX.COLOR].Style.BackColor = g.GetRBGColor();
            r.Cells[DGV_INDEX.COLOR].Style.SelectionBackColor = g.GetRBGColor();
            DataGridViewComboBoxCell cDevice = (DataGridViewComboBoxCell)r.Cells[DGV_INDEX.DEVICE_LIST];
            DataGridViewComboBoxCell cChanel = (DataGridViewComboBoxCell)r.Cells[DGV_INDEX.CHANEL_LIST];
            // Each row's channel list is rebuilt from its own device, so the drop-down offers only
            // that device's channels.
            cChanel.Items.Clear();
            ChanelInfor chanel = GetChanelInfor(g);
            if (g.DeviceSelected < p.DeviceInforList.Count)
            {
                cDevice.Value = p.DeviceInforList[g.DeviceSelected].Name;
                foreach (ChanelInfor c in p.DeviceInforList[g.DeviceSelected].ChanelInforList)
                {
                    cChanel.Items.Add(c.Name);
                }
            }
            // When the selection is out of range the cell is left blank instead of showing a stale
            // name.
            cChanel.Value = (chanel != null) ? chanel.Name : null;
            // Limits are written with ToString and read back with double.TryParse, both
            // culture-dependent.
            r.Cells[DGV_INDEX.LOW_LIMIT].Value = g.LowAxis.ToString();
            r.Cells[DGV_INDEX.HIGH_LIMIT].Value = g.HighAxis.ToString();
            r.Cells[DGV_INDEX.UNIT].Value = (chanel != null) ? chanel.Unit : "";
            flgIniChart = ini;
        }

        /// <summary>
        /// 選択されたデバイスのチャネル、範囲外は null
        /// </summary>
        private ChanelInfor GetChanelInfor(GraphChanelInfor g)
        {
            // Returns null for any negative or too-large index: with 2 devices, DeviceSelected 2
            // gives null, and so does a channel index past the device's list.
            List<DeviceInfor> devices = this.MyGraphSystemInfor.MySystemParamater.DeviceInforList;
            if ((g.DeviceSelected < 0) || (g.DeviceSelected >= devices.Count))
            {
                return null;
            }
            List<ChanelInfor> chanels = devices[g.DeviceSelected].ChanelInforList;
            if ((g.ChanelSelected < 0) || (g.ChanelSelected >= chanels.Count))
            {
                return null;
            }
            return chanels[g.ChanelSelected];
        }
        #endregion

        #region Timer
        /// <summary>
        /// Runs on the UI thread; handlers only raise flags and this tick turns them into actions.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //タブに隠れている間は読み込まない、表示に戻ったら再読み込み
            chartShown = this.Visible;
            if (chartShown && run_restartflg)
            {
                run_restartflg = false;
                flgFileReload = true;
            }
            ChartInfor chart = this.MyGraphSystemInfor.MySystemParamater.MyChartInfor;
            // Both flags are cleared together and produce a single reload.
            if (flgChartSettingChanged || flgChartReLoad)
            {
                flgChartSettingChanged = false;
                flgChartReLoad = false;
                flgFileReload = true;
            }
            //Auto はサンプリング時間ごとに最新を読み込む
            if (flgChartRunning && (chart.ChartMode == 0) && (DateTime.Now >= _loadTime.AddMinutes(chart.SamplingTime)))
            {
                flgFileReload = true;
            }
            // Clears the flag before writing, so at most one XMLWrite happens per tick.
            if (flgXMLFileSave)
            {
                flgXMLFileSave = false;
                this.MyGraphSystemInfor.XMLWrite();
            }
            if (flgGridRowsChanged && !this.DataGridView1.IsCurrentCellInEditMode)
            {
                flgGridRowsChanged = false;
                int count = this.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count;
                // Adding is allowed only below GraphChanelMax and with at least one device: with
                // GraphChanelMax 8 and 8 channels, the new-row line is hidden.
                bool add = (count < chart.GraphChanelMax) && (this.MyGraphSystemInfor.MySystemParamater.DeviceInforList.Count > 0);
                // Assigned only on a change, because toggling this property adds or removes the
                // grid's new row.
                if (this.DataGridView1.AllowUserToAddRows != add)
                {
                    this.DataGridView1.AllowUserToAddRows = add;
                }
                // Same rule as UserDeletingRow: the last channel cannot be deleted.
                this.DataGridView1.AllowUserToDeleteRows = (count > 1);
            }
            //Mono commits the new row when the cursor leaves it, even with no value: rows without a channel
            //are removed once the cursor is on a channel's row
            int chanels = this.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count;
            // Example: with 3 channels, rows 0 to 2 are channels, row 3 was committed empty and
            // row 4 is the new row; with the cursor on row 1, row 3 is removed. RowsRemoved then
            // sees index 3, not below the count, and keeps every channel.
            while ((this.DataGridView1.CurrentCellAddress.Y < chanels) && (chanels < this.DataGridView1.Rows.Count) && !this.DataGridView1.Rows[chanels].IsNewRow)
            {
                this.DataGridView1.Rows.RemoveAt(chanels);
            }
            if (flgLeftAxisLabelUpdate || flgRightAxisLabelUpdate || flgXAxisLabelUpdate)
            {
                UpdateAxisLabels();
            }
        }
        #endregion

        #region Buttons
        /// <summary>
        /// Each settings button toggles its panel; BringToFront keeps the panel above the chart
        /// picture.
        /// </summary>
        private void ButtonChartTimeSettings_Click(object sender, EventArgs e)
        {
            this.groupBoxChartTimeSetting.Visible = !this.groupBoxChartTimeSetting.Visible;
            this.groupBoxChartTimeSetting.BringToFront();
        }

        private void ButtonChartSettings_Click(object sender, EventArgs e)
        {
            this.groupBoxChartSettings.Visible = !this.groupBoxChartSettings.Visible;
            this.groupBoxChartSettings.BringToFront();
        }

        /// <summary>
        /// Closing the cursors panel hides lblcurziku and puts _bmpChart back into pictureBox1.
        /// </summary>
        private void ButtonCursorsDisplay_Click(object sender, EventArgs e)
        {
            this.groupBoxCursors.Visible = !this.groupBoxCursors.Visible;
            this.groupBoxCursors.BringToFront();
            if (!this.groupBoxCursors.Visible)
            {
                //カーソル線を消す
                this.lblcurziku.Visible = false;
                this.pictureBox1.Image = _bmpChart;
            }
        }

        /// <summary>
        /// Stepping past MaxDate is refused because the Value setter would throw; the change is
        /// stored by DateTimePickerHoursModeOfDay_ValueChanged.
        /// </summary>
        private void ButtonHoursModeOfDayUp_Click(object sender, EventArgs e)
        {
            if (this.DateTimePickerHoursModeOfDay.Value.AddDays(1) <= this.DateTimePickerHoursModeOfDay.MaxDate)
            {
                this.DateTimePickerHoursModeOfDay.Value = this.DateTimePickerHoursModeOfDay.Value.AddDays(1);
            }
        }

        /// <summary>
        /// Same guard against MinDate when stepping back a day.
        /// </summary>
        private void ButtonHoursModeOfDayDown_Click(object sender, EventArgs e)
        {
            if (this.DateTimePickerHoursModeOfDay.Value.AddDays(-1) >= this.DateTimePickerHoursModeOfDay.MinDate)
            {
                this.DateTimePickerHoursModeOfDay.Value = this.DateTimePickerHoursModeOfDay.Value.AddDays(-1);
            }
        }
        #endregion

        #region Time Setting
        /// <summary>
        /// 時間設定の変更：X グリッドを選び直して再読み込み、保存
        /// </summary>
        private void ChartTimeChanged()
        {
            // Shared by the time-setting handlers: it rebuilds the X grid choices, then requests a
            // reload and a save.
            ResetXgrids();
            this.flgChartSettingChanged = true;
            this.flgXMLFileSave = true;
        }

        private void ComboBoxChartMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.flgIniChart)
            {
                return;
            }
            // ChartMode is stored before SetChartModeDisplay, which reads it from the settings.
            this.MyGraphSystemInfor.MySystemParamater.MyChartInfor.ChartMode = this.comboBoxChartMode.SelectedIndex;
            SetChartModeDisplay();
            ChartTimeChanged();
        }

        /// <summary>
        /// The sampling time needs no ResetXgrids, so it only flags a reload and a save.
        /// </summary>
        private void comboBoxSamplingTime_SelectedIndexChanged(object sender, EventArgs e)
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
            this.MyGraphSystemInfor.MySystemParamater.MyChartInfor.SamplingTime = (int)cbox.SelectedItem;
            this.flgChartSettingChanged = true;
            this.flgXMLFileSave = true;
        }

        /// <summary>
        /// Text editing of the sampling combo box goes through comboBoxInputChange, and key
        /// filtering through comboBoxYaxisGrids_KeyPress.
        /// </summary>
        private void comboBoxSamplingTime_TextUpdate(object sender, EventArgs e)
        {
            this.comboBoxInputChange(sender);
        }

        private void comboBoxSamplingTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.comboBoxYaxisGrids_KeyPress(sender, e);
        }

        /// <summary>
        /// Reads cbxAutoModeOfHours whatever the sender, and stores the hours before
        /// ChartTimeChanged.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.flgIniChart)
            {
                return;
            }
            if (this.cbxAutoModeOfHours.SelectedItem == null)
            {
                return;
            }
            this.MyGraphSystemInfor.MySystemParamater.MyChartInfor.AutoModeHours = (int)this.cbxAutoModeOfHours.SelectedItem;
            ChartTimeChanged();
        }

        private void DateTimePickerAutoModeOfHours_ValueChanged(object sender, EventArgs e)
        {
            if (!this.flgIniChart)
            {
                return;
            }
            //0時は24時間
            int hours = this.DateTimePickerAutoModeOfHours.Value.Hour;
            // Setting SelectedItem raises the combo box's SelectedIndexChanged, which stores
            // AutoModeHours; selecting the item already shown raises nothing.
            this.cbxAutoModeOfHours.SelectedItem = (hours == 0) ? 24 : hours;
        }

        private void DateTimePickerHoursModeOfDay_ValueChanged(object sender, EventArgs e)
        {
            if (!this.flgIniChart)
            {
                return;
            }
            // .Date drops the time, so only the day is stored.
            this.MyGraphSystemInfor.MySystemParamater.MyChartInfor.HoursModeDay = this.DateTimePickerHoursModeOfDay.Value.Date;
            ChartTimeChanged();
        }

        private void DateTimePickerHoursModeOfStart_ValueChanged(object sender, EventArgs e)
        {
            if (!this.flgIniChart)
            {
                return;
            }
            // Minutes are discarded: 08:45 is stored as 8.
            this.MyGraphSystemInfor.MySystemParamater.MyChartInfor.HoursModeStart = this.DateTimePickerHoursModeOfStart.Value.Hour;
            ChartTimeChanged();
        }

        private void DateTimePickerHoursModeOfEnd_ValueChanged(object sender, EventArgs e)
        {
            if (!this.flgIniChart)
            {
                return;
            }
            this.MyGraphSystemInfor.MySystemParamater.MyChartInfor.HoursModeEnd = this.DateTimePickerHoursModeOfEnd.Value.Hour;
            ChartTimeChanged();
        }

        /// <summary>
        /// 日モードの開始日・終了日を設定、開始日が終了日を超えないように合わせる
        /// </summary>
        private void SetDayMode(bool startChanged)
        {
            // startChanged names the picker the user moved; the other one is pulled to match.
            // Example: start set to the 5th with end on the 3rd moves end to the 5th. flgIniChart
            // is cleared around that assignment so the resulting ValueChanged does not re-enter
            // here.
            if (!this.flgIniChart)
            {
                return;
            }
            ChartInfor chart = this.MyGraphSystemInfor.MySystemParamater.MyChartInfor;
            DateTime start = this.DateTimePickerDayModeStart.Value.Date;
            DateTime end = this.DateTimePickerDayModeEnd.Value.Date;
            if (start > end)
            {
                flgIniChart = false;
                if (startChanged)
                {
                    end = start;
                    this.DateTimePickerDayModeEnd.Value = end;
                }
                else
                {
                    start = end;
                    this.DateTimePickerDayModeStart.Value = start;
                }
                flgIniChart = true;
            }
            chart.DayModeStart = start;
            chart.DayModeEnd = end;
            ChartTimeChanged();
        }

        private void DateTimePickerDayModeStart_DropDown(object sender, EventArgs e)
        {
            //カレンダー表示中は確定しない
            flgDayModeDropDown = true;
        }

        /// <summary>
        /// Closing the calendar commits the final start date once.
        /// </summary>
        private void DateTimePickerDayModeStart_CloseUp(object sender, EventArgs e)
        {
            flgDayModeDropDown = false;
            SetDayMode(true);
        }

        private void DateTimePickerDayModeStart_ValueChanged(object sender, EventArgs e)
        {
            if (!flgDayModeDropDown)
            {
                SetDayMode(true);
            }
        }

        /// <summary>
        /// Enter also commits, which covers dates typed without opening the calendar.
        /// </summary>
        private void DateTimePickerDayModeStart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SetDayMode(true);
            }
        }

        private void DateTimePickerDayModeEnd_DropDown(object sender, EventArgs e)
        {
            flgDayModeDropDown = true;
        }

        /// <summary>
        /// Same handling for the end picker, with the start date pulled back when needed.
        /// </summary>
        private void DateTimePickerDayModeEnd_CloseUp(object sender, EventArgs e)
        {
            flgDayModeDropDown = false;
            SetDayMode(false);
        }

        private void DateTimePickerDayModeEnd_ValueChanged(object sender, EventArgs e)
        {
            if (!flgDayModeDropDown)
            {
                SetDayMode(false);
            }
        }

        private void DateTimePickerDayModeEnd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SetDayMode(false);
            }
        }
        #endregion

        #region Chart Setting
        /// <summary>
        /// The pen width only triggers a reload and a save; the X grids are left alone.
        /// </summary>
        private void ComboBoxPenWidth_SelectedIndexChanged(object sender, EventArgs e)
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
            this.MyGraphSystemInfor.MySystemParamater.MyChartInfor.PenWidth = (int)cbox.SelectedItem;
            this.flgChartSettingChanged = true;
            this.flgXMLFileSave = true;
        }

        /// <summary>
        /// Stores the X grid count chosen by the user; ResetXgrids can change the selection while
        /// flgIniChart is false without reaching here.
        /// </summary>
        private void ComboBoxXaxisGrids_SelectedIndexChanged(object sender, EventArgs e)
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
            this.MyGraphSystemInfor.MySystemParamater.MyChartInfor.XAxisGrids = (int)cbox.SelectedItem;
            this.flgChartSettingChanged = true;
            this.flgXMLFileSave = true;
        }

        private void comboBoxXaxisGrids_TextUpdate(object sender, EventArgs e)
        {
            this.comboBoxInputChange(sender);
        }

        private void comboBoxXaxisGrids_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.comboBoxYaxisGrids_KeyPress(sender, e);
        }
        #endregion

        #region DataGridView
        /// <summary>
        /// Header rows (index -1) and the new row are skipped, because no channel exists for them.
        /// Cancelling the dialog changes nothing; OK stores the color and SetGridRow repaints the
        /// swatch.
        /// </summary>
        private void DataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //色のセルでペンの色を選ぶ
            if ((e.RowIndex < 0) || (e.ColumnIndex != DGV_INDEX.COLOR) || this.DataGridView1.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            GraphChanelInfor g = this.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[e.RowIndex];
            using (ColorDialog cd = new ColorDialog())
            {
                cd.Color = g.GetRBGColor();
                if (cd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                g.SetRGBColor(cd.Color);
            }
            SetGridRow(e.RowIndex);
            this.flgChartSettingChanged = true;
            this.flgXMLFileSave = true;
        }

        /// <summary>
        /// A checkbox change normally commits only when the cell loses focus; committing now makes
        /// CellValueChanged fire on the click.
        /// </summary>
        private void DataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //表示チェックはすぐに確定する
            if ((e.RowIndex >= 0) && (e.ColumnIndex == DGV_INDEX.DISPLAY))
            {
                this.DataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void DataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //軸範囲はダブルクリックで編集
            if ((e.RowIndex >= 0) && ((e.ColumnIndex == DGV_INDEX.LOW_LIMIT) || (e.ColumnIndex == DGV_INDEX.HIGH_LIMIT)))
            {
                // BeginEdit(true) selects the whole cell text, so typing replaces the limit.
                this.DataGridView1.BeginEdit(true);
            }
        }

        private void DataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.flgIniChart)
            {
                return;
            }
            //デバイスとチャネルはセルに入ったらリストを開ける
            if ((e.ColumnIndex == DGV_INDEX.DEVICE_LIST) || (e.ColumnIndex == DGV_INDEX.CHANEL_LIST))
            {
                this.DataGridView1.BeginEdit(false);
            }
        }

        /// <summary>
        /// Right-click only flips RightAxis on an existing channel's row, then requests a reload
        /// and a save.
        /// </summary>
        private void DataGridView1_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            //右クリックで右軸と左軸を切り替える
            if ((e.Button != MouseButtons.Right) || (e.RowIndex < 0) || this.DataGridView1.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            GraphChanelInfor g = this.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[e.RowIndex];
            g.RightAxis = !g.RightAxis;
            this.flgChartSettingChanged = true;
            this.flgXMLFileSave = true;
        }

        private void DataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.flgIniChart || (e.RowIndex < 0))
            {
                return;
            }
            GraphSystemInfor.SystemParameter p = this.MyGraphSystemInfor.MySystemParamater;
            //The value being committed (Mono's new row reads back no Value); the first one in the added row adds its channel
            object value = this.DataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;
            // A channel is added only when the edited row is the first row past the channels and
            // the value is not empty. Short-circuiting keeps AddGraphChanel from being called
            // otherwise, and if it returns false the check below leaves without writing anything.
            bool added = (e.RowIndex == p.GraphChanelInforList.Count) && (Convert.ToString(value) != "") && p.AddGraphChanel(new GraphChanelInfor());
            if (e.RowIndex >= p.GraphChanelInforList.Count)
            {
                return;
            }
            GraphChanelInfor g = p.GraphChanelInforList[e.RowIndex];
            double d;
            switch (e.ColumnIndex)
            {
                case DGV_INDEX.DISPLAY:
                    // Any value that is not a bool counts as unchecked.
                    g.DisplayEnable = (value is bool) && (bool)value;
                    break;
                case DGV_INDEX.DEVICE_LIST:
                    int device = p.DeviceInforList.FindIndex(x => x.Name == (string)value);
                    // An unknown name is ignored. Re-picking the same device on an existing
                    // channel returns early so its channel choice is kept; a newly added channel
                    // always applies the device.
                    if ((device < 0) || ((device == g.DeviceSelected) && !added))
                    {
                        return;
                    }
                    g.DeviceSelected = device;
                    // Reset to the first channel, because the old index referred to the previous
                    // device's list.
                    g.ChanelSelected = 0;
                    break;
                case DGV_INDEX.CHANEL_LIST:
                    if (g.DeviceSelected >= p.DeviceInforList.Count)
                    {
                        return;
                    }
                    int chanel = p.DeviceInforList[g.DeviceSelected].ChanelInforList.FindIndex(x => x.Name == (string)value);
                    if (chanel < 0)
                    {
                        return;
                    }
                    g.ChanelSelected = chanel;
                    break;
                case DGV_INDEX.LOW_LIMIT:
                    // Text that does not parse leaves the limit unchanged, and SetGridRow below
                    // writes the old value back into the cell.
                    if (double.TryParse(Convert.ToString(value), out d))
                    {
                        g.LowAxis = d;
                    }
                    break;
                case DGV_INDEX.HIGH_LIMIT:
                    if (double.TryParse(Convert.ToString(value), out d))
                    {
                        g.HighAxis = d;
                    }
                    break;
                // Other columns are display-only and cause no flags.
                default:
                    return;
            }
            //範囲外の値は戻す
            SetGridRow(e.RowIndex);
            // |= ensures that only a newly added channel sets the flag, without clearing one
            // already pending.
            this.flgGridRowsChanged |= added;
            this.flgLeftAxisLabelUpdate = true;
            this.flgRightAxisLabelUpdate = true;
            this.flgChartSettingChanged = true;
            this.flgXMLFileSave = true;
        }

        private void DataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            //リストの選択はすぐに確定する
            DataGridViewCell cell = this.DataGridView1.CurrentCell;
            if ((cell != null) && this.DataGridView1.IsCurrentCellDirty && (cell is DataGridViewComboBoxCell))
            {
                this.DataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void DataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            //リストにない値などは無視して元に戻す
            e.ThrowException = false;
            e.Cancel = true;
        }

        private void DataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            if (tb == null)
            {
                return;
            }
            // The editing TextBox is reused across cells, so the handler is removed first and
            // re-added only for limit columns; this avoids double subscription and filtering in
            // other text columns.
            tb.KeyPress -= new KeyPressEventHandler(this.LimitCell_KeyPress);
            int col = this.DataGridView1.CurrentCell.ColumnIndex;
            if ((col == DGV_INDEX.LOW_LIMIT) || (col == DGV_INDEX.HIGH_LIMIT))
            {
                tb.KeyPress += new KeyPressEventHandler(this.LimitCell_KeyPress);
            }
        }

        /// <summary>
        /// Allows digits, '-', '.' and backspace only; it does not check their order, so "1-2" can
        /// be typed and is rejected later by double.TryParse.
        /// </summary>
        private void LimitCell_KeyPress(object sender, KeyPressEventArgs e)
        {
            //数値の文字だけ
            if (!char.IsDigit(e.KeyChar) && (e.KeyChar != '-') && (e.KeyChar != '.') && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        private void DataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            SetRowNumbers();
        }

        private void DataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Removing a row shifts the numbers of the rows below it, so every header is
            // renumbered.
            SetRowNumbers();
            if (this.flgIniChart)
            {
                this.flgChartSettingChanged = true;
                //A channel's row deleted by the user takes its channel (Mono deletes it without UserDeletingRow)
                GraphSystemInfor.SystemParameter p = this.MyGraphSystemInfor.MySystemParamater;
                // A channel is removed only when the grid now has fewer channel rows than
                // channels. Example: 3 channels and the user deletes row 1, leaving 3 rows
                // including the new row; 3 - 1 = 2 < 3, so channel 1 is removed.
                if ((e.RowIndex < p.GraphChanelInforList.Count) && (this.DataGridView1.Rows.Count - (this.DataGridView1.NewRowIndex < 0 ? 0 : 1) < p.GraphChanelInforList.Count))
                {
                    p.RemoveGraphChanel(e.RowIndex);
                    // The selection goes back to the first channel, since the stored index may now
                    // point past the list or at another channel.
                    p.MyChartInfor.GraphChanelSelectedIndex = 0;
                    this.flgGridRowsChanged = true;
                    this.flgXMLFileSave = true;
                }
            }
        }

        private void SetRowNumbers()
        {
            foreach (DataGridViewRow r in this.DataGridView1.Rows)
            {
                // Numbers are 1-based and the new row shows none.
                r.HeaderCell.Value = r.IsNewRow ? "" : (r.Index + 1).ToString();
            }
        }

        private void DataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (!this.flgIniChart || (this.DataGridView1.CurrentRow == null))
            {
                return;
            }
            ChartInfor chart = this.MyGraphSystemInfor.MySystemParamater.MyChartInfor;
            int row = this.DataGridView1.CurrentRow.Index;
            // Re-selecting the same row, or moving onto the new row, which has no channel, changes
            // nothing.
            if ((row == chart.GraphChanelSelectedIndex) || (row >= this.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count))
            {
                return;
            }
            //選択したチャネルの目盛りを表示、線を前面に
            chart.GraphChanelSelectedIndex = row;
            this.flgLeftAxisLabelUpdate = true;
            this.flgRightAxisLabelUpdate = true;
            this.flgChartSettingChanged = true;
            this.flgXMLFileSave = true;
        }

        private void DataGridView1_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            GraphSystemInfor.SystemParameter p = this.MyGraphSystemInfor.MySystemParamater;
            //最後の一本は消さない
            if ((p.GraphChanelInforList.Count <= 1) || (e.Row.Index >= p.GraphChanelInforList.Count))
            {
                e.Cancel = true;
            }
        }
        #endregion
    }
}
