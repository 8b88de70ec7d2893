using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace BRISAVIA
{
	public partial class formSubDisp_Set_New : System.Windows.Forms.Form
	{
		//InitializeComponentのコードは変更しないでください
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle _DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle _DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formSubDisp_Set_New));
			System.Windows.Forms.DataGridViewCellStyle _DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle _DataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
			this.FileFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PrintPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EndOfTheSettingScreenEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.UserUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.UnittounitSettingValueCopyJToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SettingValueCopyOnTheScreenCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SettingValueSaveLoadFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OneUnitYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.UnitsAToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.SendingAndReceivingOfTheSettingValueGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tabPattern = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.PT_grbEVT3 = new System.Windows.Forms.GroupBox();
			this.PT_EV3High = new System.Windows.Forms.Label();
			this.PT_EV3 = new System.Windows.Forms.Label();
			this.PT_TS3onName = new System.Windows.Forms.Label();
			this.PT_TS3offName = new System.Windows.Forms.Label();
			this.PT_TS3on = new System.Windows.Forms.Label();
			this.PT_TS3off = new System.Windows.Forms.Label();
			this.PT_EV3HighName = new System.Windows.Forms.Label();
			this.PT_EV3Name = new System.Windows.Forms.Label();
			this.PT_grbEVT2 = new System.Windows.Forms.GroupBox();
			this.PT_EV2High = new System.Windows.Forms.Label();
			this.PT_EV2 = new System.Windows.Forms.Label();
			this.PT_TS2onName = new System.Windows.Forms.Label();
			this.PT_TS2offName = new System.Windows.Forms.Label();
			this.PT_TS2on = new System.Windows.Forms.Label();
			this.PT_TS2off = new System.Windows.Forms.Label();
			this.PT_EV2HighName = new System.Windows.Forms.Label();
			this.PT_EV2Name = new System.Windows.Forms.Label();
			this.PT_grbEVT1 = new System.Windows.Forms.GroupBox();
			this.PT_EV1High = new System.Windows.Forms.Label();
			this.PT_EV1 = new System.Windows.Forms.Label();
			this.PT_TS1onName = new System.Windows.Forms.Label();
			this.PT_TS1offName = new System.Windows.Forms.Label();
			this.PT_TS1on = new System.Windows.Forms.Label();
			this.PT_TS1off = new System.Windows.Forms.Label();
			this.PT_EV1HighName = new System.Windows.Forms.Label();
			this.PT_EV1Name = new System.Windows.Forms.Label();
			this.PT_grbWait = new System.Windows.Forms.GroupBox();
			this.PT_Wait = new System.Windows.Forms.Label();
			this.PT_WaitName = new System.Windows.Forms.Label();
			this._uctGraph = new uctPTNGuide();
			this.lblChartUnit = new System.Windows.Forms.Label();
			this.gridViewPT1 = new System.Windows.Forms.DataGridView();
			this.PT_lblgrpMax = new System.Windows.Forms.Label();
			this.PT_lblgrpMin = new System.Windows.Forms.Label();
			this.PT_lblRepeat = new System.Windows.Forms.Label();
			this.PT_WaitEffectName = new System.Windows.Forms.Label();
			this.PT_PIDBlkName = new System.Windows.Forms.Label();
			this.PT_TimeName = new System.Windows.Forms.Label();
			this.PT_TempName = new System.Windows.Forms.Label();
			this.PT_lblRepeatName = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.PT_cmbPTL = new System.Windows.Forms.ComboBox();
			this.PT_cmbPTN = new System.Windows.Forms.ComboBox();
			this.PT_cmbName = new System.Windows.Forms.ComboBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.btnOtherDisplay = new System.Windows.Forms.Button();
			this.btnTransDisplay = new System.Windows.Forms.Button();
			this.btnOUTDisplay = new System.Windows.Forms.Button();
			this.btnInputDisplay = new System.Windows.Forms.Button();
			this.btnAlarmDisplay = new System.Windows.Forms.Button();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.grbOtherSet = new System.Windows.Forms.GroupBox();
			this.grbOther1 = new System.Windows.Forms.GroupBox();
			this.AT_SVTCbias = new System.Windows.Forms.Label();
			this.AT_SVTCbiasName = new System.Windows.Forms.Label();
			this.AT_lblATb = new System.Windows.Forms.Label();
			this.AT_lblATbName = new System.Windows.Forms.Label();
			this.AT_cmbDI2Item = new System.Windows.Forms.ComboBox();
			this.AT_cmbDI2ItemName = new System.Windows.Forms.Label();
			this.AT_cmbDI1Item = new System.Windows.Forms.ComboBox();
			this.AT_cmbDI1ItemName = new System.Windows.Forms.Label();
			this.AT_cmbAbnormal = new System.Windows.Forms.ComboBox();
			this.AT_cmbAbnormalName = new System.Windows.Forms.Label();
			this.AT_DisTime = new System.Windows.Forms.Label();
			this.AT_DisTimeName = new System.Windows.Forms.Label();
			this.AT_cmbErrorDis = new System.Windows.Forms.ComboBox();
			this.AT_cmbErrorDisName = new System.Windows.Forms.Label();
			this.AT_cmbUnlockItem = new System.Windows.Forms.ComboBox();
			this.AT_cmbUnlockItemName = new System.Windows.Forms.Label();
			this.AT_PatternEndTime = new System.Windows.Forms.Label();
			this.AT_TempStart = new System.Windows.Forms.Label();
			this.AT_cmbSeigyo = new System.Windows.Forms.ComboBox();
			this.AT_cmbTTani = new System.Windows.Forms.ComboBox();
			this.AT_cmbLOCK = new System.Windows.Forms.ComboBox();
			this.AT_cmbPowerOff = new System.Windows.Forms.ComboBox();
			this.AT_PatternEndTimeName = new System.Windows.Forms.Label();
			this.AT_cmbPowerOffName = new System.Windows.Forms.Label();
			this.AT_cmbTTaniName = new System.Windows.Forms.Label();
			this.AT_cmbSeigyoName = new System.Windows.Forms.Label();
			this.AT_TempStartName = new System.Windows.Forms.Label();
			this.AT_cmbLOCKName = new System.Windows.Forms.Label();
			this.grbAlarmSet = new System.Windows.Forms.GroupBox();
			this.grbLoopAlarm = new System.Windows.Forms.GroupBox();
			this.AT_LoopSpanName = new System.Windows.Forms.Label();
			this.AT_LoopTimeName = new System.Windows.Forms.Label();
			this.AT_LoopSpan = new System.Windows.Forms.Label();
			this.AT_LoopTime = new System.Windows.Forms.Label();
			this.grbHeater = new System.Windows.Forms.GroupBox();
			this.AT_Hb1Name = new System.Windows.Forms.Label();
			this.AT_Hb1 = new System.Windows.Forms.Label();
			this.AT_Hb2Name = new System.Windows.Forms.Label();
			this.AT_Hb2 = new System.Windows.Forms.Label();
			this.grbEVT3 = new System.Windows.Forms.GroupBox();
			this.AT_0SetA3 = new System.Windows.Forms.ComboBox();
			this.AT_0SetA3Name = new System.Windows.Forms.Label();
			this.AT_HYSA3Name = new System.Windows.Forms.Label();
			this.AT_DelayA3Name = new System.Windows.Forms.Label();
			this.AT_cmbA3 = new System.Windows.Forms.ComboBox();
			this.AT_DelayA3 = new System.Windows.Forms.Label();
			this.AT_HYSA3 = new System.Windows.Forms.Label();
			this.AT_cmbA3Name = new System.Windows.Forms.Label();
			this.AT_cmbReiziA3Name = new System.Windows.Forms.Label();
			this.AT_cmbReiziA3 = new System.Windows.Forms.ComboBox();
			this.grbEVT2 = new System.Windows.Forms.GroupBox();
			this.AT_0SetA2 = new System.Windows.Forms.ComboBox();
			this.AT_0SetA2Name = new System.Windows.Forms.Label();
			this.AT_HYSA2Name = new System.Windows.Forms.Label();
			this.AT_DelayA2Name = new System.Windows.Forms.Label();
			this.AT_cmbA2Name = new System.Windows.Forms.Label();
			this.AT_cmbA2 = new System.Windows.Forms.ComboBox();
			this.AT_DelayA2 = new System.Windows.Forms.Label();
			this.AT_HYSA2 = new System.Windows.Forms.Label();
			this.AT_cmbReiziA2Name = new System.Windows.Forms.Label();
			this.AT_cmbReiziA2 = new System.Windows.Forms.ComboBox();
			this.grbEVT1 = new System.Windows.Forms.GroupBox();
			this.AT_0SetA1 = new System.Windows.Forms.ComboBox();
			this.AT_0SetA1Name = new System.Windows.Forms.Label();
			this.AT_HYSA1 = new System.Windows.Forms.Label();
			this.AT_cmbA1Name = new System.Windows.Forms.Label();
			this.AT_HYSA1Name = new System.Windows.Forms.Label();
			this.AT_DelayA1Name = new System.Windows.Forms.Label();
			this.AT_cmbA1 = new System.Windows.Forms.ComboBox();
			this.AT_DelayA1 = new System.Windows.Forms.Label();
			this.AT_cmbReiziA1Name = new System.Windows.Forms.Label();
			this.AT_cmbReiziA1 = new System.Windows.Forms.ComboBox();
			this.grbTransSet = new System.Windows.Forms.GroupBox();
			this.grbTrans = new System.Windows.Forms.GroupBox();
			this.AT_cmbTransfer = new System.Windows.Forms.ComboBox();
			this.AT_TransL = new System.Windows.Forms.Label();
			this.AT_TransH = new System.Windows.Forms.Label();
			this.AT_TransLName = new System.Windows.Forms.Label();
			this.AT_TransHName = new System.Windows.Forms.Label();
			this.AT_cmbTransferName = new System.Windows.Forms.Label();
			this.grbOutSet = new System.Windows.Forms.GroupBox();
			this.grbOUT = new System.Windows.Forms.GroupBox();
			this.AT_Out1RateOfChange = new System.Windows.Forms.Label();
			this.AT_Out1RateOfChangeName = new System.Windows.Forms.Label();
			this.AT_Out2Low = new System.Windows.Forms.Label();
			this.AT_Out2LowName = new System.Windows.Forms.Label();
			this.AT_Out2High = new System.Windows.Forms.Label();
			this.AT_Out2HighName = new System.Windows.Forms.Label();
			this.AT_Out1Low = new System.Windows.Forms.Label();
			this.AT_Out1LowName = new System.Windows.Forms.Label();
			this.AT_Out1High = new System.Windows.Forms.Label();
			this.AT_Out1HighName = new System.Windows.Forms.Label();
			this.AT_cmbDirect = new System.Windows.Forms.ComboBox();
			this.AT_cmbDirectName = new System.Windows.Forms.Label();
			this.AT_Overlap = new System.Windows.Forms.Label();
			this.AT_O2HYS = new System.Windows.Forms.Label();
			this.AT_O2CYS = new System.Windows.Forms.Label();
			this.AT_O1HYS = new System.Windows.Forms.Label();
			this.AT_O1CYS = new System.Windows.Forms.Label();
			this.AT_cmbO2Select = new System.Windows.Forms.ComboBox();
			this.AT_cmbO2SelectName = new System.Windows.Forms.Label();
			this.AT_OverlapName = new System.Windows.Forms.Label();
			this.AT_O2HYSName = new System.Windows.Forms.Label();
			this.AT_O2CYSName = new System.Windows.Forms.Label();
			this.AT_O1HYSName = new System.Windows.Forms.Label();
			this.AT_O1CYSName = new System.Windows.Forms.Label();
			this.grbInputSet = new System.Windows.Forms.GroupBox();
			this.grbInput = new System.Windows.Forms.GroupBox();
			this.AT_So = new System.Windows.Forms.Label();
			this.AT_SoName = new System.Windows.Forms.Label();
			this.AT_PVf = new System.Windows.Forms.Label();
			this.AT_SoCoef = new System.Windows.Forms.Label();
			this.AT_SCLL = new System.Windows.Forms.Label();
			this.AT_SCLH = new System.Windows.Forms.Label();
			this.AT_cmbInput = new System.Windows.Forms.ComboBox();
			this.AT_DP = new System.Windows.Forms.ComboBox();
			this.AT_SoCoefName = new System.Windows.Forms.Label();
			this.AT_PVfName = new System.Windows.Forms.Label();
			this.AT_DPName = new System.Windows.Forms.Label();
			this.AT_SCLLName = new System.Windows.Forms.Label();
			this.AT_cmbInputName = new System.Windows.Forms.Label();
			this.AT_SCLHName = new System.Windows.Forms.Label();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.btnPIDBlockDisplay = new System.Windows.Forms.Button();
			this.splitter3 = new System.Windows.Forms.Splitter();
			this.grbPIDBlockSet = new System.Windows.Forms.GroupBox();
			this.grbPIDBlock = new System.Windows.Forms.GroupBox();
			this.gridViewPIDBlock = new System.Windows.Forms.DataGridView();
			this.BL_PIDPbName = new System.Windows.Forms.Label();
			this.BL_PIDARWName = new System.Windows.Forms.Label();
			this.BL_PIDDName = new System.Windows.Forms.Label();
			this.BL_PIDIName = new System.Windows.Forms.Label();
			this.Label180 = new System.Windows.Forms.Label();
			this.Label179 = new System.Windows.Forms.Label();
			this.Label178 = new System.Windows.Forms.Label();
			this.Label177 = new System.Windows.Forms.Label();
			this.Label174 = new System.Windows.Forms.Label();
			this.Label176 = new System.Windows.Forms.Label();
			this.Label175 = new System.Windows.Forms.Label();
			this.Label173 = new System.Windows.Forms.Label();
			this.Label172 = new System.Windows.Forms.Label();
			this.Label171 = new System.Windows.Forms.Label();
			this.BL_PIDPName = new System.Windows.Forms.Label();
			this.splitter4 = new System.Windows.Forms.Splitter();
			this.tmRefresh = new System.Windows.Forms.Timer(this.components);
			this.tm3s = new System.Windows.Forms.Timer(this.components);
			this.lblReadStatus = new System.Windows.Forms.Label();
			this.lblErrDisp = new System.Windows.Forms.Label();
			this.lblmError = new System.Windows.Forms.Label();
			this.MenuStrip1.SuspendLayout();
			this.tabPattern.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.PT_grbEVT3.SuspendLayout();
			this.PT_grbEVT2.SuspendLayout();
			this.PT_grbEVT1.SuspendLayout();
			this.PT_grbWait.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.gridViewPT1).BeginInit();
			this.tabPage2.SuspendLayout();
			this.grbOtherSet.SuspendLayout();
			this.grbOther1.SuspendLayout();
			this.grbAlarmSet.SuspendLayout();
			this.grbLoopAlarm.SuspendLayout();
			this.grbHeater.SuspendLayout();
			this.grbEVT3.SuspendLayout();
			this.grbEVT2.SuspendLayout();
			this.grbEVT1.SuspendLayout();
			this.grbTransSet.SuspendLayout();
			this.grbTrans.SuspendLayout();
			this.grbOutSet.SuspendLayout();
			this.grbOUT.SuspendLayout();
			this.grbInputSet.SuspendLayout();
			this.grbInput.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.grbPIDBlockSet.SuspendLayout();
			this.grbPIDBlock.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.gridViewPIDBlock).BeginInit();
			this.SuspendLayout();
			//
			//MenuStrip1
			//
			this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.FileFToolStripMenuItem,
				this.UserUToolStripMenuItem
			});
			this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
			this.MenuStrip1.Name = "MenuStrip1";
			this.MenuStrip1.Padding = new System.Windows.Forms.Padding(8, 3, 0, 3);
			this.MenuStrip1.Size = new System.Drawing.Size(1008, 25);
			this.MenuStrip1.TabIndex = 79;
			this.MenuStrip1.Text = "MenuStrip1";
			//
			//FileFToolStripMenuItem
			//
			this.FileFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.PrintPToolStripMenuItem,
				this.EndOfTheSettingScreenEToolStripMenuItem
			});
			this.FileFToolStripMenuItem.Name = "FileFToolStripMenuItem";
			this.FileFToolStripMenuItem.Size = new System.Drawing.Size(51, 19);
			this.FileFToolStripMenuItem.Text = "File(&F)";
			//
			//PrintPToolStripMenuItem
			//
			this.PrintPToolStripMenuItem.Image = BRISAVIA.Properties.Resources.Print;
			this.PrintPToolStripMenuItem.Name = "PrintPToolStripMenuItem";
			this.PrintPToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
			this.PrintPToolStripMenuItem.Text = "Print(&P)";
			this.PrintPToolStripMenuItem.Click += new System.EventHandler(this.PrintPToolStripMenuItem_Click);
			//
			//EndOfTheSettingScreenEToolStripMenuItem
			//
			this.EndOfTheSettingScreenEToolStripMenuItem.Image = BRISAVIA.Properties.Resources.exit;
			this.EndOfTheSettingScreenEToolStripMenuItem.Name = "EndOfTheSettingScreenEToolStripMenuItem";
			this.EndOfTheSettingScreenEToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
			this.EndOfTheSettingScreenEToolStripMenuItem.Text = "End of the setting screen(&E)";
			this.EndOfTheSettingScreenEToolStripMenuItem.Click += new System.EventHandler(this.EndOfTheSettingScreenEToolStripMenuItem_Click);
			//
			//UserUToolStripMenuItem
			//
			this.UserUToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.UnittounitSettingValueCopyJToolStripMenuItem,
				this.SettingValueCopyOnTheScreenCToolStripMenuItem,
				this.SettingValueSaveLoadFToolStripMenuItem,
				this.SendingAndReceivingOfTheSettingValueGToolStripMenuItem,
				this.ToolStripSeparator2
			});
			this.UserUToolStripMenuItem.Name = "UserUToolStripMenuItem";
			this.UserUToolStripMenuItem.Size = new System.Drawing.Size(58, 19);
			this.UserUToolStripMenuItem.Text = "User(&U)";
			//
			//UnittounitSettingValueCopyJToolStripMenuItem
			//
			this.UnittounitSettingValueCopyJToolStripMenuItem.Image = BRISAVIA.Properties.Resources.Copy;
			this.UnittounitSettingValueCopyJToolStripMenuItem.Name = "UnittounitSettingValueCopyJToolStripMenuItem";
			this.UnittounitSettingValueCopyJToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
			this.UnittounitSettingValueCopyJToolStripMenuItem.Text = "Unit-to-unit setting value copy(&J)";
			this.UnittounitSettingValueCopyJToolStripMenuItem.Click += new System.EventHandler(this.UnittounitSettingValueCopyJToolStripMenuItem_Click);
			//
			//SettingValueCopyOnTheScreenCToolStripMenuItem
			//
			this.SettingValueCopyOnTheScreenCToolStripMenuItem.Image = BRISAVIA.Properties.Resources.gamensetting_copy;
			this.SettingValueCopyOnTheScreenCToolStripMenuItem.Name = "SettingValueCopyOnTheScreenCToolStripMenuItem";
			this.SettingValueCopyOnTheScreenCToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
			this.SettingValueCopyOnTheScreenCToolStripMenuItem.Text = "Setting value copy on the screen(&C)";
			this.SettingValueCopyOnTheScreenCToolStripMenuItem.Click += new System.EventHandler(this.SettingValueCopyOnTheScreenCToolStripMenuItem_Click_1);
			//
			//SettingValueSaveLoadFToolStripMenuItem
			//
			this.SettingValueSaveLoadFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.OneUnitYToolStripMenuItem,
				this.UnitsAToolStripMenuItem1
			});
			this.SettingValueSaveLoadFToolStripMenuItem.Image = BRISAVIA.Properties.Resources.rood;
			this.SettingValueSaveLoadFToolStripMenuItem.Name = "SettingValueSaveLoadFToolStripMenuItem";
			this.SettingValueSaveLoadFToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
			this.SettingValueSaveLoadFToolStripMenuItem.Text = "Setting value Save/Load(&F)";
			//
			//OneUnitYToolStripMenuItem
			//
			this.OneUnitYToolStripMenuItem.Name = "OneUnitYToolStripMenuItem";
			this.OneUnitYToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
			this.OneUnitYToolStripMenuItem.Text = "1 unit(&Y)";
			this.OneUnitYToolStripMenuItem.Click += new System.EventHandler(this.OneUnitYToolStripMenuItem_Click_1);
			//
			//UnitsAToolStripMenuItem1
			//
			this.UnitsAToolStripMenuItem1.Name = "UnitsAToolStripMenuItem1";
			this.UnitsAToolStripMenuItem1.Size = new System.Drawing.Size(131, 22);
			this.UnitsAToolStripMenuItem1.Text = "95 units(&A)";
			this.UnitsAToolStripMenuItem1.Click += new System.EventHandler(this.UnitsAToolStripMenuItem1_Click);
			//
			//SendingAndReceivingOfTheSettingValueGToolStripMenuItem
			//
			this.SendingAndReceivingOfTheSettingValueGToolStripMenuItem.Image = BRISAVIA.Properties.Resources.up_download;
			this.SendingAndReceivingOfTheSettingValueGToolStripMenuItem.Name = "SendingAndReceivingOfTheSettingValueGToolStripMenuItem";
			this.SendingAndReceivingOfTheSettingValueGToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
			this.SendingAndReceivingOfTheSettingValueGToolStripMenuItem.Text = "Sending and receiving of the setting value(&G)";
			this.SendingAndReceivingOfTheSettingValueGToolStripMenuItem.Click += new System.EventHandler(this.SendingAndReceivingOfTheSettingValueGToolStripMenuItem_Click);
			//
			//ToolStripSeparator2
			//
			this.ToolStripSeparator2.Name = "ToolStripSeparator2";
			this.ToolStripSeparator2.Size = new System.Drawing.Size(308, 6);
			//
			//tabPattern
			//
			this.tabPattern.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.tabPattern.Controls.Add(this.tabPage1);
			this.tabPattern.Controls.Add(this.tabPage2);
			this.tabPattern.Controls.Add(this.tabPage3);
			this.tabPattern.Font = new System.Drawing.Font("Arial", 9.75f);
			this.tabPattern.Location = new System.Drawing.Point(0, 28);
			this.tabPattern.Name = "tabPattern";
			this.tabPattern.SelectedIndex = 0;
			this.tabPattern.Size = new System.Drawing.Size(1008, 699);
			this.tabPattern.TabIndex = 81;
			//
			//tabPage1
			//
			this.tabPage1.BackColor = System.Drawing.Color.FromArgb(186, 215, 166);
			this.tabPage1.Controls.Add(this.PT_grbEVT3);
			this.tabPage1.Controls.Add(this.PT_grbEVT2);
			this.tabPage1.Controls.Add(this.PT_grbEVT1);
			this.tabPage1.Controls.Add(this.PT_grbWait);
			this.tabPage1.Controls.Add(this._uctGraph);
			this.tabPage1.Controls.Add(this.lblChartUnit);
			this.tabPage1.Controls.Add(this.gridViewPT1);
			this.tabPage1.Controls.Add(this.PT_lblgrpMax);
			this.tabPage1.Controls.Add(this.PT_lblgrpMin);
			this.tabPage1.Controls.Add(this.PT_lblRepeat);
			this.tabPage1.Controls.Add(this.PT_WaitEffectName);
			this.tabPage1.Controls.Add(this.PT_PIDBlkName);
			this.tabPage1.Controls.Add(this.PT_TimeName);
			this.tabPage1.Controls.Add(this.PT_TempName);
			this.tabPage1.Controls.Add(this.PT_lblRepeatName);
			this.tabPage1.Controls.Add(this.Label3);
			this.tabPage1.Controls.Add(this.Label2);
			this.tabPage1.Controls.Add(this.PT_cmbPTL);
			this.tabPage1.Controls.Add(this.PT_cmbPTN);
			this.tabPage1.Controls.Add(this.PT_cmbName);
			this.tabPage1.Controls.Add(this.Label1);
			this.tabPage1.Font = new System.Drawing.Font("Arial", 9.75f);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(1000, 670);
			this.tabPage1.TabIndex = 8;
			this.tabPage1.Text = "Patern";
			//
			//PT_grbEVT3
			//
			this.PT_grbEVT3.Controls.Add(this.PT_EV3High);
			this.PT_grbEVT3.Controls.Add(this.PT_EV3);
			this.PT_grbEVT3.Controls.Add(this.PT_TS3onName);
			this.PT_grbEVT3.Controls.Add(this.PT_TS3offName);
			this.PT_grbEVT3.Controls.Add(this.PT_TS3on);
			this.PT_grbEVT3.Controls.Add(this.PT_TS3off);
			this.PT_grbEVT3.Controls.Add(this.PT_EV3HighName);
			this.PT_grbEVT3.Controls.Add(this.PT_EV3Name);
			this.PT_grbEVT3.Location = new System.Drawing.Point(668, 499);
			this.PT_grbEVT3.Name = "PT_grbEVT3";
			this.PT_grbEVT3.Size = new System.Drawing.Size(324, 88);
			this.PT_grbEVT3.TabIndex = 206;
			this.PT_grbEVT3.TabStop = false;
			this.PT_grbEVT3.Text = "EVT3";
			//
			//PT_EV3High
			//
			this.PT_EV3High.BackColor = System.Drawing.Color.White;
			this.PT_EV3High.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PT_EV3High.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_EV3High.ImageKey = "(none)";
			this.PT_EV3High.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_EV3High.Location = new System.Drawing.Point(224, 51);
			this.PT_EV3High.Name = "PT_EV3High";
			this.PT_EV3High.Size = new System.Drawing.Size(90, 21);
			this.PT_EV3High.TabIndex = 209;
			this.PT_EV3High.Text = "-1999.9";
			this.PT_EV3High.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//PT_EV3
			//
			this.PT_EV3.BackColor = System.Drawing.Color.White;
			this.PT_EV3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PT_EV3.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_EV3.ImageKey = "(none)";
			this.PT_EV3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_EV3.Location = new System.Drawing.Point(224, 21);
			this.PT_EV3.Name = "PT_EV3";
			this.PT_EV3.Size = new System.Drawing.Size(90, 21);
			this.PT_EV3.TabIndex = 208;
			this.PT_EV3.Text = "-1999.9";
			this.PT_EV3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//PT_TS3onName
			//
			this.PT_TS3onName.AutoSize = true;
			this.PT_TS3onName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_TS3onName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_TS3onName.Location = new System.Drawing.Point(6, 53);
			this.PT_TS3onName.Name = "PT_TS3onName";
			this.PT_TS3onName.Size = new System.Drawing.Size(78, 16);
			this.PT_TS3onName.TabIndex = 207;
			this.PT_TS3onName.Text = "TS3 on time";
			//
			//PT_TS3offName
			//
			this.PT_TS3offName.AutoSize = true;
			this.PT_TS3offName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_TS3offName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_TS3offName.Location = new System.Drawing.Point(6, 26);
			this.PT_TS3offName.Name = "PT_TS3offName";
			this.PT_TS3offName.Size = new System.Drawing.Size(77, 16);
			this.PT_TS3offName.TabIndex = 206;
			this.PT_TS3offName.Text = "TS3 off time";
			//
			//PT_TS3on
			//
			this.PT_TS3on.BackColor = System.Drawing.Color.White;
			this.PT_TS3on.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PT_TS3on.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_TS3on.ImageKey = "(none)";
			this.PT_TS3on.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_TS3on.Location = new System.Drawing.Point(224, 51);
			this.PT_TS3on.Name = "PT_TS3on";
			this.PT_TS3on.Size = new System.Drawing.Size(90, 21);
			this.PT_TS3on.TabIndex = 205;
			this.PT_TS3on.Text = "-1999.9";
			this.PT_TS3on.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//PT_TS3off
			//
			this.PT_TS3off.BackColor = System.Drawing.Color.White;
			this.PT_TS3off.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PT_TS3off.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_TS3off.ImageKey = "(none)";
			this.PT_TS3off.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_TS3off.Location = new System.Drawing.Point(224, 21);
			this.PT_TS3off.Name = "PT_TS3off";
			this.PT_TS3off.Size = new System.Drawing.Size(90, 21);
			this.PT_TS3off.TabIndex = 204;
			this.PT_TS3off.Text = "-1999.9";
			this.PT_TS3off.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//PT_EV3HighName
			//
			this.PT_EV3HighName.AutoSize = true;
			this.PT_EV3HighName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_EV3HighName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_EV3HighName.Location = new System.Drawing.Point(5, 53);
			this.PT_EV3HighName.Name = "PT_EV3HighName";
			this.PT_EV3HighName.Size = new System.Drawing.Size(169, 16);
			this.PT_EV3HighName.TabIndex = 203;
			this.PT_EV3HighName.Text = "EVT3 alarm high limit  value";
			//
			//PT_EV3Name
			//
			this.PT_EV3Name.AutoSize = true;
			this.PT_EV3Name.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_EV3Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_EV3Name.Location = new System.Drawing.Point(5, 26);
			this.PT_EV3Name.Name = "PT_EV3Name";
			this.PT_EV3Name.Size = new System.Drawing.Size(102, 16);
			this.PT_EV3Name.TabIndex = 202;
			this.PT_EV3Name.Text = "EV3 alarm value";
			//
			//PT_grbEVT2
			//
			this.PT_grbEVT2.Controls.Add(this.PT_EV2High);
			this.PT_grbEVT2.Controls.Add(this.PT_EV2);
			this.PT_grbEVT2.Controls.Add(this.PT_TS2onName);
			this.PT_grbEVT2.Controls.Add(this.PT_TS2offName);
			this.PT_grbEVT2.Controls.Add(this.PT_TS2on);
			this.PT_grbEVT2.Controls.Add(this.PT_TS2off);
			this.PT_grbEVT2.Controls.Add(this.PT_EV2HighName);
			this.PT_grbEVT2.Controls.Add(this.PT_EV2Name);
			this.PT_grbEVT2.Location = new System.Drawing.Point(337, 499);
			this.PT_grbEVT2.Name = "PT_grbEVT2";
			this.PT_grbEVT2.Size = new System.Drawing.Size(324, 88);
			this.PT_grbEVT2.TabIndex = 205;
			this.PT_grbEVT2.TabStop = false;
			this.PT_grbEVT2.Text = "EVT2";
			//
			//PT_EV2High
			//
			this.PT_EV2High.BackColor = System.Drawing.Color.White;
			this.PT_EV2High.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PT_EV2High.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_EV2High.ImageKey = "(none)";
			this.PT_EV2High.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_EV2High.Location = new System.Drawing.Point(224, 51);
			this.PT_EV2High.Name = "PT_EV2High";
			this.PT_EV2High.Size = new System.Drawing.Size(90, 21);
			this.PT_EV2High.TabIndex = 209;
			this.PT_EV2High.Text = "-1999.9";
			this.PT_EV2High.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//PT_EV2
			//
			this.PT_EV2.BackColor = System.Drawing.Color.White;
			this.PT_EV2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PT_EV2.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_EV2.ImageKey = "(none)";
			this.PT_EV2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_EV2.Location = new System.Drawing.Point(224, 21);
			this.PT_EV2.Name = "PT_EV2";
			this.PT_EV2.Size = new System.Drawing.Size(90, 21);
			this.PT_EV2.TabIndex = 208;
			this.PT_EV2.Text = "-1999.9";
			this.PT_EV2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//PT_TS2onName
			//
			this.PT_TS2onName.AutoSize = true;
			this.PT_TS2onName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_TS2onName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_TS2onName.Location = new System.Drawing.Point(6, 53);
			this.PT_TS2onName.Name = "PT_TS2onName";
			this.PT_TS2onName.Size = new System.Drawing.Size(78, 16);
			this.PT_TS2onName.TabIndex = 207;
			this.PT_TS2onName.Text = "TS2 on time";
			//
			//PT_TS2offName
			//
			this.PT_TS2offName.AutoSize = true;
			this.PT_TS2offName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_TS2offName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_TS2offName.Location = new System.Drawing.Point(6, 26);
			this.PT_TS2offName.Name = "PT_TS2offName";
			this.PT_TS2offName.Size = new System.Drawing.Size(77, 16);
			this.PT_TS2offName.TabIndex = 206;
			this.PT_TS2offName.Text = "TS2 off time";
			//
			//PT_TS2on
			//
			this.PT_TS2on.BackColor = System.Drawing.Color.White;
			this.PT_TS2on.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PT_TS2on.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_TS2on.ImageKey = "(none)";
			this.PT_TS2on.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_TS2on.Location = new System.Drawing.Point(224, 51);
			this.PT_TS2on.Name = "PT_TS2on";
			this.PT_TS2on.Size = new System.Drawing.Size(90, 21);
			this.PT_TS2on.TabIndex = 205;
			this.PT_TS2on.Text = "-1999.9";
			this.PT_TS2on.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//PT_TS2off
			//
			this.PT_TS2off.BackColor = System.Drawing.Color.White;
			this.PT_TS2off.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PT_TS2off.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_TS2off.ImageKey = "(none)";
			this.PT_TS2off.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_TS2off.Location = new System.Drawing.Point(224, 21);
			this.PT_TS2off.Name = "PT_TS2off";
			this.PT_TS2off.Size = new System.Drawing.Size(90, 21);
			this.PT_TS2off.TabIndex = 204;
			this.PT_TS2off.Text = "-1999.9";
			this.PT_TS2off.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//PT_EV2HighName
			//
			this.PT_EV2HighName.AutoSize = true;
			this.PT_EV2HighName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_EV2HighName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_EV2HighName.Location = new System.Drawing.Point(5, 53);
			this.PT_EV2HighName.Name = "PT_EV2HighName";
			this.PT_EV2HighName.Size = new System.Drawing.Size(169, 16);
			this.PT_EV2HighName.TabIndex = 203;
			this.PT_EV2HighName.Text = "EVT2 alarm high limit  value";
			//
			//PT_EV2Name
			//
			this.PT_EV2Name.AutoSize = true;
			this.PT_EV2Name.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_EV2Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_EV2Name.Location = new System.Drawing.Point(5, 26);
			this.PT_EV2Name.Name = "PT_EV2Name";
			this.PT_EV2Name.Size = new System.Drawing.Size(102, 16);
			this.PT_EV2Name.TabIndex = 202;
			this.PT_EV2Name.Text = "EV2 alarm value";
			//
			//PT_grbEVT1
			//
			this.PT_grbEVT1.Controls.Add(this.PT_EV1High);
			this.PT_grbEVT1.Controls.Add(this.PT_EV1);
			this.PT_grbEVT1.Controls.Add(this.PT_TS1onName);
			this.PT_grbEVT1.Controls.Add(this.PT_TS1offName);
			this.PT_grbEVT1.Controls.Add(this.PT_TS1on);
			this.PT_grbEVT1.Controls.Add(this.PT_TS1off);
			this.PT_grbEVT1.Controls.Add(this.PT_EV1HighName);
			this.PT_grbEVT1.Controls.Add(this.PT_EV1Name);
			this.PT_grbEVT1.Location = new System.Drawing.Point(6, 499);
			this.PT_grbEVT1.Name = "PT_grbEVT1";
			this.PT_grbEVT1.Size = new System.Drawing.Size(324, 88);
			this.PT_grbEVT1.TabIndex = 204;
			this.PT_grbEVT1.TabStop = false;
			this.PT_grbEVT1.Text = "EVT1";
			//
			//PT_EV1High
			//
			this.PT_EV1High.BackColor = System.Drawing.Color.White;
			this.PT_EV1High.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PT_EV1High.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_EV1High.ImageKey = "(none)";
			this.PT_EV1High.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_EV1High.Location = new System.Drawing.Point(224, 51);
			this.PT_EV1High.Name = "PT_EV1High";
			this.PT_EV1High.Size = new System.Drawing.Size(90, 21);
			this.PT_EV1High.TabIndex = 209;
			this.PT_EV1High.Text = "-1999.9";
			this.PT_EV1High.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//PT_EV1
			//
			this.PT_EV1.BackColor = System.Drawing.Color.White;
			this.PT_EV1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PT_EV1.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_EV1.ImageKey = "(none)";
			this.PT_EV1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_EV1.Location = new System.Drawing.Point(224, 21);
			this.PT_EV1.Name = "PT_EV1";
			this.PT_EV1.Size = new System.Drawing.Size(90, 21);
			this.PT_EV1.TabIndex = 208;
			this.PT_EV1.Text = "-1999.9";
			this.PT_EV1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//PT_TS1onName
			//
			this.PT_TS1onName.AutoSize = true;
			this.PT_TS1onName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_TS1onName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_TS1onName.Location = new System.Drawing.Point(6, 53);
			this.PT_TS1onName.Name = "PT_TS1onName";
			this.PT_TS1onName.Size = new System.Drawing.Size(78, 16);
			this.PT_TS1onName.TabIndex = 207;
			this.PT_TS1onName.Text = "TS1 on time";
			//
			//PT_TS1offName
			//
			this.PT_TS1offName.AutoSize = true;
			this.PT_TS1offName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_TS1offName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_TS1offName.Location = new System.Drawing.Point(6, 26);
			this.PT_TS1offName.Name = "PT_TS1offName";
			this.PT_TS1offName.Size = new System.Drawing.Size(77, 16);
			this.PT_TS1offName.TabIndex = 206;
			this.PT_TS1offName.Text = "TS1 off time";
			//
			//PT_TS1on
			//
			this.PT_TS1on.BackColor = System.Drawing.Color.White;
			this.PT_TS1on.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PT_TS1on.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_TS1on.ImageKey = "(none)";
			this.PT_TS1on.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_TS1on.Location = new System.Drawing.Point(224, 51);
			this.PT_TS1on.Name = "PT_TS1on";
			this.PT_TS1on.Size = new System.Drawing.Size(90, 21);
			this.PT_TS1on.TabIndex = 205;
			this.PT_TS1on.Text = "-1999.9";
			this.PT_TS1on.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//PT_TS1off
			//
			this.PT_TS1off.BackColor = System.Drawing.Color.White;
			this.PT_TS1off.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PT_TS1off.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_TS1off.ImageKey = "(none)";
			this.PT_TS1off.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_TS1off.Location = new System.Drawing.Point(224, 21);
			this.PT_TS1off.Name = "PT_TS1off";
			this.PT_TS1off.Size = new System.Drawing.Size(90, 21);
			this.PT_TS1off.TabIndex = 204;
			this.PT_TS1off.Text = "-1999.9";
			this.PT_TS1off.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//PT_EV1HighName
			//
			this.PT_EV1HighName.AutoSize = true;
			this.PT_EV1HighName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_EV1HighName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_EV1HighName.Location = new System.Drawing.Point(5, 53);
			this.PT_EV1HighName.Name = "PT_EV1HighName";
			this.PT_EV1HighName.Size = new System.Drawing.Size(169, 16);
			this.PT_EV1HighName.TabIndex = 203;
			this.PT_EV1HighName.Text = "EVT1 alarm high limit  value";
			//
			//PT_EV1Name
			//
			this.PT_EV1Name.AutoSize = true;
			this.PT_EV1Name.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_EV1Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_EV1Name.Location = new System.Drawing.Point(5, 26);
			this.PT_EV1Name.Name = "PT_EV1Name";
			this.PT_EV1Name.Size = new System.Drawing.Size(102, 16);
			this.PT_EV1Name.TabIndex = 202;
			this.PT_EV1Name.Text = "EV1 alarm value";
			//
			//PT_grbWait
			//
			this.PT_grbWait.Controls.Add(this.PT_Wait);
			this.PT_grbWait.Controls.Add(this.PT_WaitName);
			this.PT_grbWait.Location = new System.Drawing.Point(6, 428);
			this.PT_grbWait.Name = "PT_grbWait";
			this.PT_grbWait.Size = new System.Drawing.Size(324, 55);
			this.PT_grbWait.TabIndex = 203;
			this.PT_grbWait.TabStop = false;
			this.PT_grbWait.Text = "WAIT";
			//
			//PT_Wait
			//
			this.PT_Wait.BackColor = System.Drawing.Color.White;
			this.PT_Wait.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PT_Wait.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_Wait.ImageKey = "(none)";
			this.PT_Wait.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_Wait.Location = new System.Drawing.Point(224, 21);
			this.PT_Wait.Name = "PT_Wait";
			this.PT_Wait.Size = new System.Drawing.Size(90, 21);
			this.PT_Wait.TabIndex = 203;
			this.PT_Wait.Text = "-1999.9";
			this.PT_Wait.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//PT_WaitName
			//
			this.PT_WaitName.AutoSize = true;
			this.PT_WaitName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_WaitName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_WaitName.Location = new System.Drawing.Point(6, 26);
			this.PT_WaitName.Name = "PT_WaitName";
			this.PT_WaitName.Size = new System.Drawing.Size(68, 16);
			this.PT_WaitName.TabIndex = 202;
			this.PT_WaitName.Text = "Wait value";
			//
			//_uctGraph
			//
			this._uctGraph.DnScale = 0F;
			this._uctGraph.Font = new System.Drawing.Font("MS UI Gothic", 9.75f);
			this._uctGraph.Location = new System.Drawing.Point(112, 33);
			this._uctGraph.Margin = new System.Windows.Forms.Padding(0);
			this._uctGraph.Name = "_uctGraph";
			this._uctGraph.pColor = System.Drawing.Color.Empty;
			this._uctGraph.Size = new System.Drawing.Size(880, 258);
			this._uctGraph.TabIndex = 183;
			this._uctGraph.UpScale = 0F;
			//
			//lblChartUnit
			//
			this.lblChartUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblChartUnit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblChartUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblChartUnit.Location = new System.Drawing.Point(63, 54);
			this.lblChartUnit.Name = "lblChartUnit";
			this.lblChartUnit.Size = new System.Drawing.Size(43, 20);
			this.lblChartUnit.TabIndex = 182;
			this.lblChartUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblChartUnit.UseCompatibleTextRendering = true;
			//
			//gridViewPT1
			//
			this.gridViewPT1.AllowUserToAddRows = false;
			this.gridViewPT1.AllowUserToDeleteRows = false;
			this.gridViewPT1.AllowUserToResizeColumns = false;
			this.gridViewPT1.AllowUserToResizeRows = false;
			this.gridViewPT1.BackgroundColor = System.Drawing.SystemColors.Control;
			_DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			_DataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			_DataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9.75f);
			_DataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			_DataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
			_DataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			_DataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridViewPT1.ColumnHeadersDefaultCellStyle = _DataGridViewCellStyle1;
			this.gridViewPT1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridViewPT1.ColumnHeadersVisible = false;
			_DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			_DataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			_DataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75f);
			_DataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			_DataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
			_DataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			_DataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridViewPT1.DefaultCellStyle = _DataGridViewCellStyle2;
			this.gridViewPT1.EnableHeadersVisualStyles = false;
			this.gridViewPT1.Location = new System.Drawing.Point(110, 304);
			this.gridViewPT1.MultiSelect = false;
			this.gridViewPT1.Name = "gridViewPT1";
			this.gridViewPT1.ReadOnly = true;
			this.gridViewPT1.RowHeadersVisible = false;
			this.gridViewPT1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.gridViewPT1.Size = new System.Drawing.Size(880, 108);
			this.gridViewPT1.TabIndex = 121;
			//
			//PT_lblgrpMax
			//
			this.PT_lblgrpMax.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_lblgrpMax.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.PT_lblgrpMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_lblgrpMax.Location = new System.Drawing.Point(52, 36);
			this.PT_lblgrpMax.Name = "PT_lblgrpMax";
			this.PT_lblgrpMax.Size = new System.Drawing.Size(55, 16);
			this.PT_lblgrpMax.TabIndex = 119;
			this.PT_lblgrpMax.Text = "+9999.9";
			this.PT_lblgrpMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//PT_lblgrpMin
			//
			this.PT_lblgrpMin.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_lblgrpMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_lblgrpMin.Location = new System.Drawing.Point(57, 252);
			this.PT_lblgrpMin.Name = "PT_lblgrpMin";
			this.PT_lblgrpMin.Size = new System.Drawing.Size(51, 16);
			this.PT_lblgrpMin.TabIndex = 118;
			this.PT_lblgrpMin.Text = "-1999.9";
			this.PT_lblgrpMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//PT_lblRepeat
			//
			this.PT_lblRepeat.BackColor = System.Drawing.Color.White;
			this.PT_lblRepeat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PT_lblRepeat.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_lblRepeat.Location = new System.Drawing.Point(938, 4);
			this.PT_lblRepeat.Name = "PT_lblRepeat";
			this.PT_lblRepeat.Size = new System.Drawing.Size(51, 24);
			this.PT_lblRepeat.TabIndex = 47;
			this.PT_lblRepeat.Text = "10000";
			this.PT_lblRepeat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//PT_WaitEffectName
			//
			this.PT_WaitEffectName.AutoSize = true;
			this.PT_WaitEffectName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_WaitEffectName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_WaitEffectName.Location = new System.Drawing.Point(4, 392);
			this.PT_WaitEffectName.Name = "PT_WaitEffectName";
			this.PT_WaitEffectName.Size = new System.Drawing.Size(35, 16);
			this.PT_WaitEffectName.TabIndex = 44;
			this.PT_WaitEffectName.Text = "Wait";
			//
			//PT_PIDBlkName
			//
			this.PT_PIDBlkName.AutoSize = true;
			this.PT_PIDBlkName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_PIDBlkName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_PIDBlkName.Location = new System.Drawing.Point(4, 364);
			this.PT_PIDBlkName.Name = "PT_PIDBlkName";
			this.PT_PIDBlkName.Size = new System.Drawing.Size(89, 16);
			this.PT_PIDBlkName.TabIndex = 43;
			this.PT_PIDBlkName.Text = "The PID block";
			//
			//PT_TimeName
			//
			this.PT_TimeName.AutoSize = true;
			this.PT_TimeName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_TimeName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_TimeName.Location = new System.Drawing.Point(4, 334);
			this.PT_TimeName.Name = "PT_TimeName";
			this.PT_TimeName.Size = new System.Drawing.Size(36, 16);
			this.PT_TimeName.TabIndex = 42;
			this.PT_TimeName.Text = "Time";
			//
			//PT_TempName
			//
			this.PT_TempName.AutoSize = true;
			this.PT_TempName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_TempName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_TempName.Location = new System.Drawing.Point(4, 306);
			this.PT_TempName.Name = "PT_TempName";
			this.PT_TempName.Size = new System.Drawing.Size(79, 16);
			this.PT_TempName.TabIndex = 41;
			this.PT_TempName.Text = "Temperature";
			//
			//PT_lblRepeatName
			//
			this.PT_lblRepeatName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_lblRepeatName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PT_lblRepeatName.Location = new System.Drawing.Point(829, 8);
			this.PT_lblRepeatName.Name = "PT_lblRepeatName";
			this.PT_lblRepeatName.Size = new System.Drawing.Size(106, 16);
			this.PT_lblRepeatName.TabIndex = 39;
			this.PT_lblRepeatName.Text = "Repeat num.";
			this.PT_lblRepeatName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label3
			//
			this.Label3.Font = new System.Drawing.Font("Arial", 9.75f);
			this.Label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label3.Location = new System.Drawing.Point(584, 8);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(119, 16);
			this.Label3.TabIndex = 38;
			this.Label3.Text = "Pattern link";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label2
			//
			this.Label2.Font = new System.Drawing.Font("Arial", 9.75f);
			this.Label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label2.Location = new System.Drawing.Point(347, 8);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(110, 16);
			this.Label2.TabIndex = 35;
			this.Label2.Text = "Pattern No.";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//PT_cmbPTL
			//
			this.PT_cmbPTL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PT_cmbPTL.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_cmbPTL.FormattingEnabled = true;
			this.PT_cmbPTL.Items.AddRange(new object[] {
				"None",
				"Link"
			});
			this.PT_cmbPTL.Location = new System.Drawing.Point(720, 4);
			this.PT_cmbPTL.Name = "PT_cmbPTL";
			this.PT_cmbPTL.Size = new System.Drawing.Size(103, 24);
			this.PT_cmbPTL.TabIndex = 7;
			//
			//PT_cmbPTN
			//
			this.PT_cmbPTN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PT_cmbPTN.Font = new System.Drawing.Font("Arial", 9.75f);
			this.PT_cmbPTN.FormattingEnabled = true;
			this.PT_cmbPTN.Items.AddRange(new object[] {
				"Pattern 0",
				"Pattern 1",
				"Pattern 2",
				"Pattern 3",
				"Pattern 4",
				"Pattern 5",
				"Pattern 6",
				"Pattern 7",
				"Pattern 8",
				"Pattern 9",
				"Pattern 10",
				"Pattern 11",
				"Pattern 12",
				"Pattern 13",
				"Pattern 14",
				"Pattern 15"
			});
			this.PT_cmbPTN.Location = new System.Drawing.Point(460, 4);
			this.PT_cmbPTN.Name = "PT_cmbPTN";
			this.PT_cmbPTN.Size = new System.Drawing.Size(88, 24);
			this.PT_cmbPTN.TabIndex = 9;
			//
			//PT_cmbName
			//
			this.PT_cmbName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PT_cmbName.Font = new System.Drawing.Font("Arial", 9f);
			this.PT_cmbName.FormattingEnabled = true;
			this.PT_cmbName.Items.AddRange(new object[] {
				"Pattern 0",
				"Pattern 1",
				"Pattern 2",
				"Pattern 3",
				"Pattern 4",
				"Pattern 5",
				"Pattern 6",
				"Pattern 7",
				"Pattern 8",
				"Pattern 9",
				"Pattern 10",
				"Pattern 11",
				"Pattern 12",
				"Pattern 13",
				"Pattern 14",
				"Pattern 15"
			});
			this.PT_cmbName.Location = new System.Drawing.Point(112, 4);
			this.PT_cmbName.Name = "PT_cmbName";
			this.PT_cmbName.Size = new System.Drawing.Size(229, 23);
			this.PT_cmbName.TabIndex = 8;
			this.PT_cmbName.SelectedIndexChanged += new System.EventHandler(this.PT_cmbName_SelectedIndexChanged);
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Font = new System.Drawing.Font("Arial", 9.75f);
			this.Label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label1.Location = new System.Drawing.Point(4, 8);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(94, 16);
			this.Label1.TabIndex = 6;
			this.Label1.Text = "Select channel";
			//
			//tabPage2
			//
			this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabPage2.Controls.Add(this.btnOtherDisplay);
			this.tabPage2.Controls.Add(this.btnTransDisplay);
			this.tabPage2.Controls.Add(this.btnOUTDisplay);
			this.tabPage2.Controls.Add(this.btnInputDisplay);
			this.tabPage2.Controls.Add(this.btnAlarmDisplay);
			this.tabPage2.Controls.Add(this.splitter1);
			this.tabPage2.Controls.Add(this.grbOtherSet);
			this.tabPage2.Controls.Add(this.grbAlarmSet);
			this.tabPage2.Controls.Add(this.grbTransSet);
			this.tabPage2.Controls.Add(this.grbOutSet);
			this.tabPage2.Controls.Add(this.grbInputSet);
			this.tabPage2.Controls.Add(this.splitter2);
			this.tabPage2.Location = new System.Drawing.Point(4, 25);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(1000, 670);
			this.tabPage2.TabIndex = 14;
			this.tabPage2.Text = "Attached Funtion";
			this.tabPage2.UseVisualStyleBackColor = true;
			//
			//btnOtherDisplay
			//
			this.btnOtherDisplay.Font = new System.Drawing.Font("Arial Narrow", 12.75f);
			this.btnOtherDisplay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOtherDisplay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnOtherDisplay.Location = new System.Drawing.Point(11, 320);
			this.btnOtherDisplay.Name = "btnOtherDisplay";
			this.btnOtherDisplay.Size = new System.Drawing.Size(150, 50);
			this.btnOtherDisplay.TabIndex = 12;
			this.btnOtherDisplay.Text = "Other ";
			this.btnOtherDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOtherDisplay.UseVisualStyleBackColor = true;
			//
			//btnTransDisplay
			//
			this.btnTransDisplay.Font = new System.Drawing.Font("Arial Narrow", 12.75f);
			this.btnTransDisplay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTransDisplay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnTransDisplay.Location = new System.Drawing.Point(11, 244);
			this.btnTransDisplay.Name = "btnTransDisplay";
			this.btnTransDisplay.Size = new System.Drawing.Size(150, 50);
			this.btnTransDisplay.TabIndex = 11;
			this.btnTransDisplay.Text = "Transmission ";
			this.btnTransDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTransDisplay.UseVisualStyleBackColor = true;
			//
			//btnOUTDisplay
			//
			this.btnOUTDisplay.Font = new System.Drawing.Font("Arial Narrow", 12.75f);
			this.btnOUTDisplay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOUTDisplay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnOUTDisplay.Location = new System.Drawing.Point(11, 167);
			this.btnOUTDisplay.Name = "btnOUTDisplay";
			this.btnOUTDisplay.Size = new System.Drawing.Size(150, 50);
			this.btnOUTDisplay.TabIndex = 9;
			this.btnOUTDisplay.Text = "OUT1/2";
			this.btnOUTDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOUTDisplay.UseVisualStyleBackColor = true;
			//
			//btnInputDisplay
			//
			this.btnInputDisplay.Font = new System.Drawing.Font("Arial Narrow", 12.75f);
			this.btnInputDisplay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnInputDisplay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnInputDisplay.Location = new System.Drawing.Point(11, 91);
			this.btnInputDisplay.Name = "btnInputDisplay";
			this.btnInputDisplay.Size = new System.Drawing.Size(150, 50);
			this.btnInputDisplay.TabIndex = 8;
			this.btnInputDisplay.Text = "Input ";
			this.btnInputDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnInputDisplay.UseVisualStyleBackColor = true;
			//
			//btnAlarmDisplay
			//
			this.btnAlarmDisplay.Font = new System.Drawing.Font("Arial Narrow", 12.75f);
			this.btnAlarmDisplay.Image = (System.Drawing.Image)(resources.GetObject("btnAlarmDisplay.Image"));
			this.btnAlarmDisplay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAlarmDisplay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnAlarmDisplay.Location = new System.Drawing.Point(11, 20);
			this.btnAlarmDisplay.Name = "btnAlarmDisplay";
			this.btnAlarmDisplay.Size = new System.Drawing.Size(150, 50);
			this.btnAlarmDisplay.TabIndex = 1;
			this.btnAlarmDisplay.Text = "Alarm ";
			this.btnAlarmDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAlarmDisplay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnAlarmDisplay.UseVisualStyleBackColor = true;
			//
			//splitter1
			//
			this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitter1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.splitter1.Location = new System.Drawing.Point(3, 3);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(165, 662);
			this.splitter1.TabIndex = 0;
			this.splitter1.TabStop = false;
			//
			//grbOtherSet
			//
			this.grbOtherSet.BackColor = System.Drawing.Color.White;
			this.grbOtherSet.Controls.Add(this.grbOther1);
			this.grbOtherSet.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Bold);
			this.grbOtherSet.Location = new System.Drawing.Point(183, 9);
			this.grbOtherSet.Name = "grbOtherSet";
			this.grbOtherSet.Size = new System.Drawing.Size(805, 653);
			this.grbOtherSet.TabIndex = 18;
			this.grbOtherSet.TabStop = false;
			//
			//grbOther1
			//
			this.grbOther1.BackColor = System.Drawing.Color.FromArgb(186, 215, 166);
			this.grbOther1.Controls.Add(this.AT_SVTCbias);
			this.grbOther1.Controls.Add(this.AT_SVTCbiasName);
			this.grbOther1.Controls.Add(this.AT_lblATb);
			this.grbOther1.Controls.Add(this.AT_lblATbName);
			this.grbOther1.Controls.Add(this.AT_cmbDI2Item);
			this.grbOther1.Controls.Add(this.AT_cmbDI2ItemName);
			this.grbOther1.Controls.Add(this.AT_cmbDI1Item);
			this.grbOther1.Controls.Add(this.AT_cmbDI1ItemName);
			this.grbOther1.Controls.Add(this.AT_cmbAbnormal);
			this.grbOther1.Controls.Add(this.AT_cmbAbnormalName);
			this.grbOther1.Controls.Add(this.AT_DisTime);
			this.grbOther1.Controls.Add(this.AT_DisTimeName);
			this.grbOther1.Controls.Add(this.AT_cmbErrorDis);
			this.grbOther1.Controls.Add(this.AT_cmbErrorDisName);
			this.grbOther1.Controls.Add(this.AT_cmbUnlockItem);
			this.grbOther1.Controls.Add(this.AT_cmbUnlockItemName);
			this.grbOther1.Controls.Add(this.AT_PatternEndTime);
			this.grbOther1.Controls.Add(this.AT_TempStart);
			this.grbOther1.Controls.Add(this.AT_cmbSeigyo);
			this.grbOther1.Controls.Add(this.AT_cmbTTani);
			this.grbOther1.Controls.Add(this.AT_cmbLOCK);
			this.grbOther1.Controls.Add(this.AT_cmbPowerOff);
			this.grbOther1.Controls.Add(this.AT_PatternEndTimeName);
			this.grbOther1.Controls.Add(this.AT_cmbPowerOffName);
			this.grbOther1.Controls.Add(this.AT_cmbTTaniName);
			this.grbOther1.Controls.Add(this.AT_cmbSeigyoName);
			this.grbOther1.Controls.Add(this.AT_TempStartName);
			this.grbOther1.Controls.Add(this.AT_cmbLOCKName);
			this.grbOther1.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Bold);
			this.grbOther1.Location = new System.Drawing.Point(7, 11);
			this.grbOther1.Name = "grbOther1";
			this.grbOther1.Size = new System.Drawing.Size(793, 427);
			this.grbOther1.TabIndex = 22;
			this.grbOther1.TabStop = false;
			this.grbOther1.Text = "Other function setting";
			//
			//AT_SVTCbias
			//
			this.AT_SVTCbias.BackColor = System.Drawing.Color.White;
			this.AT_SVTCbias.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_SVTCbias.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_SVTCbias.ImageKey = "(none)";
			this.AT_SVTCbias.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_SVTCbias.Location = new System.Drawing.Point(353, 84);
			this.AT_SVTCbias.Name = "AT_SVTCbias";
			this.AT_SVTCbias.Size = new System.Drawing.Size(435, 21);
			this.AT_SVTCbias.TabIndex = 35;
			this.AT_SVTCbias.Text = "-1999.9";
			this.AT_SVTCbias.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_SVTCbiasName
			//
			this.AT_SVTCbiasName.AutoSize = true;
			this.AT_SVTCbiasName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_SVTCbiasName.ImageKey = "(none)";
			this.AT_SVTCbiasName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_SVTCbiasName.Location = new System.Drawing.Point(18, 87);
			this.AT_SVTCbiasName.Name = "AT_SVTCbiasName";
			this.AT_SVTCbiasName.Size = new System.Drawing.Size(113, 16);
			this.AT_SVTCbiasName.TabIndex = 34;
			this.AT_SVTCbiasName.Text = "SVTC bias setting";
			//
			//AT_lblATb
			//
			this.AT_lblATb.BackColor = System.Drawing.Color.White;
			this.AT_lblATb.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_lblATb.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_lblATb.ImageKey = "(none)";
			this.AT_lblATb.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_lblATb.Location = new System.Drawing.Point(353, 298);
			this.AT_lblATb.Name = "AT_lblATb";
			this.AT_lblATb.Size = new System.Drawing.Size(435, 21);
			this.AT_lblATb.TabIndex = 33;
			this.AT_lblATb.Text = "-1999.9";
			this.AT_lblATb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_lblATbName
			//
			this.AT_lblATbName.AutoSize = true;
			this.AT_lblATbName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_lblATbName.ImageKey = "(none)";
			this.AT_lblATbName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_lblATbName.Location = new System.Drawing.Point(18, 301);
			this.AT_lblATbName.Name = "AT_lblATbName";
			this.AT_lblATbName.Size = new System.Drawing.Size(51, 16);
			this.AT_lblATbName.TabIndex = 32;
			this.AT_lblATbName.Text = "AT bias";
			//
			//AT_cmbDI2Item
			//
			this.AT_cmbDI2Item.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AT_cmbDI2Item.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbDI2Item.FormattingEnabled = true;
			this.AT_cmbDI2Item.Items.AddRange(new object[] {
				"Hours:Minutes",
				"Minutes:Seconds"
			});
			this.AT_cmbDI2Item.Location = new System.Drawing.Point(353, 117);
			this.AT_cmbDI2Item.Name = "AT_cmbDI2Item";
			this.AT_cmbDI2Item.Size = new System.Drawing.Size(435, 24);
			this.AT_cmbDI2Item.TabIndex = 31;
			//
			//AT_cmbDI2ItemName
			//
			this.AT_cmbDI2ItemName.AutoSize = true;
			this.AT_cmbDI2ItemName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbDI2ItemName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_cmbDI2ItemName.Location = new System.Drawing.Point(18, 120);
			this.AT_cmbDI2ItemName.Name = "AT_cmbDI2ItemName";
			this.AT_cmbDI2ItemName.Size = new System.Drawing.Size(180, 16);
			this.AT_cmbDI2ItemName.TabIndex = 30;
			this.AT_cmbDI2ItemName.Text = "Event input item DI2 selection";
			//
			//AT_cmbDI1Item
			//
			this.AT_cmbDI1Item.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AT_cmbDI1Item.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbDI1Item.FormattingEnabled = true;
			this.AT_cmbDI1Item.Items.AddRange(new object[] {
				"Hours:Minutes",
				"Minutes:Seconds"
			});
			this.AT_cmbDI1Item.Location = new System.Drawing.Point(353, 86);
			this.AT_cmbDI1Item.Name = "AT_cmbDI1Item";
			this.AT_cmbDI1Item.Size = new System.Drawing.Size(435, 24);
			this.AT_cmbDI1Item.TabIndex = 29;
			//
			//AT_cmbDI1ItemName
			//
			this.AT_cmbDI1ItemName.AutoSize = true;
			this.AT_cmbDI1ItemName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbDI1ItemName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_cmbDI1ItemName.Location = new System.Drawing.Point(18, 89);
			this.AT_cmbDI1ItemName.Name = "AT_cmbDI1ItemName";
			this.AT_cmbDI1ItemName.Size = new System.Drawing.Size(180, 16);
			this.AT_cmbDI1ItemName.TabIndex = 28;
			this.AT_cmbDI1ItemName.Text = "Event input item DI1 selection";
			//
			//AT_cmbAbnormal
			//
			this.AT_cmbAbnormal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AT_cmbAbnormal.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbAbnormal.FormattingEnabled = true;
			this.AT_cmbAbnormal.Items.AddRange(new object[] {
				"Off",
				"On"
			});
			this.AT_cmbAbnormal.Location = new System.Drawing.Point(353, 327);
			this.AT_cmbAbnormal.Name = "AT_cmbAbnormal";
			this.AT_cmbAbnormal.Size = new System.Drawing.Size(435, 24);
			this.AT_cmbAbnormal.TabIndex = 27;
			//
			//AT_cmbAbnormalName
			//
			this.AT_cmbAbnormalName.AutoSize = true;
			this.AT_cmbAbnormalName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbAbnormalName.ImageKey = "(none)";
			this.AT_cmbAbnormalName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_cmbAbnormalName.Location = new System.Drawing.Point(18, 332);
			this.AT_cmbAbnormalName.Name = "AT_cmbAbnormalName";
			this.AT_cmbAbnormalName.Size = new System.Drawing.Size(170, 16);
			this.AT_cmbAbnormalName.TabIndex = 26;
			this.AT_cmbAbnormalName.Text = "Output when input abnormal";
			//
			//AT_DisTime
			//
			this.AT_DisTime.BackColor = System.Drawing.Color.White;
			this.AT_DisTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_DisTime.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_DisTime.ImageKey = "(none)";
			this.AT_DisTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_DisTime.Location = new System.Drawing.Point(353, 358);
			this.AT_DisTime.Name = "AT_DisTime";
			this.AT_DisTime.Size = new System.Drawing.Size(435, 21);
			this.AT_DisTime.TabIndex = 25;
			this.AT_DisTime.Text = "-1999.9";
			this.AT_DisTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_DisTimeName
			//
			this.AT_DisTimeName.AutoSize = true;
			this.AT_DisTimeName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_DisTimeName.ImageKey = "(none)";
			this.AT_DisTimeName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_DisTimeName.Location = new System.Drawing.Point(18, 361);
			this.AT_DisTimeName.Name = "AT_DisTimeName";
			this.AT_DisTimeName.Size = new System.Drawing.Size(123, 16);
			this.AT_DisTimeName.TabIndex = 24;
			this.AT_DisTimeName.Text = "Display time setting";
			//
			//AT_cmbErrorDis
			//
			this.AT_cmbErrorDis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AT_cmbErrorDis.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbErrorDis.FormattingEnabled = true;
			this.AT_cmbErrorDis.Items.AddRange(new object[] {
				"Hours:Minutes",
				"Minutes:Seconds"
			});
			this.AT_cmbErrorDis.Location = new System.Drawing.Point(353, 388);
			this.AT_cmbErrorDis.Name = "AT_cmbErrorDis";
			this.AT_cmbErrorDis.Size = new System.Drawing.Size(435, 24);
			this.AT_cmbErrorDis.TabIndex = 23;
			//
			//AT_cmbErrorDisName
			//
			this.AT_cmbErrorDisName.AutoSize = true;
			this.AT_cmbErrorDisName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbErrorDisName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_cmbErrorDisName.Location = new System.Drawing.Point(18, 391);
			this.AT_cmbErrorDisName.Name = "AT_cmbErrorDisName";
			this.AT_cmbErrorDisName.Size = new System.Drawing.Size(137, 16);
			this.AT_cmbErrorDisName.TabIndex = 22;
			this.AT_cmbErrorDisName.Text = "Error display selection";
			//
			//AT_cmbUnlockItem
			//
			this.AT_cmbUnlockItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AT_cmbUnlockItem.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbUnlockItem.FormattingEnabled = true;
			this.AT_cmbUnlockItem.Items.AddRange(new object[] {
				"Manual",
				"Auto"
			});
			this.AT_cmbUnlockItem.Location = new System.Drawing.Point(353, 52);
			this.AT_cmbUnlockItem.Name = "AT_cmbUnlockItem";
			this.AT_cmbUnlockItem.Size = new System.Drawing.Size(435, 24);
			this.AT_cmbUnlockItem.TabIndex = 21;
			//
			//AT_cmbUnlockItemName
			//
			this.AT_cmbUnlockItemName.AutoSize = true;
			this.AT_cmbUnlockItemName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbUnlockItemName.ImageKey = "(none)";
			this.AT_cmbUnlockItemName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_cmbUnlockItemName.Location = new System.Drawing.Point(18, 57);
			this.AT_cmbUnlockItemName.Name = "AT_cmbUnlockItemName";
			this.AT_cmbUnlockItemName.Size = new System.Drawing.Size(187, 16);
			this.AT_cmbUnlockItemName.TabIndex = 20;
			this.AT_cmbUnlockItemName.Text = "Setting available item selection";
			//
			//AT_PatternEndTime
			//
			this.AT_PatternEndTime.BackColor = System.Drawing.Color.White;
			this.AT_PatternEndTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_PatternEndTime.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_PatternEndTime.ImageKey = "(none)";
			this.AT_PatternEndTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_PatternEndTime.Location = new System.Drawing.Point(353, 269);
			this.AT_PatternEndTime.Name = "AT_PatternEndTime";
			this.AT_PatternEndTime.Size = new System.Drawing.Size(435, 21);
			this.AT_PatternEndTime.TabIndex = 17;
			this.AT_PatternEndTime.Text = "-1999.9";
			this.AT_PatternEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_TempStart
			//
			this.AT_TempStart.BackColor = System.Drawing.Color.White;
			this.AT_TempStart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_TempStart.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_TempStart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_TempStart.Location = new System.Drawing.Point(353, 210);
			this.AT_TempStart.Name = "AT_TempStart";
			this.AT_TempStart.Size = new System.Drawing.Size(435, 21);
			this.AT_TempStart.TabIndex = 17;
			this.AT_TempStart.Text = "-1999.9";
			this.AT_TempStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_cmbSeigyo
			//
			this.AT_cmbSeigyo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AT_cmbSeigyo.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbSeigyo.FormattingEnabled = true;
			this.AT_cmbSeigyo.Items.AddRange(new object[] {
				"PV start",
				"PVR start",
				"SV start"
			});
			this.AT_cmbSeigyo.Location = new System.Drawing.Point(353, 238);
			this.AT_cmbSeigyo.Name = "AT_cmbSeigyo";
			this.AT_cmbSeigyo.Size = new System.Drawing.Size(435, 24);
			this.AT_cmbSeigyo.TabIndex = 1;
			//
			//AT_cmbTTani
			//
			this.AT_cmbTTani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AT_cmbTTani.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbTTani.FormattingEnabled = true;
			this.AT_cmbTTani.Items.AddRange(new object[] {
				"Hours:Minutes",
				"Minutes:Seconds"
			});
			this.AT_cmbTTani.Location = new System.Drawing.Point(353, 148);
			this.AT_cmbTTani.Name = "AT_cmbTTani";
			this.AT_cmbTTani.Size = new System.Drawing.Size(435, 24);
			this.AT_cmbTTani.TabIndex = 1;
			//
			//AT_cmbLOCK
			//
			this.AT_cmbLOCK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AT_cmbLOCK.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbLOCK.FormattingEnabled = true;
			this.AT_cmbLOCK.Items.AddRange(new object[] {
				"No setting value lock",
				"Setting value lock"
			});
			this.AT_cmbLOCK.Location = new System.Drawing.Point(353, 22);
			this.AT_cmbLOCK.Name = "AT_cmbLOCK";
			this.AT_cmbLOCK.Size = new System.Drawing.Size(435, 24);
			this.AT_cmbLOCK.TabIndex = 1;
			//
			//AT_cmbPowerOff
			//
			this.AT_cmbPowerOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AT_cmbPowerOff.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbPowerOff.FormattingEnabled = true;
			this.AT_cmbPowerOff.Items.AddRange(new object[] {
				"Stops (standby) after power restoration",
				"Continues after power restoration",
				"Suspended (On hold) after power restoration"
			});
			this.AT_cmbPowerOff.Location = new System.Drawing.Point(353, 179);
			this.AT_cmbPowerOff.Name = "AT_cmbPowerOff";
			this.AT_cmbPowerOff.Size = new System.Drawing.Size(435, 24);
			this.AT_cmbPowerOff.TabIndex = 1;
			//
			//AT_PatternEndTimeName
			//
			this.AT_PatternEndTimeName.AutoSize = true;
			this.AT_PatternEndTimeName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_PatternEndTimeName.ImageKey = "(none)";
			this.AT_PatternEndTimeName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_PatternEndTimeName.Location = new System.Drawing.Point(18, 272);
			this.AT_PatternEndTimeName.Name = "AT_PatternEndTimeName";
			this.AT_PatternEndTimeName.Size = new System.Drawing.Size(187, 16);
			this.AT_PatternEndTimeName.TabIndex = 0;
			this.AT_PatternEndTimeName.Text = "Pattern end output time setting";
			//
			//AT_cmbPowerOffName
			//
			this.AT_cmbPowerOffName.AutoSize = true;
			this.AT_cmbPowerOffName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbPowerOffName.ImageKey = "(none)";
			this.AT_cmbPowerOffName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_cmbPowerOffName.Location = new System.Drawing.Point(18, 183);
			this.AT_cmbPowerOffName.Name = "AT_cmbPowerOffName";
			this.AT_cmbPowerOffName.Size = new System.Drawing.Size(202, 16);
			this.AT_cmbPowerOffName.TabIndex = 0;
			this.AT_cmbPowerOffName.Text = "Status after power failure restored";
			//
			//AT_cmbTTaniName
			//
			this.AT_cmbTTaniName.AutoSize = true;
			this.AT_cmbTTaniName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbTTaniName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_cmbTTaniName.Location = new System.Drawing.Point(18, 151);
			this.AT_cmbTTaniName.Name = "AT_cmbTTaniName";
			this.AT_cmbTTaniName.Size = new System.Drawing.Size(145, 16);
			this.AT_cmbTTaniName.TabIndex = 0;
			this.AT_cmbTTaniName.Text = "Step time unit selection";
			//
			//AT_cmbSeigyoName
			//
			this.AT_cmbSeigyoName.AutoSize = true;
			this.AT_cmbSeigyoName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbSeigyoName.ImageKey = "(none)";
			this.AT_cmbSeigyoName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_cmbSeigyoName.Location = new System.Drawing.Point(18, 244);
			this.AT_cmbSeigyoName.Name = "AT_cmbSeigyoName";
			this.AT_cmbSeigyoName.Size = new System.Drawing.Size(194, 16);
			this.AT_cmbSeigyoName.TabIndex = 0;
			this.AT_cmbSeigyoName.Text = "Program control starting system";
			//
			//AT_TempStartName
			//
			this.AT_TempStartName.AutoSize = true;
			this.AT_TempStartName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_TempStartName.ImageKey = "(none)";
			this.AT_TempStartName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_TempStartName.Location = new System.Drawing.Point(18, 214);
			this.AT_TempStartName.Name = "AT_TempStartName";
			this.AT_TempStartName.Size = new System.Drawing.Size(214, 16);
			this.AT_TempStartName.TabIndex = 0;
			this.AT_TempStartName.Text = "Start step temperature setting value";
			//
			//AT_cmbLOCKName
			//
			this.AT_cmbLOCKName.AutoSize = true;
			this.AT_cmbLOCKName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbLOCKName.ImageKey = "(none)";
			this.AT_cmbLOCKName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_cmbLOCKName.Location = new System.Drawing.Point(18, 27);
			this.AT_cmbLOCKName.Name = "AT_cmbLOCKName";
			this.AT_cmbLOCKName.Size = new System.Drawing.Size(166, 16);
			this.AT_cmbLOCKName.TabIndex = 0;
			this.AT_cmbLOCKName.Text = "Setting value lock selection";
			//
			//grbAlarmSet
			//
			this.grbAlarmSet.BackColor = System.Drawing.Color.White;
			this.grbAlarmSet.Controls.Add(this.grbLoopAlarm);
			this.grbAlarmSet.Controls.Add(this.grbHeater);
			this.grbAlarmSet.Controls.Add(this.grbEVT3);
			this.grbAlarmSet.Controls.Add(this.grbEVT2);
			this.grbAlarmSet.Controls.Add(this.grbEVT1);
			this.grbAlarmSet.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Bold);
			this.grbAlarmSet.Location = new System.Drawing.Point(183, 9);
			this.grbAlarmSet.Name = "grbAlarmSet";
			this.grbAlarmSet.Size = new System.Drawing.Size(805, 653);
			this.grbAlarmSet.TabIndex = 13;
			this.grbAlarmSet.TabStop = false;
			//
			//grbLoopAlarm
			//
			this.grbLoopAlarm.BackColor = System.Drawing.Color.FromArgb(186, 215, 166);
			this.grbLoopAlarm.Controls.Add(this.AT_LoopSpanName);
			this.grbLoopAlarm.Controls.Add(this.AT_LoopTimeName);
			this.grbLoopAlarm.Controls.Add(this.AT_LoopSpan);
			this.grbLoopAlarm.Controls.Add(this.AT_LoopTime);
			this.grbLoopAlarm.Location = new System.Drawing.Point(7, 496);
			this.grbLoopAlarm.Name = "grbLoopAlarm";
			this.grbLoopAlarm.Size = new System.Drawing.Size(793, 72);
			this.grbLoopAlarm.TabIndex = 21;
			this.grbLoopAlarm.TabStop = false;
			this.grbLoopAlarm.Text = "LOOP ALARM";
			//
			//AT_LoopSpanName
			//
			this.AT_LoopSpanName.AutoSize = true;
			this.AT_LoopSpanName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_LoopSpanName.ImageKey = "(なし)";
			this.AT_LoopSpanName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_LoopSpanName.Location = new System.Drawing.Point(18, 47);
			this.AT_LoopSpanName.Name = "AT_LoopSpanName";
			this.AT_LoopSpanName.Size = new System.Drawing.Size(140, 16);
			this.AT_LoopSpanName.TabIndex = 22;
			this.AT_LoopSpanName.Text = "Loop break alarm span";
			//
			//AT_LoopTimeName
			//
			this.AT_LoopTimeName.AutoSize = true;
			this.AT_LoopTimeName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_LoopTimeName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_LoopTimeName.Location = new System.Drawing.Point(18, 21);
			this.AT_LoopTimeName.Name = "AT_LoopTimeName";
			this.AT_LoopTimeName.Size = new System.Drawing.Size(137, 16);
			this.AT_LoopTimeName.TabIndex = 21;
			this.AT_LoopTimeName.Text = "Loop break alarm time";
			//
			//AT_LoopSpan
			//
			this.AT_LoopSpan.BackColor = System.Drawing.Color.White;
			this.AT_LoopSpan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_LoopSpan.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_LoopSpan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_LoopSpan.Location = new System.Drawing.Point(329, 45);
			this.AT_LoopSpan.Name = "AT_LoopSpan";
			this.AT_LoopSpan.Size = new System.Drawing.Size(454, 21);
			this.AT_LoopSpan.TabIndex = 19;
			this.AT_LoopSpan.Text = "-1999.9";
			this.AT_LoopSpan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_LoopTime
			//
			this.AT_LoopTime.BackColor = System.Drawing.Color.White;
			this.AT_LoopTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_LoopTime.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_LoopTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_LoopTime.Location = new System.Drawing.Point(329, 19);
			this.AT_LoopTime.Name = "AT_LoopTime";
			this.AT_LoopTime.Size = new System.Drawing.Size(454, 21);
			this.AT_LoopTime.TabIndex = 20;
			this.AT_LoopTime.Text = "-1999.9";
			this.AT_LoopTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//grbHeater
			//
			this.grbHeater.BackColor = System.Drawing.Color.FromArgb(186, 215, 166);
			this.grbHeater.Controls.Add(this.AT_Hb1Name);
			this.grbHeater.Controls.Add(this.AT_Hb1);
			this.grbHeater.Controls.Add(this.AT_Hb2Name);
			this.grbHeater.Controls.Add(this.AT_Hb2);
			this.grbHeater.Location = new System.Drawing.Point(7, 574);
			this.grbHeater.Name = "grbHeater";
			this.grbHeater.Size = new System.Drawing.Size(793, 72);
			this.grbHeater.TabIndex = 20;
			this.grbHeater.TabStop = false;
			this.grbHeater.Text = "HEATER BURNOUT ALARM";
			//
			//AT_Hb1Name
			//
			this.AT_Hb1Name.AutoSize = true;
			this.AT_Hb1Name.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_Hb1Name.ImageKey = "(none)";
			this.AT_Hb1Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_Hb1Name.Location = new System.Drawing.Point(18, 22);
			this.AT_Hb1Name.Name = "AT_Hb1Name";
			this.AT_Hb1Name.Size = new System.Drawing.Size(173, 16);
			this.AT_Hb1Name.TabIndex = 0;
			this.AT_Hb1Name.Text = "Heater burnout alarm 1 value";
			//
			//AT_Hb1
			//
			this.AT_Hb1.BackColor = System.Drawing.Color.White;
			this.AT_Hb1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_Hb1.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_Hb1.ImageKey = "(none)";
			this.AT_Hb1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_Hb1.Location = new System.Drawing.Point(329, 19);
			this.AT_Hb1.Name = "AT_Hb1";
			this.AT_Hb1.Size = new System.Drawing.Size(454, 21);
			this.AT_Hb1.TabIndex = 16;
			this.AT_Hb1.Text = "-1999.9";
			this.AT_Hb1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_Hb2Name
			//
			this.AT_Hb2Name.AutoSize = true;
			this.AT_Hb2Name.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_Hb2Name.ImageKey = "(none)";
			this.AT_Hb2Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_Hb2Name.Location = new System.Drawing.Point(18, 46);
			this.AT_Hb2Name.Name = "AT_Hb2Name";
			this.AT_Hb2Name.Size = new System.Drawing.Size(173, 16);
			this.AT_Hb2Name.TabIndex = 0;
			this.AT_Hb2Name.Text = "Heater burnout alarm 2 value";
			//
			//AT_Hb2
			//
			this.AT_Hb2.BackColor = System.Drawing.Color.White;
			this.AT_Hb2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_Hb2.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_Hb2.ImageKey = "(none)";
			this.AT_Hb2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_Hb2.Location = new System.Drawing.Point(329, 44);
			this.AT_Hb2.Name = "AT_Hb2";
			this.AT_Hb2.Size = new System.Drawing.Size(454, 21);
			this.AT_Hb2.TabIndex = 16;
			this.AT_Hb2.Text = "-1999.9";
			this.AT_Hb2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//grbEVT3
			//
			this.grbEVT3.BackColor = System.Drawing.Color.FromArgb(186, 215, 166);
			this.grbEVT3.Controls.Add(this.AT_0SetA3);
			this.grbEVT3.Controls.Add(this.AT_0SetA3Name);
			this.grbEVT3.Controls.Add(this.AT_HYSA3Name);
			this.grbEVT3.Controls.Add(this.AT_DelayA3Name);
			this.grbEVT3.Controls.Add(this.AT_cmbA3);
			this.grbEVT3.Controls.Add(this.AT_DelayA3);
			this.grbEVT3.Controls.Add(this.AT_HYSA3);
			this.grbEVT3.Controls.Add(this.AT_cmbA3Name);
			this.grbEVT3.Controls.Add(this.AT_cmbReiziA3Name);
			this.grbEVT3.Controls.Add(this.AT_cmbReiziA3);
			this.grbEVT3.Location = new System.Drawing.Point(7, 334);
			this.grbEVT3.Name = "grbEVT3";
			this.grbEVT3.Size = new System.Drawing.Size(793, 156);
			this.grbEVT3.TabIndex = 19;
			this.grbEVT3.TabStop = false;
			this.grbEVT3.Text = "EVT3";
			//
			//AT_0SetA3
			//
			this.AT_0SetA3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AT_0SetA3.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_0SetA3.FormattingEnabled = true;
			this.AT_0SetA3.Items.AddRange(new object[] {
				"No alarm action",
				"High limit alarm",
				"High limit alarm with standby",
				"Low limit alarm",
				"Low limit alarm with standby",
				"High/Low limits",
				"High/Low limits with standby",
				"High/Low limit range",
				"High/Low limits with standby independent",
				"Process high alarm",
				"Process high alarm with standby",
				"Process low alarm",
				"Process low alarm with standby",
				"Pattern end output",
				"Loop break alarm output",
				"Output during AT"
			});
			this.AT_0SetA3.Location = new System.Drawing.Point(329, 46);
			this.AT_0SetA3.Name = "AT_0SetA3";
			this.AT_0SetA3.Size = new System.Drawing.Size(454, 24);
			this.AT_0SetA3.TabIndex = 18;
			//
			//AT_0SetA3Name
			//
			this.AT_0SetA3Name.AutoSize = true;
			this.AT_0SetA3Name.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_0SetA3Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_0SetA3Name.Location = new System.Drawing.Point(18, 51);
			this.AT_0SetA3Name.Name = "AT_0SetA3Name";
			this.AT_0SetA3Name.Size = new System.Drawing.Size(166, 16);
			this.AT_0SetA3Name.TabIndex = 17;
			this.AT_0SetA3Name.Text = "A3 value 0 Enabled/Disable";
			//
			//AT_HYSA3Name
			//
			this.AT_HYSA3Name.AutoSize = true;
			this.AT_HYSA3Name.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_HYSA3Name.ImageKey = "(none)";
			this.AT_HYSA3Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_HYSA3Name.Location = new System.Drawing.Point(18, 76);
			this.AT_HYSA3Name.Name = "AT_HYSA3Name";
			this.AT_HYSA3Name.Size = new System.Drawing.Size(88, 16);
			this.AT_HYSA3Name.TabIndex = 0;
			this.AT_HYSA3Name.Text = "A3 hysteresis";
			//
			//AT_DelayA3Name
			//
			this.AT_DelayA3Name.AutoSize = true;
			this.AT_DelayA3Name.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_DelayA3Name.ImageKey = "(none)";
			this.AT_DelayA3Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_DelayA3Name.Location = new System.Drawing.Point(18, 102);
			this.AT_DelayA3Name.Name = "AT_DelayA3Name";
			this.AT_DelayA3Name.Size = new System.Drawing.Size(102, 16);
			this.AT_DelayA3Name.TabIndex = 0;
			this.AT_DelayA3Name.Text = "A3 delayed time";
			//
			//AT_cmbA3
			//
			this.AT_cmbA3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AT_cmbA3.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbA3.FormattingEnabled = true;
			this.AT_cmbA3.Items.AddRange(new object[] {
				"No alarm action",
				"High limit alarm",
				"High limit alarm with standby",
				"Low limit alarm",
				"Low limit alarm with standby",
				"High/Low limits",
				"High/Low limits with standby",
				"High/Low limit range",
				"High/Low limits with standby independent",
				"Process high alarm",
				"Process high alarm with standby",
				"Process low alarm",
				"Process low alarm with standby",
				"Pattern end output",
				"Loop break alarm output",
				"Output during AT"
			});
			this.AT_cmbA3.Location = new System.Drawing.Point(329, 18);
			this.AT_cmbA3.Name = "AT_cmbA3";
			this.AT_cmbA3.Size = new System.Drawing.Size(454, 24);
			this.AT_cmbA3.TabIndex = 1;
			//
			//AT_DelayA3
			//
			this.AT_DelayA3.BackColor = System.Drawing.Color.White;
			this.AT_DelayA3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_DelayA3.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_DelayA3.ImageKey = "(none)";
			this.AT_DelayA3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_DelayA3.Location = new System.Drawing.Point(329, 100);
			this.AT_DelayA3.Name = "AT_DelayA3";
			this.AT_DelayA3.Size = new System.Drawing.Size(454, 21);
			this.AT_DelayA3.TabIndex = 16;
			this.AT_DelayA3.Text = "-1999.9";
			this.AT_DelayA3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_HYSA3
			//
			this.AT_HYSA3.BackColor = System.Drawing.Color.White;
			this.AT_HYSA3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_HYSA3.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_HYSA3.ImageKey = "(none)";
			this.AT_HYSA3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_HYSA3.Location = new System.Drawing.Point(329, 77);
			this.AT_HYSA3.Name = "AT_HYSA3";
			this.AT_HYSA3.Size = new System.Drawing.Size(454, 21);
			this.AT_HYSA3.TabIndex = 16;
			this.AT_HYSA3.Text = "-1999.9";
			this.AT_HYSA3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_cmbA3Name
			//
			this.AT_cmbA3Name.AutoSize = true;
			this.AT_cmbA3Name.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbA3Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_cmbA3Name.Location = new System.Drawing.Point(18, 23);
			this.AT_cmbA3Name.Name = "AT_cmbA3Name";
			this.AT_cmbA3Name.Size = new System.Drawing.Size(175, 16);
			this.AT_cmbA3Name.TabIndex = 0;
			this.AT_cmbA3Name.Text = "Event output EVT3 allocation";
			//
			//AT_cmbReiziA3Name
			//
			this.AT_cmbReiziA3Name.AutoSize = true;
			this.AT_cmbReiziA3Name.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbReiziA3Name.ImageKey = "(none)";
			this.AT_cmbReiziA3Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_cmbReiziA3Name.Location = new System.Drawing.Point(18, 129);
			this.AT_cmbReiziA3Name.Name = "AT_cmbReiziA3Name";
			this.AT_cmbReiziA3Name.Size = new System.Drawing.Size(162, 16);
			this.AT_cmbReiziA3Name.TabIndex = 0;
			this.AT_cmbReiziA3Name.Text = "A3 energized/de-energized";
			//
			//AT_cmbReiziA3
			//
			this.AT_cmbReiziA3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AT_cmbReiziA3.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbReiziA3.FormattingEnabled = true;
			this.AT_cmbReiziA3.Items.AddRange(new object[] {
				"Energized",
				"De-energized"
			});
			this.AT_cmbReiziA3.Location = new System.Drawing.Point(329, 126);
			this.AT_cmbReiziA3.Name = "AT_cmbReiziA3";
			this.AT_cmbReiziA3.Size = new System.Drawing.Size(454, 24);
			this.AT_cmbReiziA3.TabIndex = 3;
			//
			//grbEVT2
			//
			this.grbEVT2.BackColor = System.Drawing.Color.FromArgb(186, 215, 166);
			this.grbEVT2.Controls.Add(this.AT_0SetA2);
			this.grbEVT2.Controls.Add(this.AT_0SetA2Name);
			this.grbEVT2.Controls.Add(this.AT_HYSA2Name);
			this.grbEVT2.Controls.Add(this.AT_DelayA2Name);
			this.grbEVT2.Controls.Add(this.AT_cmbA2Name);
			this.grbEVT2.Controls.Add(this.AT_cmbA2);
			this.grbEVT2.Controls.Add(this.AT_DelayA2);
			this.grbEVT2.Controls.Add(this.AT_HYSA2);
			this.grbEVT2.Controls.Add(this.AT_cmbReiziA2Name);
			this.grbEVT2.Controls.Add(this.AT_cmbReiziA2);
			this.grbEVT2.Location = new System.Drawing.Point(7, 173);
			this.grbEVT2.Name = "grbEVT2";
			this.grbEVT2.Size = new System.Drawing.Size(793, 156);
			this.grbEVT2.TabIndex = 18;
			this.grbEVT2.TabStop = false;
			this.grbEVT2.Text = "EVT2";
			//
			//AT_0SetA2
			//
			this.AT_0SetA2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AT_0SetA2.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_0SetA2.FormattingEnabled = true;
			this.AT_0SetA2.Items.AddRange(new object[] {
				"No alarm action",
				"High limit alarm",
				"High limit alarm with standby",
				"Low limit alarm",
				"Low limit alarm with standby",
				"High/Low limits",
				"High/Low limits with standby",
				"High/Low limit range",
				"High/Low limits with standby independent",
				"Process high alarm",
				"Process high alarm with standby",
				"Process low alarm",
				"Process low alarm with standby",
				"Pattern end output",
				"Loop break alarm output",
				"Output during AT"
			});
			this.AT_0SetA2.Location = new System.Drawing.Point(328, 46);
			this.AT_0SetA2.Name = "AT_0SetA2";
			this.AT_0SetA2.Size = new System.Drawing.Size(454, 24);
			this.AT_0SetA2.TabIndex = 20;
			//
			//AT_0SetA2Name
			//
			this.AT_0SetA2Name.AutoSize = true;
			this.AT_0SetA2Name.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_0SetA2Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_0SetA2Name.Location = new System.Drawing.Point(18, 51);
			this.AT_0SetA2Name.Name = "AT_0SetA2Name";
			this.AT_0SetA2Name.Size = new System.Drawing.Size(166, 16);
			this.AT_0SetA2Name.TabIndex = 19;
			this.AT_0SetA2Name.Text = "A2 value 0 Enabled/Disable";
			//
			//AT_HYSA2Name
			//
			this.AT_HYSA2Name.AutoSize = true;
			this.AT_HYSA2Name.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_HYSA2Name.ImageKey = "(none)";
			this.AT_HYSA2Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_HYSA2Name.Location = new System.Drawing.Point(18, 76);
			this.AT_HYSA2Name.Name = "AT_HYSA2Name";
			this.AT_HYSA2Name.Size = new System.Drawing.Size(88, 16);
			this.AT_HYSA2Name.TabIndex = 0;
			this.AT_HYSA2Name.Text = "A2 hysteresis";
			//
			//AT_DelayA2Name
			//
			this.AT_DelayA2Name.AutoSize = true;
			this.AT_DelayA2Name.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_DelayA2Name.ImageKey = "(none)";
			this.AT_DelayA2Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_DelayA2Name.Location = new System.Drawing.Point(18, 102);
			this.AT_DelayA2Name.Name = "AT_DelayA2Name";
			this.AT_DelayA2Name.Size = new System.Drawing.Size(102, 16);
			this.AT_DelayA2Name.TabIndex = 0;
			this.AT_DelayA2Name.Text = "A2 delayed time";
			//
			//AT_cmbA2Name
			//
			this.AT_cmbA2Name.AutoSize = true;
			this.AT_cmbA2Name.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbA2Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_cmbA2Name.Location = new System.Drawing.Point(18, 24);
			this.AT_cmbA2Name.Name = "AT_cmbA2Name";
			this.AT_cmbA2Name.Size = new System.Drawing.Size(175, 16);
			this.AT_cmbA2Name.TabIndex = 2;
			this.AT_cmbA2Name.Text = "Event output EVT2 allocation";
			//
			//AT_cmbA2
			//
			this.AT_cmbA2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AT_cmbA2.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbA2.FormattingEnabled = true;
			this.AT_cmbA2.Items.AddRange(new object[] {
				"No alarm action",
				"High limit alarm",
				"High limit alarm with standby",
				"Low limit alarm",
				"Low limit alarm with standby",
				"High/Low limits",
				"High/Low limits with standby",
				"High/Low limit range",
				"High/Low limits with standby independent",
				"Process high alarm",
				"Process high alarm with standby",
				"Process low alarm",
				"Process low alarm with standby",
				"Pattern end output",
				"Loop break alarm output",
				"Output during AT"
			});
			this.AT_cmbA2.Location = new System.Drawing.Point(329, 19);
			this.AT_cmbA2.Name = "AT_cmbA2";
			this.AT_cmbA2.Size = new System.Drawing.Size(454, 24);
			this.AT_cmbA2.TabIndex = 3;
			//
			//AT_DelayA2
			//
			this.AT_DelayA2.BackColor = System.Drawing.Color.White;
			this.AT_DelayA2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_DelayA2.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_DelayA2.ImageKey = "(none)";
			this.AT_DelayA2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_DelayA2.Location = new System.Drawing.Point(329, 100);
			this.AT_DelayA2.Name = "AT_DelayA2";
			this.AT_DelayA2.Size = new System.Drawing.Size(454, 21);
			this.AT_DelayA2.TabIndex = 16;
			this.AT_DelayA2.Text = "-1999.9";
			this.AT_DelayA2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_HYSA2
			//
			this.AT_HYSA2.BackColor = System.Drawing.Color.White;
			this.AT_HYSA2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_HYSA2.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_HYSA2.ImageKey = "(none)";
			this.AT_HYSA2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_HYSA2.Location = new System.Drawing.Point(329, 73);
			this.AT_HYSA2.Name = "AT_HYSA2";
			this.AT_HYSA2.Size = new System.Drawing.Size(454, 21);
			this.AT_HYSA2.TabIndex = 16;
			this.AT_HYSA2.Text = "-1999.9";
			this.AT_HYSA2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_cmbReiziA2Name
			//
			this.AT_cmbReiziA2Name.AutoSize = true;
			this.AT_cmbReiziA2Name.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbReiziA2Name.ImageKey = "(none)";
			this.AT_cmbReiziA2Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_cmbReiziA2Name.Location = new System.Drawing.Point(18, 129);
			this.AT_cmbReiziA2Name.Name = "AT_cmbReiziA2Name";
			this.AT_cmbReiziA2Name.Size = new System.Drawing.Size(162, 16);
			this.AT_cmbReiziA2Name.TabIndex = 0;
			this.AT_cmbReiziA2Name.Text = "A2 energized/de-energized";
			//
			//AT_cmbReiziA2
			//
			this.AT_cmbReiziA2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AT_cmbReiziA2.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbReiziA2.FormattingEnabled = true;
			this.AT_cmbReiziA2.Items.AddRange(new object[] {
				"Energized",
				"De-energized"
			});
			this.AT_cmbReiziA2.Location = new System.Drawing.Point(329, 126);
			this.AT_cmbReiziA2.Name = "AT_cmbReiziA2";
			this.AT_cmbReiziA2.Size = new System.Drawing.Size(454, 24);
			this.AT_cmbReiziA2.TabIndex = 3;
			//
			//grbEVT1
			//
			this.grbEVT1.BackColor = System.Drawing.Color.FromArgb(186, 215, 166);
			this.grbEVT1.Controls.Add(this.AT_0SetA1);
			this.grbEVT1.Controls.Add(this.AT_0SetA1Name);
			this.grbEVT1.Controls.Add(this.AT_HYSA1);
			this.grbEVT1.Controls.Add(this.AT_cmbA1Name);
			this.grbEVT1.Controls.Add(this.AT_HYSA1Name);
			this.grbEVT1.Controls.Add(this.AT_DelayA1Name);
			this.grbEVT1.Controls.Add(this.AT_cmbA1);
			this.grbEVT1.Controls.Add(this.AT_DelayA1);
			this.grbEVT1.Controls.Add(this.AT_cmbReiziA1Name);
			this.grbEVT1.Controls.Add(this.AT_cmbReiziA1);
			this.grbEVT1.Location = new System.Drawing.Point(7, 12);
			this.grbEVT1.Name = "grbEVT1";
			this.grbEVT1.Size = new System.Drawing.Size(793, 156);
			this.grbEVT1.TabIndex = 17;
			this.grbEVT1.TabStop = false;
			this.grbEVT1.Text = "EVT1";
			//
			//AT_0SetA1
			//
			this.AT_0SetA1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AT_0SetA1.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_0SetA1.FormattingEnabled = true;
			this.AT_0SetA1.Items.AddRange(new object[] {
				"No alarm action",
				"High limit alarm",
				"High limit alarm with standby",
				"Low limit alarm",
				"Low limit alarm with standby",
				"High/Low limits",
				"High/Low limits with standby",
				"High/Low limit range",
				"High/Low limits with standby independent",
				"Process high alarm",
				"Process high alarm with standby",
				"Process low alarm",
				"Process low alarm with standby",
				"Pattern end output",
				"Loop break alarm output",
				"Output during AT"
			});
			this.AT_0SetA1.Location = new System.Drawing.Point(329, 49);
			this.AT_0SetA1.Name = "AT_0SetA1";
			this.AT_0SetA1.Size = new System.Drawing.Size(454, 24);
			this.AT_0SetA1.TabIndex = 22;
			//
			//AT_0SetA1Name
			//
			this.AT_0SetA1Name.AutoSize = true;
			this.AT_0SetA1Name.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_0SetA1Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_0SetA1Name.Location = new System.Drawing.Point(18, 54);
			this.AT_0SetA1Name.Name = "AT_0SetA1Name";
			this.AT_0SetA1Name.Size = new System.Drawing.Size(166, 16);
			this.AT_0SetA1Name.TabIndex = 21;
			this.AT_0SetA1Name.Text = "A1 value 0 Enabled/Disable";
			//
			//AT_HYSA1
			//
			this.AT_HYSA1.BackColor = System.Drawing.Color.White;
			this.AT_HYSA1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_HYSA1.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_HYSA1.ImageKey = "(none)";
			this.AT_HYSA1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_HYSA1.Location = new System.Drawing.Point(329, 77);
			this.AT_HYSA1.Name = "AT_HYSA1";
			this.AT_HYSA1.Size = new System.Drawing.Size(454, 21);
			this.AT_HYSA1.TabIndex = 16;
			this.AT_HYSA1.Text = "-1999.9";
			this.AT_HYSA1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_cmbA1Name
			//
			this.AT_cmbA1Name.AutoSize = true;
			this.AT_cmbA1Name.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbA1Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_cmbA1Name.Location = new System.Drawing.Point(18, 27);
			this.AT_cmbA1Name.Name = "AT_cmbA1Name";
			this.AT_cmbA1Name.Size = new System.Drawing.Size(175, 16);
			this.AT_cmbA1Name.TabIndex = 0;
			this.AT_cmbA1Name.Text = "Event output EVT1 allocation";
			//
			//AT_HYSA1Name
			//
			this.AT_HYSA1Name.AutoSize = true;
			this.AT_HYSA1Name.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_HYSA1Name.ImageKey = "(none)";
			this.AT_HYSA1Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_HYSA1Name.Location = new System.Drawing.Point(18, 80);
			this.AT_HYSA1Name.Name = "AT_HYSA1Name";
			this.AT_HYSA1Name.Size = new System.Drawing.Size(88, 16);
			this.AT_HYSA1Name.TabIndex = 0;
			this.AT_HYSA1Name.Text = "A1 hysteresis";
			//
			//AT_DelayA1Name
			//
			this.AT_DelayA1Name.AutoSize = true;
			this.AT_DelayA1Name.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_DelayA1Name.ImageKey = "(none)";
			this.AT_DelayA1Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_DelayA1Name.Location = new System.Drawing.Point(18, 105);
			this.AT_DelayA1Name.Name = "AT_DelayA1Name";
			this.AT_DelayA1Name.Size = new System.Drawing.Size(102, 16);
			this.AT_DelayA1Name.TabIndex = 0;
			this.AT_DelayA1Name.Text = "A1 delayed time";
			//
			//AT_cmbA1
			//
			this.AT_cmbA1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AT_cmbA1.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbA1.FormattingEnabled = true;
			this.AT_cmbA1.Items.AddRange(new object[] {
				"No alarm action",
				"High limit alarm",
				"High limit alarm with standby",
				"Low limit alarm",
				"Low limit alarm with standby",
				"High/Low limits",
				"High/Low limits with standby",
				"High/Low limit range",
				"High/Low limits with standby independent",
				"Process high alarm",
				"Process high alarm with standby",
				"Process low alarm",
				"Process low alarm with standby",
				"Pattern end output",
				"Loop break alarm output",
				"Output during AT"
			});
			this.AT_cmbA1.Location = new System.Drawing.Point(329, 22);
			this.AT_cmbA1.Name = "AT_cmbA1";
			this.AT_cmbA1.Size = new System.Drawing.Size(454, 24);
			this.AT_cmbA1.TabIndex = 1;
			//
			//AT_DelayA1
			//
			this.AT_DelayA1.BackColor = System.Drawing.Color.White;
			this.AT_DelayA1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_DelayA1.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_DelayA1.ImageKey = "(none)";
			this.AT_DelayA1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_DelayA1.Location = new System.Drawing.Point(329, 102);
			this.AT_DelayA1.Name = "AT_DelayA1";
			this.AT_DelayA1.Size = new System.Drawing.Size(454, 21);
			this.AT_DelayA1.TabIndex = 16;
			this.AT_DelayA1.Text = "-1999.9";
			this.AT_DelayA1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_cmbReiziA1Name
			//
			this.AT_cmbReiziA1Name.AutoSize = true;
			this.AT_cmbReiziA1Name.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbReiziA1Name.ImageKey = "(none)";
			this.AT_cmbReiziA1Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_cmbReiziA1Name.Location = new System.Drawing.Point(18, 129);
			this.AT_cmbReiziA1Name.Name = "AT_cmbReiziA1Name";
			this.AT_cmbReiziA1Name.Size = new System.Drawing.Size(162, 16);
			this.AT_cmbReiziA1Name.TabIndex = 0;
			this.AT_cmbReiziA1Name.Text = "A1 energized/de-energized";
			//
			//AT_cmbReiziA1
			//
			this.AT_cmbReiziA1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AT_cmbReiziA1.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbReiziA1.FormattingEnabled = true;
			this.AT_cmbReiziA1.Items.AddRange(new object[] {
				"Energized",
				"De-energized"
			});
			this.AT_cmbReiziA1.Location = new System.Drawing.Point(329, 127);
			this.AT_cmbReiziA1.Name = "AT_cmbReiziA1";
			this.AT_cmbReiziA1.Size = new System.Drawing.Size(454, 24);
			this.AT_cmbReiziA1.TabIndex = 3;
			//
			//grbTransSet
			//
			this.grbTransSet.BackColor = System.Drawing.Color.White;
			this.grbTransSet.Controls.Add(this.grbTrans);
			this.grbTransSet.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Bold);
			this.grbTransSet.Location = new System.Drawing.Point(183, 9);
			this.grbTransSet.Name = "grbTransSet";
			this.grbTransSet.Size = new System.Drawing.Size(805, 640);
			this.grbTransSet.TabIndex = 17;
			this.grbTransSet.TabStop = false;
			//
			//grbTrans
			//
			this.grbTrans.BackColor = System.Drawing.Color.FromArgb(186, 215, 166);
			this.grbTrans.Controls.Add(this.AT_cmbTransfer);
			this.grbTrans.Controls.Add(this.AT_TransL);
			this.grbTrans.Controls.Add(this.AT_TransH);
			this.grbTrans.Controls.Add(this.AT_TransLName);
			this.grbTrans.Controls.Add(this.AT_TransHName);
			this.grbTrans.Controls.Add(this.AT_cmbTransferName);
			this.grbTrans.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Bold);
			this.grbTrans.Location = new System.Drawing.Point(7, 12);
			this.grbTrans.Name = "grbTrans";
			this.grbTrans.Size = new System.Drawing.Size(793, 125);
			this.grbTrans.TabIndex = 22;
			this.grbTrans.TabStop = false;
			this.grbTrans.Text = "Transmission output parameter";
			//
			//AT_cmbTransfer
			//
			this.AT_cmbTransfer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AT_cmbTransfer.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbTransfer.FormattingEnabled = true;
			this.AT_cmbTransfer.Items.AddRange(new object[] {
				"PV (process variable) transmission",
				"SV (desired value) transmission ",
				"MV (manipulated variable) transmission"
			});
			this.AT_cmbTransfer.Location = new System.Drawing.Point(329, 22);
			this.AT_cmbTransfer.Name = "AT_cmbTransfer";
			this.AT_cmbTransfer.Size = new System.Drawing.Size(454, 24);
			this.AT_cmbTransfer.TabIndex = 18;
			//
			//AT_TransL
			//
			this.AT_TransL.BackColor = System.Drawing.Color.White;
			this.AT_TransL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_TransL.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_TransL.ImageKey = "(none)";
			this.AT_TransL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_TransL.Location = new System.Drawing.Point(327, 81);
			this.AT_TransL.Name = "AT_TransL";
			this.AT_TransL.Size = new System.Drawing.Size(454, 21);
			this.AT_TransL.TabIndex = 17;
			this.AT_TransL.Text = "-1999.9";
			this.AT_TransL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_TransH
			//
			this.AT_TransH.BackColor = System.Drawing.Color.White;
			this.AT_TransH.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_TransH.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_TransH.ImageKey = "(none)";
			this.AT_TransH.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_TransH.Location = new System.Drawing.Point(327, 52);
			this.AT_TransH.Name = "AT_TransH";
			this.AT_TransH.Size = new System.Drawing.Size(454, 21);
			this.AT_TransH.TabIndex = 17;
			this.AT_TransH.Text = "-1999.9";
			this.AT_TransH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_TransLName
			//
			this.AT_TransLName.AutoSize = true;
			this.AT_TransLName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_TransLName.ImageKey = "(none)";
			this.AT_TransLName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_TransLName.Location = new System.Drawing.Point(18, 82);
			this.AT_TransLName.Name = "AT_TransLName";
			this.AT_TransLName.Size = new System.Drawing.Size(176, 16);
			this.AT_TransLName.TabIndex = 0;
			this.AT_TransLName.Text = "Transmission output low limit";
			//
			//AT_TransHName
			//
			this.AT_TransHName.AutoSize = true;
			this.AT_TransHName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_TransHName.ImageKey = "(none)";
			this.AT_TransHName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_TransHName.Location = new System.Drawing.Point(18, 53);
			this.AT_TransHName.Name = "AT_TransHName";
			this.AT_TransHName.Size = new System.Drawing.Size(181, 16);
			this.AT_TransHName.TabIndex = 0;
			this.AT_TransHName.Text = "Transmission output high limit";
			//
			//AT_cmbTransferName
			//
			this.AT_cmbTransferName.AutoSize = true;
			this.AT_cmbTransferName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbTransferName.ImageKey = "(none)";
			this.AT_cmbTransferName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_cmbTransferName.Location = new System.Drawing.Point(18, 27);
			this.AT_cmbTransferName.Name = "AT_cmbTransferName";
			this.AT_cmbTransferName.Size = new System.Drawing.Size(181, 16);
			this.AT_cmbTransferName.TabIndex = 0;
			this.AT_cmbTransferName.Text = "Transmission output selection";
			//
			//grbOutSet
			//
			this.grbOutSet.BackColor = System.Drawing.Color.White;
			this.grbOutSet.Controls.Add(this.grbOUT);
			this.grbOutSet.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Bold);
			this.grbOutSet.Location = new System.Drawing.Point(183, 9);
			this.grbOutSet.Name = "grbOutSet";
			this.grbOutSet.Size = new System.Drawing.Size(805, 640);
			this.grbOutSet.TabIndex = 15;
			this.grbOutSet.TabStop = false;
			//
			//grbOUT
			//
			this.grbOUT.BackColor = System.Drawing.Color.FromArgb(186, 215, 166);
			this.grbOUT.Controls.Add(this.AT_Out1RateOfChange);
			this.grbOUT.Controls.Add(this.AT_Out1RateOfChangeName);
			this.grbOUT.Controls.Add(this.AT_Out2Low);
			this.grbOUT.Controls.Add(this.AT_Out2LowName);
			this.grbOUT.Controls.Add(this.AT_Out2High);
			this.grbOUT.Controls.Add(this.AT_Out2HighName);
			this.grbOUT.Controls.Add(this.AT_Out1Low);
			this.grbOUT.Controls.Add(this.AT_Out1LowName);
			this.grbOUT.Controls.Add(this.AT_Out1High);
			this.grbOUT.Controls.Add(this.AT_Out1HighName);
			this.grbOUT.Controls.Add(this.AT_cmbDirect);
			this.grbOUT.Controls.Add(this.AT_cmbDirectName);
			this.grbOUT.Controls.Add(this.AT_Overlap);
			this.grbOUT.Controls.Add(this.AT_O2HYS);
			this.grbOUT.Controls.Add(this.AT_O2CYS);
			this.grbOUT.Controls.Add(this.AT_O1HYS);
			this.grbOUT.Controls.Add(this.AT_O1CYS);
			this.grbOUT.Controls.Add(this.AT_cmbO2Select);
			this.grbOUT.Controls.Add(this.AT_cmbO2SelectName);
			this.grbOUT.Controls.Add(this.AT_OverlapName);
			this.grbOUT.Controls.Add(this.AT_O2HYSName);
			this.grbOUT.Controls.Add(this.AT_O2CYSName);
			this.grbOUT.Controls.Add(this.AT_O1HYSName);
			this.grbOUT.Controls.Add(this.AT_O1CYSName);
			this.grbOUT.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Bold);
			this.grbOUT.Location = new System.Drawing.Point(7, 12);
			this.grbOUT.Name = "grbOUT";
			this.grbOUT.Size = new System.Drawing.Size(793, 416);
			this.grbOUT.TabIndex = 20;
			this.grbOUT.TabStop = false;
			this.grbOUT.Text = "OUT1/2 parameter setting";
			//
			//AT_Out1RateOfChange
			//
			this.AT_Out1RateOfChange.BackColor = System.Drawing.Color.White;
			this.AT_Out1RateOfChange.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_Out1RateOfChange.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_Out1RateOfChange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_Out1RateOfChange.Location = new System.Drawing.Point(329, 142);
			this.AT_Out1RateOfChange.Name = "AT_Out1RateOfChange";
			this.AT_Out1RateOfChange.Size = new System.Drawing.Size(454, 21);
			this.AT_Out1RateOfChange.TabIndex = 29;
			this.AT_Out1RateOfChange.Text = "-1999.9";
			this.AT_Out1RateOfChange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_Out1RateOfChangeName
			//
			this.AT_Out1RateOfChangeName.AutoSize = true;
			this.AT_Out1RateOfChangeName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_Out1RateOfChangeName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_Out1RateOfChangeName.Location = new System.Drawing.Point(18, 147);
			this.AT_Out1RateOfChangeName.Name = "AT_Out1RateOfChangeName";
			this.AT_Out1RateOfChangeName.Size = new System.Drawing.Size(132, 16);
			this.AT_Out1RateOfChangeName.TabIndex = 28;
			this.AT_Out1RateOfChangeName.Text = "OUT1 Rate-of-change";
			//
			//AT_Out2Low
			//
			this.AT_Out2Low.BackColor = System.Drawing.Color.White;
			this.AT_Out2Low.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_Out2Low.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_Out2Low.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_Out2Low.Location = new System.Drawing.Point(328, 304);
			this.AT_Out2Low.Name = "AT_Out2Low";
			this.AT_Out2Low.Size = new System.Drawing.Size(454, 21);
			this.AT_Out2Low.TabIndex = 27;
			this.AT_Out2Low.Text = "-1999.9";
			this.AT_Out2Low.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_Out2LowName
			//
			this.AT_Out2LowName.AutoSize = true;
			this.AT_Out2LowName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_Out2LowName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_Out2LowName.Location = new System.Drawing.Point(18, 309);
			this.AT_Out2LowName.Name = "AT_Out2LowName";
			this.AT_Out2LowName.Size = new System.Drawing.Size(100, 16);
			this.AT_Out2LowName.TabIndex = 26;
			this.AT_Out2LowName.Text = "OUT2 Low Limit";
			//
			//AT_Out2High
			//
			this.AT_Out2High.BackColor = System.Drawing.Color.White;
			this.AT_Out2High.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_Out2High.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_Out2High.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_Out2High.Location = new System.Drawing.Point(328, 272);
			this.AT_Out2High.Name = "AT_Out2High";
			this.AT_Out2High.Size = new System.Drawing.Size(454, 21);
			this.AT_Out2High.TabIndex = 25;
			this.AT_Out2High.Text = "-1999.9";
			this.AT_Out2High.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_Out2HighName
			//
			this.AT_Out2HighName.AutoSize = true;
			this.AT_Out2HighName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_Out2HighName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_Out2HighName.Location = new System.Drawing.Point(18, 277);
			this.AT_Out2HighName.Name = "AT_Out2HighName";
			this.AT_Out2HighName.Size = new System.Drawing.Size(103, 16);
			this.AT_Out2HighName.TabIndex = 24;
			this.AT_Out2HighName.Text = "OUT2 High Limit";
			//
			//AT_Out1Low
			//
			this.AT_Out1Low.BackColor = System.Drawing.Color.White;
			this.AT_Out1Low.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_Out1Low.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_Out1Low.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_Out1Low.Location = new System.Drawing.Point(330, 111);
			this.AT_Out1Low.Name = "AT_Out1Low";
			this.AT_Out1Low.Size = new System.Drawing.Size(454, 21);
			this.AT_Out1Low.TabIndex = 23;
			this.AT_Out1Low.Text = "-1999.9";
			this.AT_Out1Low.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_Out1LowName
			//
			this.AT_Out1LowName.AutoSize = true;
			this.AT_Out1LowName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_Out1LowName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_Out1LowName.Location = new System.Drawing.Point(19, 116);
			this.AT_Out1LowName.Name = "AT_Out1LowName";
			this.AT_Out1LowName.Size = new System.Drawing.Size(100, 16);
			this.AT_Out1LowName.TabIndex = 22;
			this.AT_Out1LowName.Text = "OUT1 Low Limit";
			//
			//AT_Out1High
			//
			this.AT_Out1High.BackColor = System.Drawing.Color.White;
			this.AT_Out1High.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_Out1High.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_Out1High.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_Out1High.Location = new System.Drawing.Point(330, 81);
			this.AT_Out1High.Name = "AT_Out1High";
			this.AT_Out1High.Size = new System.Drawing.Size(454, 21);
			this.AT_Out1High.TabIndex = 21;
			this.AT_Out1High.Text = "-1999.9";
			this.AT_Out1High.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_Out1HighName
			//
			this.AT_Out1HighName.AutoSize = true;
			this.AT_Out1HighName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_Out1HighName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_Out1HighName.Location = new System.Drawing.Point(18, 86);
			this.AT_Out1HighName.Name = "AT_Out1HighName";
			this.AT_Out1HighName.Size = new System.Drawing.Size(103, 16);
			this.AT_Out1HighName.TabIndex = 20;
			this.AT_Out1HighName.Text = "OUT1 High Limit";
			//
			//AT_cmbDirect
			//
			this.AT_cmbDirect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AT_cmbDirect.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbDirect.FormattingEnabled = true;
			this.AT_cmbDirect.Items.AddRange(new object[] {
				"Reserve action",
				"Direct action"
			});
			this.AT_cmbDirect.Location = new System.Drawing.Point(327, 368);
			this.AT_cmbDirect.Name = "AT_cmbDirect";
			this.AT_cmbDirect.Size = new System.Drawing.Size(454, 24);
			this.AT_cmbDirect.TabIndex = 19;
			//
			//AT_cmbDirectName
			//
			this.AT_cmbDirectName.AutoSize = true;
			this.AT_cmbDirectName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbDirectName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_cmbDirectName.Location = new System.Drawing.Point(18, 374);
			this.AT_cmbDirectName.Name = "AT_cmbDirectName";
			this.AT_cmbDirectName.Size = new System.Drawing.Size(131, 16);
			this.AT_cmbDirectName.TabIndex = 18;
			this.AT_cmbDirectName.Text = "Direct/Reserve action";
			//
			//AT_Overlap
			//
			this.AT_Overlap.BackColor = System.Drawing.Color.White;
			this.AT_Overlap.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_Overlap.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_Overlap.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_Overlap.Location = new System.Drawing.Point(327, 338);
			this.AT_Overlap.Name = "AT_Overlap";
			this.AT_Overlap.Size = new System.Drawing.Size(454, 21);
			this.AT_Overlap.TabIndex = 17;
			this.AT_Overlap.Text = "-1999.9";
			this.AT_Overlap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_O2HYS
			//
			this.AT_O2HYS.BackColor = System.Drawing.Color.White;
			this.AT_O2HYS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_O2HYS.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_O2HYS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_O2HYS.Location = new System.Drawing.Point(329, 239);
			this.AT_O2HYS.Name = "AT_O2HYS";
			this.AT_O2HYS.Size = new System.Drawing.Size(454, 21);
			this.AT_O2HYS.TabIndex = 17;
			this.AT_O2HYS.Text = "-1999.9";
			this.AT_O2HYS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_O2CYS
			//
			this.AT_O2CYS.BackColor = System.Drawing.Color.White;
			this.AT_O2CYS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_O2CYS.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_O2CYS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_O2CYS.Location = new System.Drawing.Point(329, 206);
			this.AT_O2CYS.Name = "AT_O2CYS";
			this.AT_O2CYS.Size = new System.Drawing.Size(454, 21);
			this.AT_O2CYS.TabIndex = 17;
			this.AT_O2CYS.Text = "-1999.9";
			this.AT_O2CYS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_O1HYS
			//
			this.AT_O1HYS.BackColor = System.Drawing.Color.White;
			this.AT_O1HYS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_O1HYS.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_O1HYS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_O1HYS.Location = new System.Drawing.Point(329, 51);
			this.AT_O1HYS.Name = "AT_O1HYS";
			this.AT_O1HYS.Size = new System.Drawing.Size(454, 21);
			this.AT_O1HYS.TabIndex = 17;
			this.AT_O1HYS.Text = "-1999.9";
			this.AT_O1HYS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_O1CYS
			//
			this.AT_O1CYS.BackColor = System.Drawing.Color.White;
			this.AT_O1CYS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_O1CYS.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_O1CYS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_O1CYS.Location = new System.Drawing.Point(329, 22);
			this.AT_O1CYS.Name = "AT_O1CYS";
			this.AT_O1CYS.Size = new System.Drawing.Size(454, 21);
			this.AT_O1CYS.TabIndex = 17;
			this.AT_O1CYS.Text = "-1999.9";
			this.AT_O1CYS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_cmbO2Select
			//
			this.AT_cmbO2Select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AT_cmbO2Select.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbO2Select.FormattingEnabled = true;
			this.AT_cmbO2Select.Items.AddRange(new object[] {
				"Air cooling",
				"Oil cooling",
				"Water cooling"
			});
			this.AT_cmbO2Select.Location = new System.Drawing.Point(328, 172);
			this.AT_cmbO2Select.Name = "AT_cmbO2Select";
			this.AT_cmbO2Select.Size = new System.Drawing.Size(454, 24);
			this.AT_cmbO2Select.TabIndex = 1;
			//
			//AT_cmbO2SelectName
			//
			this.AT_cmbO2SelectName.AutoSize = true;
			this.AT_cmbO2SelectName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbO2SelectName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_cmbO2SelectName.Location = new System.Drawing.Point(18, 179);
			this.AT_cmbO2SelectName.Name = "AT_cmbO2SelectName";
			this.AT_cmbO2SelectName.Size = new System.Drawing.Size(143, 16);
			this.AT_cmbO2SelectName.TabIndex = 0;
			this.AT_cmbO2SelectName.Text = "OUT2 Select the action";
			//
			//AT_OverlapName
			//
			this.AT_OverlapName.AutoSize = true;
			this.AT_OverlapName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_OverlapName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_OverlapName.Location = new System.Drawing.Point(18, 343);
			this.AT_OverlapName.Name = "AT_OverlapName";
			this.AT_OverlapName.Size = new System.Drawing.Size(149, 16);
			this.AT_OverlapName.TabIndex = 0;
			this.AT_OverlapName.Text = "Overlap band/Dead band";
			//
			//AT_O2HYSName
			//
			this.AT_O2HYSName.AutoSize = true;
			this.AT_O2HYSName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_O2HYSName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_O2HYSName.Location = new System.Drawing.Point(18, 245);
			this.AT_O2HYSName.Name = "AT_O2HYSName";
			this.AT_O2HYSName.Size = new System.Drawing.Size(158, 16);
			this.AT_O2HYSName.TabIndex = 0;
			this.AT_O2HYSName.Text = "OUT2 ON/OFF hysteresis";
			//
			//AT_O2CYSName
			//
			this.AT_O2CYSName.AutoSize = true;
			this.AT_O2CYSName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_O2CYSName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_O2CYSName.Location = new System.Drawing.Point(18, 211);
			this.AT_O2CYSName.Name = "AT_O2CYSName";
			this.AT_O2CYSName.Size = new System.Drawing.Size(149, 16);
			this.AT_O2CYSName.TabIndex = 0;
			this.AT_O2CYSName.Text = "OUT2 Proportional cycle";
			//
			//AT_O1HYSName
			//
			this.AT_O1HYSName.AutoSize = true;
			this.AT_O1HYSName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_O1HYSName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_O1HYSName.Location = new System.Drawing.Point(18, 56);
			this.AT_O1HYSName.Name = "AT_O1HYSName";
			this.AT_O1HYSName.Size = new System.Drawing.Size(158, 16);
			this.AT_O1HYSName.TabIndex = 0;
			this.AT_O1HYSName.Text = "OUT1 ON/OFF hysteresis";
			//
			//AT_O1CYSName
			//
			this.AT_O1CYSName.AutoSize = true;
			this.AT_O1CYSName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_O1CYSName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_O1CYSName.Location = new System.Drawing.Point(18, 27);
			this.AT_O1CYSName.Name = "AT_O1CYSName";
			this.AT_O1CYSName.Size = new System.Drawing.Size(149, 16);
			this.AT_O1CYSName.TabIndex = 0;
			this.AT_O1CYSName.Text = "OUT1 Proportional cycle";
			//
			//grbInputSet
			//
			this.grbInputSet.BackColor = System.Drawing.Color.White;
			this.grbInputSet.Controls.Add(this.grbInput);
			this.grbInputSet.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Bold);
			this.grbInputSet.Location = new System.Drawing.Point(183, 9);
			this.grbInputSet.Name = "grbInputSet";
			this.grbInputSet.Size = new System.Drawing.Size(805, 640);
			this.grbInputSet.TabIndex = 14;
			this.grbInputSet.TabStop = false;
			//
			//grbInput
			//
			this.grbInput.BackColor = System.Drawing.Color.FromArgb(186, 215, 166);
			this.grbInput.Controls.Add(this.AT_So);
			this.grbInput.Controls.Add(this.AT_SoName);
			this.grbInput.Controls.Add(this.AT_PVf);
			this.grbInput.Controls.Add(this.AT_SoCoef);
			this.grbInput.Controls.Add(this.AT_SCLL);
			this.grbInput.Controls.Add(this.AT_SCLH);
			this.grbInput.Controls.Add(this.AT_cmbInput);
			this.grbInput.Controls.Add(this.AT_DP);
			this.grbInput.Controls.Add(this.AT_SoCoefName);
			this.grbInput.Controls.Add(this.AT_PVfName);
			this.grbInput.Controls.Add(this.AT_DPName);
			this.grbInput.Controls.Add(this.AT_SCLLName);
			this.grbInput.Controls.Add(this.AT_cmbInputName);
			this.grbInput.Controls.Add(this.AT_SCLHName);
			this.grbInput.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Bold);
			this.grbInput.Location = new System.Drawing.Point(7, 12);
			this.grbInput.Name = "grbInput";
			this.grbInput.Size = new System.Drawing.Size(793, 228);
			this.grbInput.TabIndex = 19;
			this.grbInput.TabStop = false;
			this.grbInput.Text = "Input parameter setting";
			//
			//AT_So
			//
			this.AT_So.BackColor = System.Drawing.Color.White;
			this.AT_So.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_So.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_So.ImageKey = "(none)";
			this.AT_So.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_So.Location = new System.Drawing.Point(329, 164);
			this.AT_So.Name = "AT_So";
			this.AT_So.Size = new System.Drawing.Size(454, 21);
			this.AT_So.TabIndex = 19;
			this.AT_So.Text = "-1999.9";
			this.AT_So.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_SoName
			//
			this.AT_SoName.AutoSize = true;
			this.AT_SoName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_SoName.ImageKey = "(none)";
			this.AT_SoName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_SoName.Location = new System.Drawing.Point(18, 167);
			this.AT_SoName.Name = "AT_SoName";
			this.AT_SoName.Size = new System.Drawing.Size(153, 16);
			this.AT_SoName.TabIndex = 18;
			this.AT_SoName.Text = "Sensor correction setting";
			//
			//AT_PVf
			//
			this.AT_PVf.BackColor = System.Drawing.Color.White;
			this.AT_PVf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_PVf.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_PVf.ImageKey = "(none)";
			this.AT_PVf.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_PVf.Location = new System.Drawing.Point(330, 194);
			this.AT_PVf.Name = "AT_PVf";
			this.AT_PVf.Size = new System.Drawing.Size(454, 21);
			this.AT_PVf.TabIndex = 17;
			this.AT_PVf.Text = "-1999.9";
			this.AT_PVf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_SoCoef
			//
			this.AT_SoCoef.BackColor = System.Drawing.Color.White;
			this.AT_SoCoef.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_SoCoef.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_SoCoef.ImageKey = "(none)";
			this.AT_SoCoef.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_SoCoef.Location = new System.Drawing.Point(330, 135);
			this.AT_SoCoef.Name = "AT_SoCoef";
			this.AT_SoCoef.Size = new System.Drawing.Size(454, 21);
			this.AT_SoCoef.TabIndex = 17;
			this.AT_SoCoef.Text = "-1999.9";
			this.AT_SoCoef.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_SCLL
			//
			this.AT_SCLL.BackColor = System.Drawing.Color.White;
			this.AT_SCLL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_SCLL.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_SCLL.ImageKey = "(none)";
			this.AT_SCLL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_SCLL.Location = new System.Drawing.Point(330, 78);
			this.AT_SCLL.Name = "AT_SCLL";
			this.AT_SCLL.Size = new System.Drawing.Size(454, 21);
			this.AT_SCLL.TabIndex = 17;
			this.AT_SCLL.Text = "-1999.9";
			this.AT_SCLL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_SCLH
			//
			this.AT_SCLH.BackColor = System.Drawing.Color.White;
			this.AT_SCLH.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AT_SCLH.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_SCLH.ImageKey = "(none)";
			this.AT_SCLH.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_SCLH.Location = new System.Drawing.Point(330, 51);
			this.AT_SCLH.Name = "AT_SCLH";
			this.AT_SCLH.Size = new System.Drawing.Size(454, 21);
			this.AT_SCLH.TabIndex = 17;
			this.AT_SCLH.Text = "-1999.9";
			this.AT_SCLH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AT_cmbInput
			//
			this.AT_cmbInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AT_cmbInput.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbInput.FormattingEnabled = true;
			this.AT_cmbInput.Items.AddRange(new object[] {
				"K                -200 to 1370  deg.C",
				"K              -200.0 to 400.0 deg.C",
				"J                -200 to 1000  deg.C",
				"R                   0 to 1760  deg.C",
				"S                   0 to 1760  deg.C",
				"B                   0 to 1820  deg.C",
				"E                -200 to  800  deg.C",
				"T              -200.0 to 400.0 deg.C",
				"N                -200 to 1300  deg.C",
				"PL-II               0 to 1390  deg.C",
				"C(W/Re5-26)         0 to 2315  deg.C",
				"Pt100          -200.0 to 850.0 deg.C",
				"JPt100        - 200.0 to 500.0 deg.C",
				"Pt100            -200 to 850   deg.C",
				"JPt100           -200 to 500   deg.C",
				"Pt100          -100.0 to 100.0 deg.C",
				"Pt100          -100.0 to 500.0 deg.C",
				"K                -328 to 2498  deg.F",
				"K              -328.0 to 752.0 deg.F",
				"J                -328 to 1832  deg.F",
				"R                  32 to 3200  deg.F",
				"S                  32 to 3200  deg.F",
				"B                  32 to 3308  deg.F",
				"E                -328 to 1472  deg.F",
				"T              -328.0 to 752.0 deg.F",
				"N                -328 to 2372  deg.F",
				"PL-II              32 to 2534  deg.F",
				"C(W/Re5-26)        32 to 4199  deg.F",
				"Pt100          -328.0 to 1562.0 deg.F",
				"JPt100         -328.0 to 932.0 deg.F",
				"Pt100            -328 to 1562  deg.F",
				"JPt100           -328 to 932   deg.F",
				"Pt100          -148.0 to 212.0 deg.F",
				"Pt100          -148.0 to 932.0 deg.F",
				"4 to 20mA         -2000 to 10000",
				"0 to 20mA         -2000 to 10000",
				"0 to 10mV         -2000 to 10000",
				"-10 to 10mV       -2000 to 10000",
				"0 to 50mV         -2000 to 10000",
				"0 to 100mV        -2000 to 10000",
				"0 to 1V           -2000 to 10000",
				"0 to 5V           -2000 to 10000",
				"1 to 5V           -2000 to 10000",
				"0 to 10V          -2000 to 10000"
			});
			this.AT_cmbInput.Location = new System.Drawing.Point(329, 22);
			this.AT_cmbInput.Name = "AT_cmbInput";
			this.AT_cmbInput.Size = new System.Drawing.Size(454, 24);
			this.AT_cmbInput.TabIndex = 1;
			//
			//AT_DP
			//
			this.AT_DP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AT_DP.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_DP.FormattingEnabled = true;
			this.AT_DP.Items.AddRange(new object[] {
				"xxxxx",
				"xxxx.x",
				"xxx.xx",
				"xx.xxx",
				"x.xxxx"
			});
			this.AT_DP.Location = new System.Drawing.Point(330, 105);
			this.AT_DP.Name = "AT_DP";
			this.AT_DP.Size = new System.Drawing.Size(454, 24);
			this.AT_DP.TabIndex = 1;
			//
			//AT_SoCoefName
			//
			this.AT_SoCoefName.AutoSize = true;
			this.AT_SoCoefName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_SoCoefName.ImageKey = "(none)";
			this.AT_SoCoefName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_SoCoefName.Location = new System.Drawing.Point(18, 138);
			this.AT_SoCoefName.Name = "AT_SoCoefName";
			this.AT_SoCoefName.Size = new System.Drawing.Size(215, 16);
			this.AT_SoCoefName.TabIndex = 0;
			this.AT_SoCoefName.Text = "Sensor correction coefficient setting";
			//
			//AT_PVfName
			//
			this.AT_PVfName.AutoSize = true;
			this.AT_PVfName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_PVfName.ImageKey = "(none)";
			this.AT_PVfName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_PVfName.Location = new System.Drawing.Point(18, 196);
			this.AT_PVfName.Name = "AT_PVfName";
			this.AT_PVfName.Size = new System.Drawing.Size(180, 16);
			this.AT_PVfName.TabIndex = 0;
			this.AT_PVfName.Text = "PV filter time constant setting";
			//
			//AT_DPName
			//
			this.AT_DPName.AutoSize = true;
			this.AT_DPName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_DPName.ImageKey = "(none)";
			this.AT_DPName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_DPName.Location = new System.Drawing.Point(18, 111);
			this.AT_DPName.Name = "AT_DPName";
			this.AT_DPName.Size = new System.Drawing.Size(178, 16);
			this.AT_DPName.TabIndex = 0;
			this.AT_DPName.Text = "Decimal point place selection";
			//
			//AT_SCLLName
			//
			this.AT_SCLLName.AutoSize = true;
			this.AT_SCLLName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_SCLLName.ImageKey = "(none)";
			this.AT_SCLLName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_SCLLName.Location = new System.Drawing.Point(18, 83);
			this.AT_SCLLName.Name = "AT_SCLLName";
			this.AT_SCLLName.Size = new System.Drawing.Size(145, 16);
			this.AT_SCLLName.TabIndex = 0;
			this.AT_SCLLName.Text = "Scaling low limit setting";
			//
			//AT_cmbInputName
			//
			this.AT_cmbInputName.AutoSize = true;
			this.AT_cmbInputName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_cmbInputName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_cmbInputName.Location = new System.Drawing.Point(18, 27);
			this.AT_cmbInputName.Name = "AT_cmbInputName";
			this.AT_cmbInputName.Size = new System.Drawing.Size(122, 16);
			this.AT_cmbInputName.TabIndex = 0;
			this.AT_cmbInputName.Text = "Input sensor setting";
			//
			//AT_SCLHName
			//
			this.AT_SCLHName.AutoSize = true;
			this.AT_SCLHName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.AT_SCLHName.ImageKey = "(none)";
			this.AT_SCLHName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AT_SCLHName.Location = new System.Drawing.Point(18, 56);
			this.AT_SCLHName.Name = "AT_SCLHName";
			this.AT_SCLHName.Size = new System.Drawing.Size(150, 16);
			this.AT_SCLHName.TabIndex = 0;
			this.AT_SCLHName.Text = "Scaling high limit setting";
			//
			//splitter2
			//
			this.splitter2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitter2.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.splitter2.Location = new System.Drawing.Point(174, 3);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(821, 662);
			this.splitter2.TabIndex = 6;
			this.splitter2.TabStop = false;
			//
			//tabPage3
			//
			this.tabPage3.Controls.Add(this.btnPIDBlockDisplay);
			this.tabPage3.Controls.Add(this.splitter3);
			this.tabPage3.Controls.Add(this.grbPIDBlockSet);
			this.tabPage3.Controls.Add(this.splitter4);
			this.tabPage3.Location = new System.Drawing.Point(4, 25);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(1000, 670);
			this.tabPage3.TabIndex = 15;
			this.tabPage3.Text = "Block";
			this.tabPage3.UseVisualStyleBackColor = true;
			//
			//btnPIDBlockDisplay
			//
			this.btnPIDBlockDisplay.Font = new System.Drawing.Font("Arial Narrow", 12.75f);
			this.btnPIDBlockDisplay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPIDBlockDisplay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnPIDBlockDisplay.Location = new System.Drawing.Point(11, 20);
			this.btnPIDBlockDisplay.Name = "btnPIDBlockDisplay";
			this.btnPIDBlockDisplay.Size = new System.Drawing.Size(155, 50);
			this.btnPIDBlockDisplay.TabIndex = 11;
			this.btnPIDBlockDisplay.Text = "PID ";
			this.btnPIDBlockDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPIDBlockDisplay.UseVisualStyleBackColor = true;
			//
			//splitter3
			//
			this.splitter3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitter3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.splitter3.Location = new System.Drawing.Point(3, 3);
			this.splitter3.Name = "splitter3";
			this.splitter3.Size = new System.Drawing.Size(165, 664);
			this.splitter3.TabIndex = 22;
			this.splitter3.TabStop = false;
			//
			//grbPIDBlockSet
			//
			this.grbPIDBlockSet.BackColor = System.Drawing.Color.White;
			this.grbPIDBlockSet.Controls.Add(this.grbPIDBlock);
			this.grbPIDBlockSet.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Bold);
			this.grbPIDBlockSet.Location = new System.Drawing.Point(183, 9);
			this.grbPIDBlockSet.Name = "grbPIDBlockSet";
			this.grbPIDBlockSet.Size = new System.Drawing.Size(805, 655);
			this.grbPIDBlockSet.TabIndex = 16;
			this.grbPIDBlockSet.TabStop = false;
			//
			//grbPIDBlock
			//
			this.grbPIDBlock.BackColor = System.Drawing.Color.FromArgb(186, 215, 166);
			this.grbPIDBlock.Controls.Add(this.gridViewPIDBlock);
			this.grbPIDBlock.Controls.Add(this.BL_PIDPbName);
			this.grbPIDBlock.Controls.Add(this.BL_PIDARWName);
			this.grbPIDBlock.Controls.Add(this.BL_PIDDName);
			this.grbPIDBlock.Controls.Add(this.BL_PIDIName);
			this.grbPIDBlock.Controls.Add(this.Label180);
			this.grbPIDBlock.Controls.Add(this.Label179);
			this.grbPIDBlock.Controls.Add(this.Label178);
			this.grbPIDBlock.Controls.Add(this.Label177);
			this.grbPIDBlock.Controls.Add(this.Label174);
			this.grbPIDBlock.Controls.Add(this.Label176);
			this.grbPIDBlock.Controls.Add(this.Label175);
			this.grbPIDBlock.Controls.Add(this.Label173);
			this.grbPIDBlock.Controls.Add(this.Label172);
			this.grbPIDBlock.Controls.Add(this.Label171);
			this.grbPIDBlock.Controls.Add(this.BL_PIDPName);
			this.grbPIDBlock.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Bold);
			this.grbPIDBlock.Location = new System.Drawing.Point(7, 11);
			this.grbPIDBlock.Name = "grbPIDBlock";
			this.grbPIDBlock.Size = new System.Drawing.Size(793, 200);
			this.grbPIDBlock.TabIndex = 19;
			this.grbPIDBlock.TabStop = false;
			this.grbPIDBlock.Text = "PID block setting";
			//
			//gridViewPIDBlock
			//
			this.gridViewPIDBlock.AllowUserToAddRows = false;
			this.gridViewPIDBlock.AllowUserToDeleteRows = false;
			this.gridViewPIDBlock.AllowUserToResizeColumns = false;
			this.gridViewPIDBlock.AllowUserToResizeRows = false;
			this.gridViewPIDBlock.BackgroundColor = System.Drawing.SystemColors.Control;
			_DataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			_DataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			_DataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Bold);
			_DataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			_DataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			_DataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			_DataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridViewPIDBlock.ColumnHeadersDefaultCellStyle = _DataGridViewCellStyle3;
			this.gridViewPIDBlock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridViewPIDBlock.ColumnHeadersVisible = false;
			_DataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			_DataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			_DataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Bold);
			_DataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			_DataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			_DataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			_DataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridViewPIDBlock.DefaultCellStyle = _DataGridViewCellStyle4;
			this.gridViewPIDBlock.EnableHeadersVisualStyles = false;
			this.gridViewPIDBlock.Location = new System.Drawing.Point(224, 55);
			this.gridViewPIDBlock.MultiSelect = false;
			this.gridViewPIDBlock.Name = "gridViewPIDBlock";
			this.gridViewPIDBlock.ReadOnly = true;
			this.gridViewPIDBlock.RowHeadersVisible = false;
			this.gridViewPIDBlock.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.gridViewPIDBlock.Size = new System.Drawing.Size(547, 124);
			this.gridViewPIDBlock.TabIndex = 20;
			//
			//BL_PIDPbName
			//
			this.BL_PIDPbName.AutoSize = true;
			this.BL_PIDPbName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.BL_PIDPbName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.BL_PIDPbName.Location = new System.Drawing.Point(16, 161);
			this.BL_PIDPbName.Name = "BL_PIDPbName";
			this.BL_PIDPbName.Size = new System.Drawing.Size(146, 16);
			this.BL_PIDPbName.TabIndex = 126;
			this.BL_PIDPbName.Text = "OUT2 Proportional band";
			//
			//BL_PIDARWName
			//
			this.BL_PIDARWName.AutoSize = true;
			this.BL_PIDARWName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.BL_PIDARWName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.BL_PIDARWName.Location = new System.Drawing.Point(16, 134);
			this.BL_PIDARWName.Name = "BL_PIDARWName";
			this.BL_PIDARWName.Size = new System.Drawing.Size(112, 16);
			this.BL_PIDARWName.TabIndex = 77;
			this.BL_PIDARWName.Text = "Anti-reset windup ";
			//
			//BL_PIDDName
			//
			this.BL_PIDDName.AutoSize = true;
			this.BL_PIDDName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.BL_PIDDName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.BL_PIDDName.Location = new System.Drawing.Point(16, 108);
			this.BL_PIDDName.Name = "BL_PIDDName";
			this.BL_PIDDName.Size = new System.Drawing.Size(95, 16);
			this.BL_PIDDName.TabIndex = 83;
			this.BL_PIDDName.Text = "Derivative time ";
			//
			//BL_PIDIName
			//
			this.BL_PIDIName.AutoSize = true;
			this.BL_PIDIName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.BL_PIDIName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.BL_PIDIName.Location = new System.Drawing.Point(16, 83);
			this.BL_PIDIName.Name = "BL_PIDIName";
			this.BL_PIDIName.Size = new System.Drawing.Size(83, 16);
			this.BL_PIDIName.TabIndex = 95;
			this.BL_PIDIName.Text = "Integral time ";
			//
			//Label180
			//
			this.Label180.AutoSize = true;
			this.Label180.Font = new System.Drawing.Font("Arial Narrow", 11.25f);
			this.Label180.ImageKey = "(なし)";
			this.Label180.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label180.Location = new System.Drawing.Point(725, 29);
			this.Label180.Name = "Label180";
			this.Label180.Size = new System.Drawing.Size(57, 20);
			this.Label180.TabIndex = 88;
			this.Label180.Text = "Block 10";
			//
			//Label179
			//
			this.Label179.AutoSize = true;
			this.Label179.Font = new System.Drawing.Font("Arial Narrow", 11.25f);
			this.Label179.ImageKey = "(なし)";
			this.Label179.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label179.Location = new System.Drawing.Point(668, 29);
			this.Label179.Name = "Label179";
			this.Label179.Size = new System.Drawing.Size(50, 20);
			this.Label179.TabIndex = 91;
			this.Label179.Text = "Block 9";
			//
			//Label178
			//
			this.Label178.AutoSize = true;
			this.Label178.Font = new System.Drawing.Font("Arial Narrow", 11.25f);
			this.Label178.ImageKey = "(なし)";
			this.Label178.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label178.Location = new System.Drawing.Point(611, 29);
			this.Label178.Name = "Label178";
			this.Label178.Size = new System.Drawing.Size(50, 20);
			this.Label178.TabIndex = 90;
			this.Label178.Text = "Block 8";
			//
			//Label177
			//
			this.Label177.AutoSize = true;
			this.Label177.Font = new System.Drawing.Font("Arial Narrow", 11.25f);
			this.Label177.ImageKey = "(なし)";
			this.Label177.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label177.Location = new System.Drawing.Point(554, 29);
			this.Label177.Name = "Label177";
			this.Label177.Size = new System.Drawing.Size(50, 20);
			this.Label177.TabIndex = 89;
			this.Label177.Text = "Block 7";
			//
			//Label174
			//
			this.Label174.AutoSize = true;
			this.Label174.Font = new System.Drawing.Font("Arial Narrow", 11.25f);
			this.Label174.ImageKey = "(なし)";
			this.Label174.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label174.Location = new System.Drawing.Point(383, 29);
			this.Label174.Name = "Label174";
			this.Label174.Size = new System.Drawing.Size(50, 20);
			this.Label174.TabIndex = 93;
			this.Label174.Text = "Block 4";
			//
			//Label176
			//
			this.Label176.AutoSize = true;
			this.Label176.Font = new System.Drawing.Font("Arial Narrow", 11.25f);
			this.Label176.ImageKey = "(なし)";
			this.Label176.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label176.Location = new System.Drawing.Point(497, 29);
			this.Label176.Name = "Label176";
			this.Label176.Size = new System.Drawing.Size(50, 20);
			this.Label176.TabIndex = 92;
			this.Label176.Text = "Block 6";
			//
			//Label175
			//
			this.Label175.AutoSize = true;
			this.Label175.Font = new System.Drawing.Font("Arial Narrow", 11.25f);
			this.Label175.ImageKey = "(なし)";
			this.Label175.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label175.Location = new System.Drawing.Point(440, 29);
			this.Label175.Name = "Label175";
			this.Label175.Size = new System.Drawing.Size(50, 20);
			this.Label175.TabIndex = 84;
			this.Label175.Text = "Block 5";
			//
			//Label173
			//
			this.Label173.AutoSize = true;
			this.Label173.Font = new System.Drawing.Font("Arial Narrow", 11.25f);
			this.Label173.ImageKey = "(なし)";
			this.Label173.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label173.Location = new System.Drawing.Point(326, 29);
			this.Label173.Name = "Label173";
			this.Label173.Size = new System.Drawing.Size(50, 20);
			this.Label173.TabIndex = 85;
			this.Label173.Text = "Block 3";
			//
			//Label172
			//
			this.Label172.AutoSize = true;
			this.Label172.Font = new System.Drawing.Font("Arial Narrow", 11.25f);
			this.Label172.ImageKey = "(なし)";
			this.Label172.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label172.Location = new System.Drawing.Point(269, 29);
			this.Label172.Name = "Label172";
			this.Label172.Size = new System.Drawing.Size(50, 20);
			this.Label172.TabIndex = 86;
			this.Label172.Text = "Block 2";
			//
			//Label171
			//
			this.Label171.AutoSize = true;
			this.Label171.Font = new System.Drawing.Font("Arial Narrow", 11.25f);
			this.Label171.ImageKey = "(なし)";
			this.Label171.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label171.Location = new System.Drawing.Point(212, 29);
			this.Label171.Name = "Label171";
			this.Label171.Size = new System.Drawing.Size(50, 20);
			this.Label171.TabIndex = 87;
			this.Label171.Text = "Block 1";
			//
			//BL_PIDPName
			//
			this.BL_PIDPName.AutoSize = true;
			this.BL_PIDPName.Font = new System.Drawing.Font("Arial", 9.75f);
			this.BL_PIDPName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.BL_PIDPName.Location = new System.Drawing.Point(16, 56);
			this.BL_PIDPName.Name = "BL_PIDPName";
			this.BL_PIDPName.Size = new System.Drawing.Size(146, 16);
			this.BL_PIDPName.TabIndex = 94;
			this.BL_PIDPName.Text = "OUT1 Proportional band";
			//
			//splitter4
			//
			this.splitter4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitter4.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.splitter4.Location = new System.Drawing.Point(176, 3);
			this.splitter4.Name = "splitter4";
			this.splitter4.Size = new System.Drawing.Size(821, 664);
			this.splitter4.TabIndex = 23;
			this.splitter4.TabStop = false;
			//
			//tmRefresh
			//
			this.tmRefresh.Tick += new System.EventHandler(this.tmRefresh_Tick);
			//
			//tm3s
			//
			this.tm3s.Interval = 3000;
			this.tm3s.Tick += new System.EventHandler(this.tm3s_Tick);
			//
			//lblReadStatus
			//
			this.lblReadStatus.BackColor = System.Drawing.Color.FromArgb(186, 215, 166);
			this.lblReadStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadStatus.Font = new System.Drawing.Font("Arial", 9f);
			this.lblReadStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadStatus.Location = new System.Drawing.Point(792, 2);
			this.lblReadStatus.Name = "lblReadStatus";
			this.lblReadStatus.Size = new System.Drawing.Size(215, 21);
			this.lblReadStatus.TabIndex = 135;
			this.lblReadStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblErrDisp
			//
			this.lblErrDisp.BackColor = System.Drawing.Color.Red;
			this.lblErrDisp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblErrDisp.Font = new System.Drawing.Font("Arial", 15.75f);
			this.lblErrDisp.ForeColor = System.Drawing.Color.White;
			this.lblErrDisp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblErrDisp.Location = new System.Drawing.Point(423, 137);
			this.lblErrDisp.Name = "lblErrDisp";
			this.lblErrDisp.Size = new System.Drawing.Size(311, 39);
			this.lblErrDisp.TabIndex = 142;
			this.lblErrDisp.Text = "Communication error";
			this.lblErrDisp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblErrDisp.Visible = false;
			//
			//lblmError
			//
			this.lblmError.BackColor = System.Drawing.Color.Red;
			this.lblmError.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblmError.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblmError.Font = new System.Drawing.Font("Arial", 18f, System.Drawing.FontStyle.Bold);
			this.lblmError.ForeColor = System.Drawing.Color.White;
			this.lblmError.ImageKey = "(なし)";
			this.lblmError.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblmError.Location = new System.Drawing.Point(203, 176);
			this.lblmError.Name = "lblmError";
			this.lblmError.Size = new System.Drawing.Size(780, 74);
			this.lblmError.TabIndex = 143;
			this.lblmError.Text = "Error in the communication of PCB1-13A to be choosing.";
			this.lblmError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblmError.Visible = false;
			//
			//formSubDisp_Set_New
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1008, 730);
			this.Controls.Add(this.lblmError);
			this.Controls.Add(this.lblErrDisp);
			this.Controls.Add(this.lblReadStatus);
			this.Controls.Add(this.tabPattern);
			this.Controls.Add(this.MenuStrip1);
			this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
			this.MinimumSize = new System.Drawing.Size(1024, 769);
			this.Name = "formSubDisp_Set_New";
			this.Text = "formSubDisp_Set_New";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formSubDisp_Set_New_FormClosing);
			this.MenuStrip1.ResumeLayout(false);
			this.MenuStrip1.PerformLayout();
			this.tabPattern.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.PT_grbEVT3.ResumeLayout(false);
			this.PT_grbEVT3.PerformLayout();
			this.PT_grbEVT2.ResumeLayout(false);
			this.PT_grbEVT2.PerformLayout();
			this.PT_grbEVT1.ResumeLayout(false);
			this.PT_grbEVT1.PerformLayout();
			this.PT_grbWait.ResumeLayout(false);
			this.PT_grbWait.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.gridViewPT1).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.grbOtherSet.ResumeLayout(false);
			this.grbOther1.ResumeLayout(false);
			this.grbOther1.PerformLayout();
			this.grbAlarmSet.ResumeLayout(false);
			this.grbLoopAlarm.ResumeLayout(false);
			this.grbLoopAlarm.PerformLayout();
			this.grbHeater.ResumeLayout(false);
			this.grbHeater.PerformLayout();
			this.grbEVT3.ResumeLayout(false);
			this.grbEVT3.PerformLayout();
			this.grbEVT2.ResumeLayout(false);
			this.grbEVT2.PerformLayout();
			this.grbEVT1.ResumeLayout(false);
			this.grbEVT1.PerformLayout();
			this.grbTransSet.ResumeLayout(false);
			this.grbTrans.ResumeLayout(false);
			this.grbTrans.PerformLayout();
			this.grbOutSet.ResumeLayout(false);
			this.grbOUT.ResumeLayout(false);
			this.grbOUT.PerformLayout();
			this.grbInputSet.ResumeLayout(false);
			this.grbInput.ResumeLayout(false);
			this.grbInput.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.grbPIDBlockSet.ResumeLayout(false);
			this.grbPIDBlock.ResumeLayout(false);
			this.grbPIDBlock.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.gridViewPIDBlock).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
