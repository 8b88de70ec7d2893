/*
 * Sets up the sub-display setting form at run time and handles its mouse, key, timer and
 * label-click events. RegistEventHandler runs once to do the setup: it builds two fixed-size grids
 * and fills 143-slot lists of labels, combo boxes, name labels and names. It also loads the images
 * for the two groups of page buttons and subscribes every handler. A slot's index is the item
 * number: Label_Click passes it to the setting dialog and uses it to build the data key, so the
 * slot a control sits in decides what it edits. The timer tick enables the tab and menu from the
 * task and repaints. Labels and grid cells turn bold under the mouse, and key input to the grids
 * is swallowed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace BRISAVIA
{
    public partial class formSubDisp_Set_New : Form
    {
        /// <summary>
        /// Builds the two grids, fills the item-number lists, wires event handlers and loads button
        /// images, then shows the first page of each button group. Every list is created anew here,
        /// so other handlers that read the lists depend on this having run first.
        /// </summary>
        private void RegistEventHandler()
        {
            DataGridViewColumn gridColum;
            DataGridViewTextBoxCell gridCell;
            DataGridViewRow gridRow;

            gridViewPT1.Columns.Clear();

            // The pattern grid gets ten identical read-only-looking columns, each headed "No.",
            // named column0 to column9 and not sortable.
            for (short iCounter = 0; iCounter < 10; iCounter++)
            {
                gridColum = new DataGridViewColumn();
                gridCell = new DataGridViewTextBoxCell();

                gridColum.HeaderText = "No.";

                gridColum.Name = "column" + iCounter;
                gridColum.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Selection colours are set equal to the normal colours, so a selected cell looks
                // the same as any other cell.
                gridColum.DefaultCellStyle.BackColor = SystemColors.Control;
                gridColum.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
                gridColum.DefaultCellStyle.ForeColor = SystemColors.ControlText;
                gridColum.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
                gridColum.Visible = true;
                gridColum.Width = 88;
                // The grid width follows the column width, 88 × 10 = 880 pixels. It is set on
                // every pass with the same value.
                gridViewPT1.Width = gridColum.Width * 10;
                // A DataGridViewColumn needs a cell template before it can be added to a grid; the
                // text box cell fills that role.
                gridColum.CellTemplate = gridCell;

                gridViewPT1.Columns.Add(gridColum);
            }

            // Four rows of 27 pixels give 4 × 27 = 108, which matches the grid height set below,
            // so every row fits with no scrolling.
            for (short iCounter = 0; iCounter < 4; iCounter++)
            {
                gridRow = new DataGridViewRow();
                gridViewPT1.Rows.Add(gridRow);

                gridViewPT1.Rows[iCounter].Height = 27;
            }

            gridViewPT1.Height = 108;


            //PIDBlockDataGrid
            gridViewPIDBlock.Columns.Clear();
            // The PID block grid repeats the same column setup with narrower columns: 55 × 10 =
            // 550 pixels wide.
            for (short iCounter = 0; iCounter < 10; iCounter++)
            {
                gridColum = new DataGridViewColumn();
                gridCell = new DataGridViewTextBoxCell();

                gridColum.HeaderText = "No.";

                gridColum.Name = "column" + iCounter;
                gridColum.SortMode = DataGridViewColumnSortMode.NotSortable;
                gridColum.DefaultCellStyle.BackColor = SystemColors.Control;
                gridColum.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
                gridColum.DefaultCellStyle.ForeColor = SystemColors.ControlText;
                gridColum.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
                gridColum.Visible = true;
                gridColum.Width = 55;
                gridViewPIDBlock.Width = gridColum.Width * 10;
                gridColum.CellTemplate = gridCell;

                gridViewPIDBlock.Columns.Add(gridColum);
            }

            // The loop bound is inclusive, so five rows are made: 5 × 25 = 125, the grid height
            // set below.
            for (short iCounter = 0; iCounter <= 4; iCounter++)
            {
                gridRow = new DataGridViewRow();
                gridViewPIDBlock.Rows.Add(gridRow);

                gridViewPIDBlock.Rows[iCounter].Height = 25;
            }

            gridViewPIDBlock.Height = 125;

            // Both grids are collected so that one loop can give them the same handlers and font.
            lstDataGridViews = new List<DataGridView>();
            lstDataGridViews.Clear();

            lstDataGridViews.Add(gridViewPT1);
            lstDataGridViews.Add(gridViewPIDBlock);


            foreach (DataGridView dgView in lstDataGridViews.ToList())

            {
                // A single click on a cell of either grid runs gridViewPT1_CellDoubleClick; the
                // same handler serves both grids.
                dgView.CellClick += gridViewPT1_CellDoubleClick;
                dgView.CellMouseMove += lstDataGridViews_MouseMove;
                dgView.CellMouseLeave += lstDataGridViews_MouseLeave;
                dgView.KeyDown += lstDataGridViews_KeyDown;
                dgView.KeyUp += lstDataGridViews_KeyUp;
                dgView.KeyPress += lstDataGridViews_KeyPress;

                // The grid font is rebuilt with the same name and size but a regular style, which
                // is the style the hover handlers restore on leave.
                dgView.Font = new Font(dgView.Font.Name, dgView.Font.Size, FontStyle.Regular);
            }

            // Slots 0 to 142 of both lists start out holding one shared placeholder control. Only
            // the slots assigned below hold real controls, so a slot's index stays equal to its
            // item number.
            lstComboBoxs = new List<ComboBox>();
            ComboBoxReserve = new ComboBox();
            lstComboBoxs.Clear();

            lstLables = new List<Label>();
            LableReserve = new Label();
            lstLables.Clear();

            //List<Label> 作成
            for (short i = 0; i <= 142; i++)
            {
                lstComboBoxs.Add(ComboBoxReserve);
                lstLables.Add(LableReserve);

            }

            //SubPT
            lstLables[31] = PT_lblRepeat;
            // From here on, each assignment places a control at its item number. Moving a control
            // to another index changes the key and item number it edits.
            lstComboBoxs[32] = PT_cmbPTL;
            lstLables[68] = PT_Wait;
            lstComboBoxs[119] = PT_cmbPTN;
            // The three pattern events use a stride of four: event 1 is 33–36, event 2 is 37–40
            // and event 3 is 41–44. Each group holds the event, high, TS off and TS on, in that
            // order.
            lstLables[33] = PT_EV1;
            lstLables[34] = PT_EV1High;
            lstLables[35] = PT_TS1off;
            lstLables[36] = PT_TS1on;
            lstLables[37] = PT_EV2;
            lstLables[38] = PT_EV2High;
            lstLables[39] = PT_TS2off;
            lstLables[40] = PT_TS2on;
            lstLables[41] = PT_EV3;
            lstLables[42] = PT_EV3High;
            lstLables[43] = PT_TS3off;
            lstLables[44] = PT_TS3on;

            //Alarm
            lstComboBoxs[90] = AT_cmbA1;
            // The three alarms use a stride of five: alarm 1 is 90–94, alarm 2 is 95–99 and alarm
            // 3 is 100–104. Each group holds the type combo, zero-set combo, hysteresis, delay and
            // Reizi combo, in that order.
            lstComboBoxs[95] = AT_cmbA2;
            lstComboBoxs[100] = AT_cmbA3;
            lstComboBoxs[91] = AT_0SetA1;
            lstComboBoxs[96] = AT_0SetA2;
            lstComboBoxs[101] = AT_0SetA3;
            lstLables[92] = AT_HYSA1;
            lstLables[97] = AT_HYSA2;
            lstLables[102] = AT_HYSA3;
            lstLables[93] = AT_DelayA1;
            lstLables[98] = AT_DelayA2;
            lstLables[103] = AT_DelayA3;
            lstComboBoxs[94] = AT_cmbReiziA1;
            lstComboBoxs[99] = AT_cmbReiziA2;
            lstComboBoxs[104] = AT_cmbReiziA3;
            lstLables[59] = AT_Hb1;
            lstLables[60] = AT_Hb2;
            lstLables[61] = AT_LoopTime;
            lstLables[62] = AT_LoopSpan;

            lstComboBoxs[86] = AT_cmbInput;
            lstLables[87] = AT_SCLH;
            lstLables[88] = AT_SCLL;
            lstComboBoxs[89] = AT_DP;
            lstLables[81] = AT_SoCoef;
            lstLables[82] = AT_So;
            lstLables[83] = AT_PVf;

            //Out
            lstLables[47] = AT_O1CYS;
            lstLables[48] = AT_O1HYS;
            lstLables[49] = AT_Out1High;
            lstLables[50] = AT_Out1Low;
            lstLables[51] = AT_Out1RateOfChange;
            lstLables[53] = AT_O2CYS;
            lstComboBoxs[52] = AT_cmbO2Select;
            lstLables[54] = AT_O2HYS;
            lstLables[55] = AT_Out2High;
            lstLables[56] = AT_Out2Low;
            lstLables[57] = AT_Overlap;
            lstComboBoxs[58] = AT_cmbDirect;

            //Transfer
            lstComboBoxs[107] = AT_cmbTransfer;
            lstLables[108] = AT_TransH;
            lstLables[109] = AT_TransL;

            //Other
            lstComboBoxs[79] = AT_cmbLOCK;
            lstComboBoxs[80] = AT_cmbUnlockItem;
            lstLables[85] = AT_SVTCbias;
            lstLables[112] = AT_TempStart;
            lstComboBoxs[113] = AT_cmbSeigyo;
            lstComboBoxs[111] = AT_cmbPowerOff;
            lstComboBoxs[110] = AT_cmbTTani;
            lstLables[114] = AT_PatternEndTime;
            lstLables[117] = AT_DisTime;
            lstComboBoxs[118] = AT_cmbErrorDis;
            lstComboBoxs[105] = AT_cmbDI1Item;
            lstComboBoxs[106] = AT_cmbDI2Item;

            lstLables[115] = AT_lblATb;
            lstComboBoxs[116] = AT_cmbAbnormal;

            // Every slot is subscribed, placeholders included. A selection change runs
            // cmbBox_TextChanged, and KeyDown and KeyUp share one handler.
            foreach (ComboBox comboBox in lstComboBoxs.ToList())

            {
                comboBox.SelectedIndexChanged += cmbBox_TextChanged;
                comboBox.KeyDown += cmbBox_KeyDownUp;
                comboBox.KeyUp += cmbBox_KeyDownUp;
                comboBox.KeyPress += cmbBox_KeyPress;
            }

            // A click on any label in the list goes to Label_Click, which finds the item number by
            // looking the label up in this same list.
            foreach (Label label in lstLables.ToList())
            {
                label.Click += Label_Click;
                label.MouseMove += lstLables_MouseMove;
                label.MouseLeave += lstLables_MouseLeave;
            }

            //表示名称をリスト化する
            lstStringName = new List<string>();
            lstStringName.Clear();

            // Names are kept per item number as well. Slots that are never assigned stay null.
            for (short i = 0; i <= 142; i++)
            {
                lstStringName.Add(null);
            }

            // Each entry copies the name label's Text as it reads right now. A later change to a
            // label's text does not update this list.
            lstStringName[68] = PT_WaitName.Text;

            lstStringName[90] = AT_cmbA1Name.Text;
            lstStringName[95] = AT_cmbA2Name.Text;
            lstStringName[100] = AT_cmbA3Name.Text;
            lstStringName[91] = AT_0SetA1Name.Text;
            lstStringName[96] = AT_0SetA2Name.Text;
            lstStringName[101] = AT_0SetA3Name.Text;
            lstStringName[92] = AT_HYSA1Name.Text;
            lstStringName[97] = AT_HYSA2Name.Text;
            lstStringName[102] = AT_HYSA3Name.Text;

            lstStringName[33] = PT_EV1Name.Text;
            lstStringName[34] = PT_EV1HighName.Text;
            lstStringName[35] = PT_TS1offName.Text;
            lstStringName[36] = PT_TS1onName.Text;
            lstStringName[37] = PT_EV2Name.Text;
            lstStringName[38] = PT_EV2HighName.Text;
            lstStringName[39] = PT_TS2offName.Text;
            lstStringName[40] = PT_TS2onName.Text;
            lstStringName[41] = PT_EV3Name.Text;
            lstStringName[42] = PT_EV3HighName.Text;
            lstStringName[43] = PT_TS3offName.Text;
            lstStringName[44] = PT_TS3onName.Text;

            lstStringName[93] = AT_DelayA1Name.Text;
            lstStringName[98] = AT_DelayA2Name.Text;
            lstStringName[103] = AT_DelayA3Name.Text;
            lstStringName[94] = AT_cmbReiziA1Name.Text;
            lstStringName[99] = AT_cmbReiziA2Name.Text;
            lstStringName[104] = AT_cmbReiziA3Name.Text;

            lstStringName[59] = AT_Hb1Name.Text;
            lstStringName[60] = AT_Hb2Name.Text;
            lstStringName[61] = AT_LoopTimeName.Text;
            lstStringName[62] = AT_LoopSpanName.Text;

            lstStringName[86] = AT_cmbInputName.Text;
            lstStringName[87] = AT_SCLHName.Text;
            lstStringName[88] = AT_SCLLName.Text;
            lstStringName[89] = AT_DPName.Text;
            lstStringName[81] = AT_SoCoefName.Text;
            lstStringName[82] = AT_SoName.Text;
            lstStringName[83] = AT_PVfName.Text;

            lstStringName[47] = AT_O1CYSName.Text;
            lstStringName[48] = AT_O1HYSName.Text;
            lstStringName[49] = AT_Out1HighName.Text;
            lstStringName[50] = AT_Out1LowName.Text;
            lstStringName[53] = AT_O2CYSName.Text;
            lstStringName[52] = AT_cmbO2SelectName.Text;
            lstStringName[54] = AT_O2HYSName.Text;
            lstStringName[55] = AT_Out2HighName.Text;
            lstStringName[56] = AT_Out2LowName.Text;
            lstStringName[51] = AT_Out1RateOfChangeName.Text;
            lstStringName[57] = AT_OverlapName.Text;
            lstStringName[58] = AT_cmbDirectName.Text;

            lstStringName[107] = AT_cmbTransferName.Text;
            lstStringName[108] = AT_TransHName.Text;
            lstStringName[109] = AT_TransLName.Text;

            lstStringName[79] = AT_cmbLOCKName.Text;
            lstStringName[80] = AT_cmbUnlockItemName.Text;
            lstStringName[85] = AT_SVTCbiasName.Text;
            lstStringName[105] = AT_cmbDI1ItemName.Text;
            lstStringName[106] = AT_cmbDI2ItemName.Text;
            lstStringName[112] = AT_TempStartName.Text;
            lstStringName[113] = AT_cmbSeigyoName.Text;
            lstStringName[111] = AT_cmbPowerOffName.Text;
            lstStringName[110] = AT_cmbTTaniName.Text;
            lstStringName[114] = AT_PatternEndTimeName.Text;
            lstStringName[118] = AT_cmbErrorDisName.Text;

            lstStringName[115] = AT_lblATbName.Text;
            lstStringName[116] = AT_cmbAbnormalName.Text;
            lstStringName[117] = AT_DisTimeName.Text;


            //PIDBlock
            lstStringName[63] = BL_PIDPName.Text;
            // PID block items 63 to 67 get names here, but they have no label or combo box in the
            // control lists.
            lstStringName[64] = BL_PIDIName.Text;
            lstStringName[65] = BL_PIDDName.Text;
            lstStringName[66] = BL_PIDARWName.Text;
            lstStringName[67] = BL_PIDPbName.Text;

            // The name labels follow the same item numbering as lstLables and lstComboBoxs, with
            // the shared placeholder label in unused slots.
            lstLablesName = new List<Label>();
            lstLablesName.Clear();

            for (short i = 0; i <= 142; i++)
            {
                lstLablesName.Add(LableReserve);
            }

            //SubPT
            lstLablesName[119] = PT_lblRepeatName;
            lstLablesName[68] = PT_WaitName;

            //Alarm
            lstLablesName[90] = AT_cmbA1Name;
            lstLablesName[95] = AT_cmbA2Name;
            lstLablesName[100] = AT_cmbA3Name;
            lstLablesName[91] = AT_0SetA1Name;
            lstLablesName[96] = AT_0SetA2Name;
            lstLablesName[101] = AT_0SetA3Name;

            lstLablesName[92] = AT_HYSA1Name;
            lstLablesName[97] = AT_HYSA2Name;
            lstLablesName[102] = AT_HYSA3Name;

            lstLablesName[33] = PT_EV1Name;
            lstLablesName[34] = PT_EV1HighName;
            lstLablesName[35] = PT_TS1offName;
            lstLablesName[36] = PT_TS1onName;

            lstLablesName[37] = PT_EV2Name;
            lstLablesName[38] = PT_EV2HighName;
            lstLablesName[39] = PT_TS2offName;
            lstLablesName[40] = PT_TS2onName;

            lstLablesName[41] = PT_EV3Name;
            lstLablesName[42] = PT_EV3HighName;
            lstLablesName[43] = PT_TS3offName;
            lstLablesName[44] = PT_TS3onName;


            lstLablesName[93] = AT_DelayA1Name;
            lstLablesName[98] = AT_DelayA2Name;
            lstLablesName[103] = AT_DelayA3Name;

            lstLablesName[94] = AT_cmbReiziA1Name;
            lstLablesName[99] = AT_cmbReiziA2Name;
            lstLablesName[104] = AT_cmbReiziA3Name;


            lstLablesName[59] = AT_Hb1Name;
            lstLablesName[60] = AT_Hb2Name;
            lstLablesName[61] = AT_LoopTimeName;
            lstLablesName[62] = AT_LoopSpanName;


            lstLablesName[81] = AT_SoCoefName;
            lstLablesName[82] = AT_SoName;
            lstLablesName[83] = AT_PVfName;

            lstLablesName[86] = AT_cmbInputName;
            lstLablesName[87] = AT_SCLHName;
            lstLablesName[88] = AT_SCLLName;
            lstLablesName[89] = AT_DPName;

            // '-----Out-----
            lstLablesName[47] = AT_O1CYSName;
            lstLablesName[48] = AT_O1HYSName;
            lstLablesName[49] = AT_Out1HighName;
            lstLablesName[50] = AT_Out1LowName;
            lstLablesName[51] = AT_Out1RateOfChangeName;


            lstLablesName[52] = AT_cmbO2SelectName;
            lstLablesName[53] = AT_O2CYSName;
            lstLablesName[54] = AT_O2HYSName;
            lstLablesName[55] = AT_Out2HighName;
            lstLablesName[56] = AT_Out2LowName;
            lstLablesName[57] = AT_OverlapName;
            lstLablesName[58] = AT_cmbDirectName;

            lstLablesName[107] = AT_cmbTransferName;
            lstLablesName[108] = AT_TransHName;
            lstLablesName[109] = AT_TransLName;

            lstLablesName[79] = AT_cmbLOCKName;
            lstLablesName[80] = AT_cmbUnlockItemName;
            lstLablesName[85] = AT_SVTCbiasName;
            lstLablesName[112] = AT_TempStartName;


            lstLablesName[113] = AT_cmbSeigyoName;
            lstLablesName[111] = AT_cmbPowerOffName;
            lstLablesName[110] = AT_cmbTTaniName;
            lstLablesName[114] = AT_PatternEndTimeName;

            lstLablesName[117] = AT_DisTimeName;

            lstLablesName[118] = AT_cmbErrorDisName;

            lstLablesName[115] = AT_lblATbName;
            lstLablesName[116] = AT_cmbAbnormalName;
            lstLablesName[105] = AT_cmbDI1ItemName;
            lstLablesName[106] = AT_cmbDI2ItemName;



            //PIDBlock
            lstLablesName[63] = BL_PIDPName;
            lstLablesName[64] = BL_PIDIName;
            lstLablesName[65] = BL_PIDDName;
            lstLablesName[66] = BL_PIDARWName;
            lstLablesName[67] = BL_PIDPbName;



            ////ボタン配置設定
            lstDisplay1Buttons = new List<Button>();
            lstDisplay1Buttons.Clear();
            // The order of buttons here must match the order of the image lists below, because
            // images are matched to buttons by index. Index 0 is the alarm page, which is shown at
            // startup.
            lstDisplay1Buttons.Add(btnAlarmDisplay);
            lstDisplay1Buttons.Add(btnInputDisplay);
            lstDisplay1Buttons.Add(btnOUTDisplay);
            lstDisplay1Buttons.Add(btnTransDisplay);
            lstDisplay1Buttons.Add(btnOtherDisplay);

            lstDisplay2Buttons = new List<Button>();
            lstDisplay2Buttons.Clear();
            lstDisplay2Buttons.Add(btnPIDBlockDisplay);

            //Setボタンのイメージファイル設定
            //Activate
            lstDisplay1MoveImage = new List<Image>();

            // Images load from the Image folder beside the executable. The animated GIFs are the
            // hover images. If a file is missing or unreadable, the Bitmap constructor throws and
            // the rest of this setup does not run.
            string imagepath = Path.Combine(Application.StartupPath, "Image", "AlarmGIF.gif");
            lstDisplay1MoveImage.Add(new Bitmap(imagepath));

            imagepath = Path.Combine(Application.StartupPath, "Image", "InputGIF.gif");
            lstDisplay1MoveImage.Add(new Bitmap(imagepath));

            imagepath = Path.Combine(Application.StartupPath, "Image", "outputGIF.gif");
            lstDisplay1MoveImage.Add(new Bitmap(imagepath));

            imagepath = Path.Combine(Application.StartupPath, "Image", "transmissionGIF.gif");
            lstDisplay1MoveImage.Add(new Bitmap(imagepath));

            imagepath = Path.Combine(Application.StartupPath, "Image", "OtherGIF.gif");
            lstDisplay1MoveImage.Add(new Bitmap(imagepath));

            //Leave
            lstDisplay1LeaveImage = new List<Image>();

            // The PNGs are the resting images, in the same order as the buttons: alarm, input,
            // output, transmission, other.
            imagepath = Path.Combine(Application.StartupPath, "Image", "AlarmPNG.png");
            lstDisplay1LeaveImage.Add(new Bitmap(imagepath));

            imagepath = Path.Combine(Application.StartupPath, "Image", "InputPNG.png");
            lstDisplay1LeaveImage.Add(new Bitmap(imagepath));

            imagepath = Path.Combine(Application.StartupPath, "Image", "outputPNG.png");
            lstDisplay1LeaveImage.Add(new Bitmap(imagepath));

            imagepath = Path.Combine(Application.StartupPath, "Image", "transmissionPNG.png");
            lstDisplay1LeaveImage.Add(new Bitmap(imagepath));

            imagepath = Path.Combine(Application.StartupPath, "Image", "OtherPNG.png");
            lstDisplay1LeaveImage.Add(new Bitmap(imagepath));

            // 'PIDButtonのイメージファイル設定
            //Activate
            lstDisplay2MoveImage = new List<Image>();
            // The PID button group has one button, so each of its image lists holds one image.
            imagepath = Path.Combine(Application.StartupPath, "Image", "pidGIF.gif");
            lstDisplay2MoveImage.Add(new Bitmap(imagepath));

            //Leave
            lstDisplay2LeaveImage = new List<Image>();
            imagepath = Path.Combine(Application.StartupPath, "Image", "pidPNG.png");
            lstDisplay2LeaveImage.Add(new Bitmap(imagepath));


            // Each page button gets click and hover handlers. ImageBeforeText places the icon to
            // the left of the caption.
            foreach (Button button in lstDisplay1Buttons.ToList())

            {
                button.Click += Button1_Click;
                button.MouseMove += Button1_MouseMove;
                button.MouseLeave += Button1_MouseLeave;
                button.TextImageRelation = TextImageRelation.ImageBeforeText;
            }

            // Buttons take their resting image by index. This needs at least as many images in the
            // list as there are buttons.
            for (int i = 0; i < lstDisplay1Buttons.Count; i++)
                lstDisplay1Buttons[i].Image = lstDisplay1LeaveImage[i];


            foreach (Button button in lstDisplay2Buttons.ToList())

            {
                button.Click += Button2_Click;
                button.MouseMove += Button2_MouseMove;
                button.MouseLeave += Button2_MouseLeave;
                button.TextImageRelation = TextImageRelation.ImageBeforeText;
            }

            for (int i = 0; i < lstDisplay2Buttons.Count; i++)
                lstDisplay2Buttons[i].Image = lstDisplay2LeaveImage[i];


            // The first page starts selected: DisplayFlag1 is 0, the first button is highlighted
            // and only the alarm group box is visible.
            DisplayFlag1 = 0;
            for (int i = 0; i < lstDisplay1Buttons.Count; i++)
                lstDisplay1Buttons[i].BackColor = Color.Transparent;
            // This light green marks the selected button; all other buttons in the group stay
            // transparent.
            lstDisplay1Buttons[0].BackColor = Color.FromArgb(186, 215, 166);
            grbAlarmSet.Visible = true;
            grbInputSet.Visible = false;
            grbOutSet.Visible = false;
            grbTransSet.Visible = false;
            grbOtherSet.Visible = false;

            // The PID group starts the same way, with its only button highlighted and its group
            // box shown.
            DisplayFlag2 = 0;
            for (int i = 0; i < lstDisplay2Buttons.Count; i++)
                lstDisplay2Buttons[i].BackColor = Color.Transparent;
            lstDisplay2Buttons[0].BackColor = Color.FromArgb(186, 215, 166);
            grbPIDBlockSet.Visible = true;

        }

        /// <summary>
        /// On each tick, the pattern tab and the menu are enabled or disabled from the task's
        /// SubDispEnable flag, and then the screen is refreshed.
        /// </summary>
        private void tmRefresh_Tick(object sender, EventArgs e)
        {
            tabPattern.Enabled = _task.SubDispEnable;
            MenuStrip1.Enabled = _task.SubDispEnable;

            RefreshScreen();

        }

        /// <summary>
        /// Turns a list label bold while the mouse moves over it. A new Font is built on every move
        /// event and handed to Common.ReplaceFont.
        /// </summary>
        private void lstLables_MouseMove(object sender, MouseEventArgs e)
        {
            var lablTemp = sender as Label;

            if (lablTemp == null)
                return;

            // The font keeps the label's current name and size and changes only its style.
            Common.ReplaceFont(lablTemp, new Font(lablTemp.Font.Name, lablTemp.Font.Size, FontStyle.Bold));
        }

        private void lstLables_MouseLeave(object sender, EventArgs e)
        {
            var lablTemp = sender as Label;

            if (lablTemp == null)
                return;

            Common.ReplaceFont(lablTemp, new Font(lablTemp.Font.Name, lablTemp.Font.Size, FontStyle.Regular));
        }

        /// <summary>
        /// Turns the cell under the mouse bold by setting a per-cell style font built from the
        /// grid's default cell font. The leave handler below restores the regular style.
        /// </summary>
        private void lstDataGridViews_MouseMove(object sender, DataGridViewCellMouseEventArgs e)
        { 
            var gridTemp = sender as DataGridView;

            if (gridTemp == null)
                return;


            // The cell is addressed by column and then row index, taken from the event arguments.
            gridTemp[e.ColumnIndex, e.RowIndex].Style.Font = new Font(gridTemp.DefaultCellStyle.Font.Name, gridTemp.DefaultCellStyle.Font.Size, FontStyle.Bold);
        }

        private void lstDataGridViews_MouseLeave(object sender, DataGridViewCellEventArgs e)
        { 

            var gridTemp = sender as DataGridView;

            if (gridTemp == null)
                return;

            gridTemp[e.ColumnIndex, e.RowIndex].Style.Font = new Font(gridTemp.DefaultCellStyle.Font.Name, gridTemp.DefaultCellStyle.Font.Size, FontStyle.Regular);
        }

        /// <summary>
        /// Each of the three key handlers marks the event as handled, so the grids' own keyboard
        /// processing, such as navigating or typing into cells, is skipped.
        /// </summary>
        private void lstDataGridViews_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void lstDataGridViews_KeyUp(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void lstDataGridViews_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Opens the setting dialog for the clicked label's item and asks the task to update when
        /// the dialog is not cancelled. The equipment number comes from the task's sub-selection,
        /// and the pattern number comes from the task's current pattern.
        /// </summary>
        private void Label_Click(object sender, EventArgs e)
        { 
            string strKey = string.Empty;
            ushort i = 0;

            int iEqNo = _task.OCK.SubSelectEqNo;
            int pt = _task.SetPatternNo;

            // An equipment number of 0 or less is raised to 1. For example, a selection of 0 edits
            // equipment 1.
            iEqNo = Math.Max(1, iEqNo);

            // Editing goes ahead only while this equipment's RDF status is _PCB1File. For any
            // other status, the click does nothing.
            if (_task.RDFStat[iEqNo] != ERDFs._PCB1File)
                return;

            // The click also does nothing while ATProhibition reports true for this equipment.
            if (_task.ATProhibition(iEqNo, false))
                return;

            var label = sender as Label;

            if (label == null)
                return;

            // The label's position in lstLables is its item number; IndexOf returns the first slot
            // that holds this label.
            i = (ushort)lstLables.IndexOf(label);

            // Items 35, 36, 39, 40, 43, 44 and 117 open the dialog in TIME mode. Every other item
            // opens it in VALUE mode.
            formSettingDisp frmSetting = new formSettingDisp(_task);

            //時間設定に必要な touch key を Mode.TIME に設定
            if (i == 35 | i == 36 | i == 39 | i == 40 | i == 43 | i == 44 | i == 117)
            {
                frmSetting.DispMode = formSettingDisp.EDispMode.TIME;
            }
            else
            {
                frmSetting.DispMode = formSettingDisp.EDispMode.VALUE;
            }

            //パターン項目は選択中のパターン番号で設定する
            switch (i)
            {
                // Item 31, items 33 to 44 and item 68 belong to a pattern, so their key and
                // hundreds digit use the selected pattern, counted from zero.
                case 31:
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
                    // For example, with pattern 3 selected and item 35, the key is
                    // Common.GetDicKey(iEqNo, 35, 2) and hundredsDigit is 2.
                    strKey = Common.GetDicKey(iEqNo, i, (pt - 1));
                    frmSetting.hundredsDigit = (ushort)(pt - 1);
                    break;
                default:
                    // All other items use index 0, so they read the same key whichever pattern is
                    // selected.
                    strKey = Common.GetDicKey(iEqNo, i, 0);
                    frmSetting.hundredsDigit = 0;
                    break;
            }
            // The tens digit is always 0 for values opened from a label.
            frmSetting.tensDigit = 0;

            frmSetting.EqNo = iEqNo;
            frmSetting.nCom = i;
            // The dialog opens showing the value currently stored in the task's data under the
            // same key.
            frmSetting.CurrentValue = _task.DataRD[strKey];

            // ShowDialog blocks until the dialog closes. The dialog is disposed straight after,
            // because a form shown modally is not disposed when it closes.
            DialogResult diagRt = frmSetting.ShowDialog(this);
            frmSetting.Dispose();
            if (diagRt == DialogResult.Cancel)
            {
                return;
            }
            // Any result other than Cancel sets SubDispUpdateReq, so the task knows the
            // sub-display needs updating.
            _task.SubDispUpdateReq = true;
        }
    }
}
