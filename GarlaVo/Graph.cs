/*
 * Lays out the Graph control: a bordered picture box, a data grid, and three settings panels that
 * start hidden.
 */
using System.ComponentModel;

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace GarlaVo
{
    [ToolboxBitmap(typeof(GarlaVo.Graph), "GarlaVo.bmp")]
    public partial class Graph : UserControl
    {
        /// <summary>
        /// Builds, places and wires every child control; the 200 ms timer is left disabled here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GarlaVo.Graph));
            this.groupBoxMainGraph = new System.Windows.Forms.GroupBox();
            this.lblcurziku = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelHoursModeOfDay = new System.Windows.Forms.Label();
            this.labelXAxisUnit = new System.Windows.Forms.Label();
            this.labelLeftAxisUnit = new System.Windows.Forms.Label();
            this.labelRightAxisUnit = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupBoxChartTimeSetting = new System.Windows.Forms.GroupBox();
            this.groupBoxChartTimeSettingsHours = new System.Windows.Forms.GroupBox();
            this.labelChartTimeSettingHoursUnit = new System.Windows.Forms.Label();
            this.DateTimePickerHoursModeOfEnd = new System.Windows.Forms.DateTimePicker();
            this.DateTimePickerHoursModeOfStart = new System.Windows.Forms.DateTimePicker();
            this.uiTxtLabelChartTimeSettingTo = new System.Windows.Forms.Label();
            this.labelChartTimeSettingHours = new System.Windows.Forms.Label();
            this.labelChartTimeSettingDay = new System.Windows.Forms.Label();
            this.DateTimePickerHoursModeOfDay = new System.Windows.Forms.DateTimePicker();
            this.buttonHoursModeOfDayUp = new System.Windows.Forms.Button();
            this.buttonHoursModeOfDayDown = new System.Windows.Forms.Button();
            this.labelChartTimeUnit = new System.Windows.Forms.Label();
            this.labelChartTime = new System.Windows.Forms.Label();
            this.labelSamplingTimeUnit = new System.Windows.Forms.Label();
            this.comboBoxSamplingTime = new System.Windows.Forms.ComboBox();
            this.labelSamplingTime = new System.Windows.Forms.Label();
            this.buttonChartTimeSettingClose = new System.Windows.Forms.Button();
            this.DateTimePickerAutoModeOfHours = new System.Windows.Forms.DateTimePicker();
            this.comboBoxChartMode = new System.Windows.Forms.ComboBox();
            this.labelChartMode = new System.Windows.Forms.Label();
            this.groupBoxChartTimeSettingsDay = new System.Windows.Forms.GroupBox();
            this.labelChartTimeSettingEndDay = new System.Windows.Forms.Label();
            this.labelChartTimeSettingStartDay = new System.Windows.Forms.Label();
            this.DateTimePickerDayModeStart = new System.Windows.Forms.DateTimePicker();
            this.DateTimePickerDayModeEnd = new System.Windows.Forms.DateTimePicker();
            this.groupBoxChartSettings = new System.Windows.Forms.GroupBox();
            this.buttonCharSettingClose = new System.Windows.Forms.Button();
            this.comboBoxYaxisGrids = new System.Windows.Forms.ComboBox();
            this.LabelYaxisGrids = new System.Windows.Forms.Label();
            this.comboBoxPenWidth = new System.Windows.Forms.ComboBox();
            this.comboBoxXaxisGrids = new System.Windows.Forms.ComboBox();
            this.comboBoxAxisDisplay = new System.Windows.Forms.ComboBox();
            this.LabelXaxisGrids = new System.Windows.Forms.Label();
            this.LabelAxisDisplay = new System.Windows.Forms.Label();
            this.LabelPenWidth = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonChartTimeSettings = new System.Windows.Forms.Button();
            this.buttonChartSettings = new System.Windows.Forms.Button();
            this.buttonCursorsDisplay = new System.Windows.Forms.Button();
            this.timer1UpdateUI = new System.Windows.Forms.Timer(this.components);
            this.groupBoxCursors = new System.Windows.Forms.GroupBox();
            this.labelYaxisPointDisplay = new System.Windows.Forms.Label();
            this.labelXaxisPointDisplay = new System.Windows.Forms.Label();
            this.labelYaxisPoint = new System.Windows.Forms.Label();
            this.labelXaxisPoint = new System.Windows.Forms.Label();
            this.cbxAutoModeOfHours = new System.Windows.Forms.ComboBox();
            this.groupBoxMainGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.groupBoxChartTimeSetting.SuspendLayout();
            this.groupBoxChartTimeSettingsHours.SuspendLayout();
            this.groupBoxChartTimeSettingsDay.SuspendLayout();
            this.groupBoxChartSettings.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxCursors.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxMainGraph
            // 
            this.groupBoxMainGraph.Controls.Add(this.lblcurziku);
            this.groupBoxMainGraph.Controls.Add(this.label2);
            this.groupBoxMainGraph.Controls.Add(this.label1);
            this.groupBoxMainGraph.Controls.Add(this.labelHoursModeOfDay);
            this.groupBoxMainGraph.Controls.Add(this.labelXAxisUnit);
            this.groupBoxMainGraph.Controls.Add(this.labelLeftAxisUnit);
            this.groupBoxMainGraph.Controls.Add(this.labelRightAxisUnit);
            this.groupBoxMainGraph.Controls.Add(this.pictureBox1);
            this.groupBoxMainGraph.Location = new System.Drawing.Point(3, 5);
            this.groupBoxMainGraph.Name = "groupBoxMainGraph";
            this.groupBoxMainGraph.Size = new System.Drawing.Size(994, 475);
            this.groupBoxMainGraph.TabIndex = 0;
            this.groupBoxMainGraph.TabStop = false;
            // 
            // lblcurziku
            // 
            this.lblcurziku.AutoSize = true;
            this.lblcurziku.Location = new System.Drawing.Point(435, 236);
            this.lblcurziku.Name = "lblcurziku";
            this.lblcurziku.Size = new System.Drawing.Size(65, 13);
            this.lblcurziku.TabIndex = 7;
            this.lblcurziku.Text = "CursorsTime";
            this.lblcurziku.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblcurziku_MouseMove);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(176, 450);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 11);
            this.label2.TabIndex = 6;
            this.label2.Text = "for test";
            this.label2.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(287, 451);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 11);
            this.label1.TabIndex = 5;
            this.label1.Text = "for test";
            this.label1.Visible = false;
            // 
            // labelHoursModeOfDay
            // 
            this.labelHoursModeOfDay.AutoSize = true;
            this.labelHoursModeOfDay.Location = new System.Drawing.Point(7, 450);
            this.labelHoursModeOfDay.Name = "labelHoursModeOfDay";
            this.labelHoursModeOfDay.Size = new System.Drawing.Size(35, 13);
            this.labelHoursModeOfDay.TabIndex = 4;
            this.labelHoursModeOfDay.Text = "label1";
            // 
            // labelXAxisUnit
            // 
            this.labelXAxisUnit.AutoSize = true;
            this.labelXAxisUnit.Location = new System.Drawing.Point(942, 431);
            this.labelXAxisUnit.Name = "labelXAxisUnit";
            this.labelXAxisUnit.Size = new System.Drawing.Size(42, 13);
            this.labelXAxisUnit.TabIndex = 3;
            this.labelXAxisUnit.Text = "HH:mm";
            // 
            // labelLeftAxisUnit
            // 
            this.labelLeftAxisUnit.Location = new System.Drawing.Point(15, 13);
            this.labelLeftAxisUnit.Name = "labelLeftAxisUnit";
            this.labelLeftAxisUnit.Size = new System.Drawing.Size(35, 12);
            this.labelLeftAxisUnit.TabIndex = 2;
            this.labelLeftAxisUnit.Text = "label1";
            this.labelLeftAxisUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRightAxisUnit
            // 
            this.labelRightAxisUnit.Location = new System.Drawing.Point(945, 13);
            this.labelRightAxisUnit.Name = "labelRightAxisUnit";
            this.labelRightAxisUnit.Size = new System.Drawing.Size(35, 12);
            this.labelRightAxisUnit.TabIndex = 1;
            this.labelRightAxisUnit.Text = "label1";
            this.labelRightAxisUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(60, 39);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(865, 381);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // DataGridView1
            // 
            this.DataGridView1.AllowUserToAddRows = false;
            this.DataGridView1.AllowUserToDeleteRows = false;
            this.DataGridView1.AllowUserToResizeRows = false;
            this.DataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
            this.DataGridView1.Location = new System.Drawing.Point(3, 487);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.RowHeadersWidth = 55;
            this.DataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DataGridView1.RowTemplate.Height = 21;
            this.DataGridView1.Size = new System.Drawing.Size(890, 176);
            this.DataGridView1.TabIndex = 85;
            this.DataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellClick);
            this.DataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellContentClick);
            this.DataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellDoubleClick);
            this.DataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellEnter);
            this.DataGridView1.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView1_CellMouseUp);
            this.DataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellValueChanged);
            this.DataGridView1.CurrentCellDirtyStateChanged += new System.EventHandler(this.DataGridView1_CurrentCellDirtyStateChanged);
            this.DataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataGridView1_DataError);
            this.DataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DataGridView1_EditingControlShowing);
            this.DataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DataGridView1_RowsAdded);
            this.DataGridView1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.DataGridView1_RowsRemoved);
            this.DataGridView1.SelectionChanged += new System.EventHandler(this.DataGridView1_SelectionChanged);
            this.DataGridView1.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.DataGridView1_UserDeletingRow);
            // 
            // groupBoxChartTimeSetting
            // 
            this.groupBoxChartTimeSetting.Controls.Add(this.groupBoxChartTimeSettingsHours);
            this.groupBoxChartTimeSetting.Controls.Add(this.cbxAutoModeOfHours);
            this.groupBoxChartTimeSetting.Controls.Add(this.labelChartTimeUnit);
            this.groupBoxChartTimeSetting.Controls.Add(this.labelChartTime);
            this.groupBoxChartTimeSetting.Controls.Add(this.labelSamplingTimeUnit);
            this.groupBoxChartTimeSetting.Controls.Add(this.comboBoxSamplingTime);
            this.groupBoxChartTimeSetting.Controls.Add(this.labelSamplingTime);
            this.groupBoxChartTimeSetting.Controls.Add(this.buttonChartTimeSettingClose);
            this.groupBoxChartTimeSetting.Controls.Add(this.DateTimePickerAutoModeOfHours);
            this.groupBoxChartTimeSetting.Controls.Add(this.comboBoxChartMode);
            this.groupBoxChartTimeSetting.Controls.Add(this.labelChartMode);
            this.groupBoxChartTimeSetting.Controls.Add(this.groupBoxChartTimeSettingsDay);
            this.groupBoxChartTimeSetting.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxChartTimeSetting.Location = new System.Drawing.Point(606, 487);
            this.groupBoxChartTimeSetting.Name = "groupBoxChartTimeSetting";
            this.groupBoxChartTimeSetting.Size = new System.Drawing.Size(289, 176);
            this.groupBoxChartTimeSetting.TabIndex = 114;
            this.groupBoxChartTimeSetting.TabStop = false;
            this.groupBoxChartTimeSetting.Text = "Chart Time Settings";
            this.groupBoxChartTimeSetting.Visible = false;
            // 
            // groupBoxChartTimeSettingsHours
            // 
            this.groupBoxChartTimeSettingsHours.Controls.Add(this.labelChartTimeSettingHoursUnit);
            this.groupBoxChartTimeSettingsHours.Controls.Add(this.DateTimePickerHoursModeOfEnd);
            this.groupBoxChartTimeSettingsHours.Controls.Add(this.DateTimePickerHoursModeOfStart);
            this.groupBoxChartTimeSettingsHours.Controls.Add(this.uiTxtLabelChartTimeSettingTo);
            this.groupBoxChartTimeSettingsHours.Controls.Add(this.labelChartTimeSettingHours);
            this.groupBoxChartTimeSettingsHours.Controls.Add(this.labelChartTimeSettingDay);
            this.groupBoxChartTimeSettingsHours.Controls.Add(this.DateTimePickerHoursModeOfDay);
            this.groupBoxChartTimeSettingsHours.Controls.Add(this.buttonHoursModeOfDayUp);
            this.groupBoxChartTimeSettingsHours.Controls.Add(this.buttonHoursModeOfDayDown);
            this.groupBoxChartTimeSettingsHours.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxChartTimeSettingsHours.Location = new System.Drawing.Point(9, 70);
            this.groupBoxChartTimeSettingsHours.Name = "groupBoxChartTimeSettingsHours";
            this.groupBoxChartTimeSettingsHours.Size = new System.Drawing.Size(274, 72);
            this.groupBoxChartTimeSettingsHours.TabIndex = 109;
            this.groupBoxChartTimeSettingsHours.TabStop = false;
            this.groupBoxChartTimeSettingsHours.Text = "Chart Time Settings";
            // 
            // labelChartTimeSettingHoursUnit
            // 
            this.labelChartTimeSettingHoursUnit.AutoSize = true;
            this.labelChartTimeSettingHoursUnit.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelChartTimeSettingHoursUnit.ForeColor = System.Drawing.Color.Black;
            this.labelChartTimeSettingHoursUnit.Location = new System.Drawing.Point(217, 49);
            this.labelChartTimeSettingHoursUnit.Name = "labelChartTimeSettingHoursUnit";
            this.labelChartTimeSettingHoursUnit.Size = new System.Drawing.Size(35, 12);
            this.labelChartTimeSettingHoursUnit.TabIndex = 117;
            this.labelChartTimeSettingHoursUnit.Text = "Hours";
            // 
            // DateTimePickerHoursModeOfEnd
            // 
            this.DateTimePickerHoursModeOfEnd.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTimePickerHoursModeOfEnd.CustomFormat = "HH:00:00";
            this.DateTimePickerHoursModeOfEnd.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DateTimePickerHoursModeOfEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTimePickerHoursModeOfEnd.Location = new System.Drawing.Point(140, 45);
            this.DateTimePickerHoursModeOfEnd.Name = "DateTimePickerHoursModeOfEnd";
            this.DateTimePickerHoursModeOfEnd.ShowUpDown = true;
            this.DateTimePickerHoursModeOfEnd.Size = new System.Drawing.Size(63, 19);
            this.DateTimePickerHoursModeOfEnd.TabIndex = 108;
            this.DateTimePickerHoursModeOfEnd.ValueChanged += new System.EventHandler(this.DateTimePickerHoursModeOfEnd_ValueChanged);
            // 
            // DateTimePickerHoursModeOfStart
            // 
            this.DateTimePickerHoursModeOfStart.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTimePickerHoursModeOfStart.CustomFormat = "HH:00:00";
            this.DateTimePickerHoursModeOfStart.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DateTimePickerHoursModeOfStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTimePickerHoursModeOfStart.Location = new System.Drawing.Point(48, 45);
            this.DateTimePickerHoursModeOfStart.Name = "DateTimePickerHoursModeOfStart";
            this.DateTimePickerHoursModeOfStart.ShowUpDown = true;
            this.DateTimePickerHoursModeOfStart.Size = new System.Drawing.Size(63, 19);
            this.DateTimePickerHoursModeOfStart.TabIndex = 107;
            this.DateTimePickerHoursModeOfStart.ValueChanged += new System.EventHandler(this.DateTimePickerHoursModeOfStart_ValueChanged);
            // 
            // uiTxtLabelChartTimeSettingTo
            // 
            this.uiTxtLabelChartTimeSettingTo.AutoSize = true;
            this.uiTxtLabelChartTimeSettingTo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.uiTxtLabelChartTimeSettingTo.Location = new System.Drawing.Point(117, 51);
            this.uiTxtLabelChartTimeSettingTo.Name = "uiTxtLabelChartTimeSettingTo";
            this.uiTxtLabelChartTimeSettingTo.Size = new System.Drawing.Size(18, 12);
            this.uiTxtLabelChartTimeSettingTo.TabIndex = 106;
            this.uiTxtLabelChartTimeSettingTo.Text = "To";
            // 
            // labelChartTimeSettingHours
            // 
            this.labelChartTimeSettingHours.AutoSize = true;
            this.labelChartTimeSettingHours.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelChartTimeSettingHours.Location = new System.Drawing.Point(6, 51);
            this.labelChartTimeSettingHours.Name = "labelChartTimeSettingHours";
            this.labelChartTimeSettingHours.Size = new System.Drawing.Size(35, 12);
            this.labelChartTimeSettingHours.TabIndex = 74;
            this.labelChartTimeSettingHours.Text = "Hours";
            // 
            // labelChartTimeSettingDay
            // 
            this.labelChartTimeSettingDay.AutoSize = true;
            this.labelChartTimeSettingDay.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelChartTimeSettingDay.Location = new System.Drawing.Point(6, 25);
            this.labelChartTimeSettingDay.Name = "labelChartTimeSettingDay";
            this.labelChartTimeSettingDay.Size = new System.Drawing.Size(25, 12);
            this.labelChartTimeSettingDay.TabIndex = 73;
            this.labelChartTimeSettingDay.Text = "Day";
            // 
            // DateTimePickerHoursModeOfDay
            // 
            this.DateTimePickerHoursModeOfDay.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTimePickerHoursModeOfDay.CustomFormat = "";
            this.DateTimePickerHoursModeOfDay.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DateTimePickerHoursModeOfDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTimePickerHoursModeOfDay.Location = new System.Drawing.Point(48, 18);
            this.DateTimePickerHoursModeOfDay.MaxDate = new System.DateTime(9000, 12, 31, 0, 0, 0, 0);
            this.DateTimePickerHoursModeOfDay.MinDate = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.DateTimePickerHoursModeOfDay.Name = "DateTimePickerHoursModeOfDay";
            this.DateTimePickerHoursModeOfDay.Size = new System.Drawing.Size(155, 19);
            this.DateTimePickerHoursModeOfDay.TabIndex = 72;
            this.DateTimePickerHoursModeOfDay.ValueChanged += new System.EventHandler(this.DateTimePickerHoursModeOfDay_ValueChanged);
            // 
            // buttonHoursModeOfDayUp
            // 
            this.buttonHoursModeOfDayUp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonHoursModeOfDayUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonHoursModeOfDayUp.BackgroundImage")));
            this.buttonHoursModeOfDayUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonHoursModeOfDayUp.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonHoursModeOfDayUp.Location = new System.Drawing.Point(237, 15);
            this.buttonHoursModeOfDayUp.Name = "buttonHoursModeOfDayUp";
            this.buttonHoursModeOfDayUp.Size = new System.Drawing.Size(22, 22);
            this.buttonHoursModeOfDayUp.TabIndex = 76;
            this.buttonHoursModeOfDayUp.UseVisualStyleBackColor = true;
            this.buttonHoursModeOfDayUp.Click += new System.EventHandler(this.ButtonHoursModeOfDayUp_Click);
            // 
            // buttonHoursModeOfDayDown
            // 
            this.buttonHoursModeOfDayDown.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonHoursModeOfDayDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonHoursModeOfDayDown.BackgroundImage")));
            this.buttonHoursModeOfDayDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonHoursModeOfDayDown.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonHoursModeOfDayDown.Location = new System.Drawing.Point(209, 15);
            this.buttonHoursModeOfDayDown.Name = "buttonHoursModeOfDayDown";
            this.buttonHoursModeOfDayDown.Size = new System.Drawing.Size(22, 22);
            this.buttonHoursModeOfDayDown.TabIndex = 74;
            this.buttonHoursModeOfDayDown.UseVisualStyleBackColor = true;
            this.buttonHoursModeOfDayDown.Click += new System.EventHandler(this.ButtonHoursModeOfDayDown_Click);
            // 
            // labelChartTimeUnit
            // 
            this.labelChartTimeUnit.AutoSize = true;
            this.labelChartTimeUnit.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelChartTimeUnit.ForeColor = System.Drawing.Color.Black;
            this.labelChartTimeUnit.Location = new System.Drawing.Point(231, 75);
            this.labelChartTimeUnit.Name = "labelChartTimeUnit";
            this.labelChartTimeUnit.Size = new System.Drawing.Size(35, 12);
            this.labelChartTimeUnit.TabIndex = 116;
            this.labelChartTimeUnit.Text = "Hours";
            // 
            // labelChartTime
            // 
            this.labelChartTime.AutoSize = true;
            this.labelChartTime.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelChartTime.ForeColor = System.Drawing.Color.Black;
            this.labelChartTime.Location = new System.Drawing.Point(13, 72);
            this.labelChartTime.Name = "labelChartTime";
            this.labelChartTime.Size = new System.Drawing.Size(90, 12);
            this.labelChartTime.TabIndex = 115;
            this.labelChartTime.Text = "Chart Time       ";
            // 
            // labelSamplingTimeUnit
            // 
            this.labelSamplingTimeUnit.AutoSize = true;
            this.labelSamplingTimeUnit.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSamplingTimeUnit.ForeColor = System.Drawing.Color.Black;
            this.labelSamplingTimeUnit.Location = new System.Drawing.Point(231, 51);
            this.labelSamplingTimeUnit.Name = "labelSamplingTimeUnit";
            this.labelSamplingTimeUnit.Size = new System.Drawing.Size(39, 12);
            this.labelSamplingTimeUnit.TabIndex = 114;
            this.labelSamplingTimeUnit.Text = "Minute";
            // 
            // comboBoxSamplingTime
            // 
            this.comboBoxSamplingTime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxSamplingTime.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxSamplingTime.FormattingEnabled = true;
            this.comboBoxSamplingTime.Location = new System.Drawing.Point(142, 46);
            this.comboBoxSamplingTime.Name = "comboBoxSamplingTime";
            this.comboBoxSamplingTime.Size = new System.Drawing.Size(80, 19);
            this.comboBoxSamplingTime.TabIndex = 113;
            this.comboBoxSamplingTime.SelectedIndexChanged += new System.EventHandler(this.comboBoxSamplingTime_SelectedIndexChanged);
            this.comboBoxSamplingTime.TextUpdate += new System.EventHandler(this.comboBoxSamplingTime_TextUpdate);
            this.comboBoxSamplingTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxSamplingTime_KeyPress);
            // 
            // labelSamplingTime
            // 
            this.labelSamplingTime.AutoSize = true;
            this.labelSamplingTime.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSamplingTime.ForeColor = System.Drawing.Color.Black;
            this.labelSamplingTime.Location = new System.Drawing.Point(13, 48);
            this.labelSamplingTime.Name = "labelSamplingTime";
            this.labelSamplingTime.Size = new System.Drawing.Size(96, 12);
            this.labelSamplingTime.TabIndex = 112;
            this.labelSamplingTime.Text = "Sampling Time    ";
            // 
            // buttonChartTimeSettingClose
            // 
            this.buttonChartTimeSettingClose.Location = new System.Drawing.Point(229, 145);
            this.buttonChartTimeSettingClose.Name = "buttonChartTimeSettingClose";
            this.buttonChartTimeSettingClose.Size = new System.Drawing.Size(54, 25);
            this.buttonChartTimeSettingClose.TabIndex = 111;
            this.buttonChartTimeSettingClose.Text = "Close";
            this.buttonChartTimeSettingClose.UseVisualStyleBackColor = true;
            this.buttonChartTimeSettingClose.Click += new System.EventHandler(this.buttonChartTimeSettingClose_Click);
            // 
            // DateTimePickerAutoModeOfHours
            // 
            this.DateTimePickerAutoModeOfHours.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTimePickerAutoModeOfHours.CustomFormat = "HH:00:00";
            this.DateTimePickerAutoModeOfHours.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DateTimePickerAutoModeOfHours.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTimePickerAutoModeOfHours.Location = new System.Drawing.Point(142, 72);
            this.DateTimePickerAutoModeOfHours.Name = "DateTimePickerAutoModeOfHours";
            this.DateTimePickerAutoModeOfHours.ShowUpDown = true;
            this.DateTimePickerAutoModeOfHours.Size = new System.Drawing.Size(80, 19);
            this.DateTimePickerAutoModeOfHours.TabIndex = 110;
            this.DateTimePickerAutoModeOfHours.Visible = false;
            this.DateTimePickerAutoModeOfHours.ValueChanged += new System.EventHandler(this.DateTimePickerAutoModeOfHours_ValueChanged);
            // 
            // comboBoxChartMode
            // 
            this.comboBoxChartMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChartMode.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxChartMode.FormattingEnabled = true;
            this.comboBoxChartMode.Location = new System.Drawing.Point(142, 20);
            this.comboBoxChartMode.Name = "comboBoxChartMode";
            this.comboBoxChartMode.Size = new System.Drawing.Size(80, 19);
            this.comboBoxChartMode.TabIndex = 82;
            this.comboBoxChartMode.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChartMode_SelectedIndexChanged);
            // 
            // labelChartMode
            // 
            this.labelChartMode.AutoSize = true;
            this.labelChartMode.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelChartMode.ForeColor = System.Drawing.Color.Black;
            this.labelChartMode.Location = new System.Drawing.Point(13, 22);
            this.labelChartMode.Name = "labelChartMode";
            this.labelChartMode.Size = new System.Drawing.Size(104, 12);
            this.labelChartMode.TabIndex = 81;
            this.labelChartMode.Text = "Chart Mode          ";
            // 
            // groupBoxChartTimeSettingsDay
            // 
            this.groupBoxChartTimeSettingsDay.Controls.Add(this.labelChartTimeSettingEndDay);
            this.groupBoxChartTimeSettingsDay.Controls.Add(this.labelChartTimeSettingStartDay);
            this.groupBoxChartTimeSettingsDay.Controls.Add(this.DateTimePickerDayModeStart);
            this.groupBoxChartTimeSettingsDay.Controls.Add(this.DateTimePickerDayModeEnd);
            this.groupBoxChartTimeSettingsDay.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxChartTimeSettingsDay.Location = new System.Drawing.Point(9, 176);
            this.groupBoxChartTimeSettingsDay.Name = "groupBoxChartTimeSettingsDay";
            this.groupBoxChartTimeSettingsDay.Size = new System.Drawing.Size(274, 72);
            this.groupBoxChartTimeSettingsDay.TabIndex = 108;
            this.groupBoxChartTimeSettingsDay.TabStop = false;
            this.groupBoxChartTimeSettingsDay.Text = "Chart Time Settings";
            // 
            // labelChartTimeSettingEndDay
            // 
            this.labelChartTimeSettingEndDay.AutoSize = true;
            this.labelChartTimeSettingEndDay.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelChartTimeSettingEndDay.Location = new System.Drawing.Point(19, 46);
            this.labelChartTimeSettingEndDay.Name = "labelChartTimeSettingEndDay";
            this.labelChartTimeSettingEndDay.Size = new System.Drawing.Size(48, 12);
            this.labelChartTimeSettingEndDay.TabIndex = 1;
            this.labelChartTimeSettingEndDay.Text = "End Day";
            // 
            // labelChartTimeSettingStartDay
            // 
            this.labelChartTimeSettingStartDay.AutoSize = true;
            this.labelChartTimeSettingStartDay.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelChartTimeSettingStartDay.Location = new System.Drawing.Point(19, 25);
            this.labelChartTimeSettingStartDay.Name = "labelChartTimeSettingStartDay";
            this.labelChartTimeSettingStartDay.Size = new System.Drawing.Size(54, 12);
            this.labelChartTimeSettingStartDay.TabIndex = 0;
            this.labelChartTimeSettingStartDay.Text = "Start Day";
            // 
            // DateTimePickerDayModeStart
            // 
            this.DateTimePickerDayModeStart.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DateTimePickerDayModeStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTimePickerDayModeStart.Location = new System.Drawing.Point(100, 17);
            this.DateTimePickerDayModeStart.MaxDate = new System.DateTime(9000, 12, 31, 0, 0, 0, 0);
            this.DateTimePickerDayModeStart.MinDate = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.DateTimePickerDayModeStart.Name = "DateTimePickerDayModeStart";
            this.DateTimePickerDayModeStart.Size = new System.Drawing.Size(155, 19);
            this.DateTimePickerDayModeStart.TabIndex = 78;
            this.DateTimePickerDayModeStart.CloseUp += new System.EventHandler(this.DateTimePickerDayModeStart_CloseUp);
            this.DateTimePickerDayModeStart.ValueChanged += new System.EventHandler(this.DateTimePickerDayModeStart_ValueChanged);
            this.DateTimePickerDayModeStart.DropDown += new System.EventHandler(this.DateTimePickerDayModeStart_DropDown);
            this.DateTimePickerDayModeStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DateTimePickerDayModeStart_KeyDown);
            // 
            // DateTimePickerDayModeEnd
            // 
            this.DateTimePickerDayModeEnd.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DateTimePickerDayModeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTimePickerDayModeEnd.Location = new System.Drawing.Point(100, 43);
            this.DateTimePickerDayModeEnd.MaxDate = new System.DateTime(9000, 12, 31, 0, 0, 0, 0);
            this.DateTimePickerDayModeEnd.MinDate = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.DateTimePickerDayModeEnd.Name = "DateTimePickerDayModeEnd";
            this.DateTimePickerDayModeEnd.Size = new System.Drawing.Size(155, 19);
            this.DateTimePickerDayModeEnd.TabIndex = 79;
            this.DateTimePickerDayModeEnd.CloseUp += new System.EventHandler(this.DateTimePickerDayModeEnd_CloseUp);
            this.DateTimePickerDayModeEnd.ValueChanged += new System.EventHandler(this.DateTimePickerDayModeEnd_ValueChanged);
            this.DateTimePickerDayModeEnd.DropDown += new System.EventHandler(this.DateTimePickerDayModeEnd_DropDown);
            this.DateTimePickerDayModeEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DateTimePickerDayModeEnd_KeyDown);
            // 
            // groupBoxChartSettings
            // 
            this.groupBoxChartSettings.Controls.Add(this.buttonCharSettingClose);
            this.groupBoxChartSettings.Controls.Add(this.comboBoxYaxisGrids);
            this.groupBoxChartSettings.Controls.Add(this.LabelYaxisGrids);
            this.groupBoxChartSettings.Controls.Add(this.comboBoxPenWidth);
            this.groupBoxChartSettings.Controls.Add(this.comboBoxXaxisGrids);
            this.groupBoxChartSettings.Controls.Add(this.comboBoxAxisDisplay);
            this.groupBoxChartSettings.Controls.Add(this.LabelXaxisGrids);
            this.groupBoxChartSettings.Controls.Add(this.LabelAxisDisplay);
            this.groupBoxChartSettings.Controls.Add(this.LabelPenWidth);
            this.groupBoxChartSettings.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxChartSettings.Location = new System.Drawing.Point(319, 487);
            this.groupBoxChartSettings.Name = "groupBoxChartSettings";
            this.groupBoxChartSettings.Size = new System.Drawing.Size(289, 176);
            this.groupBoxChartSettings.TabIndex = 122;
            this.groupBoxChartSettings.TabStop = false;
            this.groupBoxChartSettings.Text = "Chart Settings";
            this.groupBoxChartSettings.Visible = false;
            // 
            // buttonCharSettingClose
            // 
            this.buttonCharSettingClose.Location = new System.Drawing.Point(229, 145);
            this.buttonCharSettingClose.Name = "buttonCharSettingClose";
            this.buttonCharSettingClose.Size = new System.Drawing.Size(54, 25);
            this.buttonCharSettingClose.TabIndex = 112;
            this.buttonCharSettingClose.Text = "Close";
            this.buttonCharSettingClose.UseVisualStyleBackColor = true;
            this.buttonCharSettingClose.Click += new System.EventHandler(this.buttonCharSettingClose_Click);
            // 
            // comboBoxYaxisGrids
            // 
            this.comboBoxYaxisGrids.FormattingEnabled = true;
            this.comboBoxYaxisGrids.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBoxYaxisGrids.Location = new System.Drawing.Point(141, 92);
            this.comboBoxYaxisGrids.Name = "comboBoxYaxisGrids";
            this.comboBoxYaxisGrids.Size = new System.Drawing.Size(95, 20);
            this.comboBoxYaxisGrids.TabIndex = 10;
            this.comboBoxYaxisGrids.SelectedIndexChanged += new System.EventHandler(this.ComboBoxYaxisGrids_SelectedIndexChanged);
            this.comboBoxYaxisGrids.TextUpdate += new System.EventHandler(this.comboBoxYaxisGrids_TextUpdate);
            this.comboBoxYaxisGrids.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxYaxisGrids_KeyPress);
            // 
            // LabelYaxisGrids
            // 
            this.LabelYaxisGrids.AutoSize = true;
            this.LabelYaxisGrids.Location = new System.Drawing.Point(25, 100);
            this.LabelYaxisGrids.Name = "LabelYaxisGrids";
            this.LabelYaxisGrids.Size = new System.Drawing.Size(106, 12);
            this.LabelYaxisGrids.TabIndex = 9;
            this.LabelYaxisGrids.Text = "Y axis display grids";
            // 
            // comboBoxPenWidth
            // 
            this.comboBoxPenWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPenWidth.FormattingEnabled = true;
            this.comboBoxPenWidth.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBoxPenWidth.Location = new System.Drawing.Point(142, 15);
            this.comboBoxPenWidth.Name = "comboBoxPenWidth";
            this.comboBoxPenWidth.Size = new System.Drawing.Size(95, 20);
            this.comboBoxPenWidth.TabIndex = 8;
            this.comboBoxPenWidth.SelectedIndexChanged += new System.EventHandler(this.ComboBoxPenWidth_SelectedIndexChanged);
            // 
            // comboBoxXaxisGrids
            // 
            this.comboBoxXaxisGrids.FormattingEnabled = true;
            this.comboBoxXaxisGrids.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBoxXaxisGrids.Location = new System.Drawing.Point(141, 67);
            this.comboBoxXaxisGrids.Name = "comboBoxXaxisGrids";
            this.comboBoxXaxisGrids.Size = new System.Drawing.Size(95, 20);
            this.comboBoxXaxisGrids.TabIndex = 7;
            this.comboBoxXaxisGrids.SelectedIndexChanged += new System.EventHandler(this.ComboBoxXaxisGrids_SelectedIndexChanged);
            this.comboBoxXaxisGrids.TextUpdate += new System.EventHandler(this.comboBoxXaxisGrids_TextUpdate);
            this.comboBoxXaxisGrids.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxXaxisGrids_KeyPress);
            // 
            // comboBoxAxisDisplay
            // 
            this.comboBoxAxisDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAxisDisplay.FormattingEnabled = true;
            this.comboBoxAxisDisplay.Location = new System.Drawing.Point(142, 41);
            this.comboBoxAxisDisplay.Name = "comboBoxAxisDisplay";
            this.comboBoxAxisDisplay.Size = new System.Drawing.Size(95, 20);
            this.comboBoxAxisDisplay.TabIndex = 5;
            this.comboBoxAxisDisplay.SelectedIndexChanged += new System.EventHandler(this.ComboBoxAxisDisplay_SelectedIndexChanged);
            // 
            // LabelXaxisGrids
            // 
            this.LabelXaxisGrids.AutoSize = true;
            this.LabelXaxisGrids.Location = new System.Drawing.Point(25, 75);
            this.LabelXaxisGrids.Name = "LabelXaxisGrids";
            this.LabelXaxisGrids.Size = new System.Drawing.Size(106, 12);
            this.LabelXaxisGrids.TabIndex = 2;
            this.LabelXaxisGrids.Text = "X axis display grids";
            // 
            // LabelAxisDisplay
            // 
            this.LabelAxisDisplay.AutoSize = true;
            this.LabelAxisDisplay.Location = new System.Drawing.Point(26, 49);
            this.LabelAxisDisplay.Name = "LabelAxisDisplay";
            this.LabelAxisDisplay.Size = new System.Drawing.Size(70, 12);
            this.LabelAxisDisplay.TabIndex = 1;
            this.LabelAxisDisplay.Text = "Axis Display";
            // 
            // LabelPenWidth
            // 
            this.LabelPenWidth.AutoSize = true;
            this.LabelPenWidth.Location = new System.Drawing.Point(25, 23);
            this.LabelPenWidth.Name = "LabelPenWidth";
            this.LabelPenWidth.Size = new System.Drawing.Size(56, 12);
            this.LabelPenWidth.TabIndex = 0;
            this.LabelPenWidth.Text = "Pen Width";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonChartTimeSettings);
            this.groupBox1.Controls.Add(this.buttonChartSettings);
            this.groupBox1.Controls.Add(this.buttonCursorsDisplay);
            this.groupBox1.Location = new System.Drawing.Point(897, 487);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(100, 176);
            this.groupBox1.TabIndex = 116;
            this.groupBox1.TabStop = false;
            // 
            // buttonChartTimeSettings
            // 
            this.buttonChartTimeSettings.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonChartTimeSettings.Location = new System.Drawing.Point(3, 142);
            this.buttonChartTimeSettings.Name = "buttonChartTimeSettings";
            this.buttonChartTimeSettings.Size = new System.Drawing.Size(96, 30);
            this.buttonChartTimeSettings.TabIndex = 118;
            this.buttonChartTimeSettings.Text = "Time Settings";
            this.buttonChartTimeSettings.UseVisualStyleBackColor = true;
            this.buttonChartTimeSettings.Click += new System.EventHandler(this.ButtonChartTimeSettings_Click);
            // 
            // buttonChartSettings
            // 
            this.buttonChartSettings.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonChartSettings.Location = new System.Drawing.Point(2, 106);
            this.buttonChartSettings.Name = "buttonChartSettings";
            this.buttonChartSettings.Size = new System.Drawing.Size(97, 30);
            this.buttonChartSettings.TabIndex = 117;
            this.buttonChartSettings.Text = "Chart Settings";
            this.buttonChartSettings.UseVisualStyleBackColor = true;
            this.buttonChartSettings.Click += new System.EventHandler(this.ButtonChartSettings_Click);
            // 
            // buttonCursorsDisplay
            // 
            this.buttonCursorsDisplay.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCursorsDisplay.Location = new System.Drawing.Point(2, 70);
            this.buttonCursorsDisplay.Name = "buttonCursorsDisplay";
            this.buttonCursorsDisplay.Size = new System.Drawing.Size(96, 30);
            this.buttonCursorsDisplay.TabIndex = 116;
            this.buttonCursorsDisplay.Text = "Cursors Display";
            this.buttonCursorsDisplay.UseVisualStyleBackColor = true;
            this.buttonCursorsDisplay.Click += new System.EventHandler(this.ButtonCursorsDisplay_Click);
            // 
            // timer1UpdateUI
            // 
            this.timer1UpdateUI.Interval = 200;
            this.timer1UpdateUI.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBoxCursors
            // 
            this.groupBoxCursors.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxCursors.Controls.Add(this.labelYaxisPointDisplay);
            this.groupBoxCursors.Controls.Add(this.labelXaxisPointDisplay);
            this.groupBoxCursors.Controls.Add(this.labelYaxisPoint);
            this.groupBoxCursors.Controls.Add(this.labelXaxisPoint);
            this.groupBoxCursors.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxCursors.Location = new System.Drawing.Point(34, 487);
            this.groupBoxCursors.Name = "groupBoxCursors";
            this.groupBoxCursors.Size = new System.Drawing.Size(289, 176);
            this.groupBoxCursors.TabIndex = 123;
            this.groupBoxCursors.TabStop = false;
            this.groupBoxCursors.Text = "Cursors";
            this.groupBoxCursors.Visible = false;
            // 
            // labelYaxisPointDisplay
            // 
            this.labelYaxisPointDisplay.AutoSize = true;
            this.labelYaxisPointDisplay.Location = new System.Drawing.Point(89, 66);
            this.labelYaxisPointDisplay.Name = "labelYaxisPointDisplay";
            this.labelYaxisPointDisplay.Size = new System.Drawing.Size(35, 12);
            this.labelYaxisPointDisplay.TabIndex = 13;
            this.labelYaxisPointDisplay.Text = "50.0 %";
            // 
            // labelXaxisPointDisplay
            // 
            this.labelXaxisPointDisplay.AutoSize = true;
            this.labelXaxisPointDisplay.Location = new System.Drawing.Point(88, 42);
            this.labelXaxisPointDisplay.Name = "labelXaxisPointDisplay";
            this.labelXaxisPointDisplay.Size = new System.Drawing.Size(45, 12);
            this.labelXaxisPointDisplay.TabIndex = 12;
            this.labelXaxisPointDisplay.Text = "00:00:00";
            // 
            // labelYaxisPoint
            // 
            this.labelYaxisPoint.AutoSize = true;
            this.labelYaxisPoint.Location = new System.Drawing.Point(15, 66);
            this.labelYaxisPoint.Name = "labelYaxisPoint";
            this.labelYaxisPoint.Size = new System.Drawing.Size(68, 12);
            this.labelYaxisPoint.TabIndex = 11;
            this.labelYaxisPoint.Text = "Y axis point:";
            // 
            // labelXaxisPoint
            // 
            this.labelXaxisPoint.AutoSize = true;
            this.labelXaxisPoint.Location = new System.Drawing.Point(15, 41);
            this.labelXaxisPoint.Name = "labelXaxisPoint";
            this.labelXaxisPoint.Size = new System.Drawing.Size(68, 12);
            this.labelXaxisPoint.TabIndex = 10;
            this.labelXaxisPoint.Text = "X axis point:";
            // 
            // cbxAutoModeOfHours
            // 
            this.cbxAutoModeOfHours.FormattingEnabled = true;
            this.cbxAutoModeOfHours.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24"});
            this.cbxAutoModeOfHours.Location = new System.Drawing.Point(142, 72);
            this.cbxAutoModeOfHours.Name = "cbxAutoModeOfHours";
            this.cbxAutoModeOfHours.Size = new System.Drawing.Size(80, 20);
            this.cbxAutoModeOfHours.TabIndex = 117;
            this.cbxAutoModeOfHours.Visible = false;
            this.cbxAutoModeOfHours.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Graph
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBoxChartTimeSetting);
            this.Controls.Add(this.groupBoxChartSettings);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxMainGraph);
            this.Controls.Add(this.DataGridView1);
            this.Controls.Add(this.groupBoxCursors);
            this.Name = "Graph";
            this.Size = new System.Drawing.Size(1000, 670);
            this.Load += new System.EventHandler(this.Graph_Load);
            this.groupBoxMainGraph.ResumeLayout(false);
            this.groupBoxMainGraph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.groupBoxChartTimeSetting.ResumeLayout(false);
            this.groupBoxChartTimeSetting.PerformLayout();
            this.groupBoxChartTimeSettingsHours.ResumeLayout(false);
            this.groupBoxChartTimeSettingsHours.PerformLayout();
            this.groupBoxChartTimeSettingsDay.ResumeLayout(false);
            this.groupBoxChartTimeSettingsDay.PerformLayout();
            this.groupBoxChartSettings.ResumeLayout(false);
            this.groupBoxChartSettings.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBoxCursors.ResumeLayout(false);
            this.groupBoxCursors.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
