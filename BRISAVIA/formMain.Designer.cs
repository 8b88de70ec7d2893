namespace BRISAVIA
{
    partial class formMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.PrinterPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EndEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Set = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChgName = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_SyncRUN = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_User = new System.Windows.Forms.ToolStripMenuItem();
            this.LoggingLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Start = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_FileStop = new System.Windows.Forms.ToolStripMenuItem();
            this.AlarmHistoryAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PasswordRegistrationPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CommunicationConditionCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.VersionInformationVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabMulti = new System.Windows.Forms.TabPage();
            this.tabMultiChannel1 = new BRISAVIA.tabMultiChannel();
            this.tabOne = new System.Windows.Forms.TabPage();
            this.tabSingleChannel1 = new BRISAVIA.tabSingleChannel();
            this.tabChart = new System.Windows.Forms.TabPage();
            this.graph1 = new GarlaVo.Graph();
            this.tmRefresh = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabMulti.SuspendLayout();
            this.tabOne.SuspendLayout();
            this.tabChart.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_File,
            this.mnu_Set,
            this.mnu_User,
            this.mnu_Help});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1016, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // mnu_File
            // 
            this.mnu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrinterPToolStripMenuItem,
            this.EndEToolStripMenuItem});
            this.mnu_File.Name = "mnu_File";
            // 
            // PrinterPToolStripMenuItem
            // 
            this.PrinterPToolStripMenuItem.Image = global::BRISAVIA.Properties.Resources.Print;
            this.PrinterPToolStripMenuItem.Name = "PrinterPToolStripMenuItem";
            this.PrinterPToolStripMenuItem.Click += new System.EventHandler(this.PrinterPToolStripMenuItem_Click);
            // 
            // EndEToolStripMenuItem
            // 
            this.EndEToolStripMenuItem.Image = global::BRISAVIA.Properties.Resources.exit;
            this.EndEToolStripMenuItem.Name = "EndEToolStripMenuItem";
            this.EndEToolStripMenuItem.Click += new System.EventHandler(this.EndEToolStripMenuItem_Click);
            // 
            // mnu_Set
            // 
            this.mnu_Set.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuChgName,
            this.mnuSetting,
            this.mnu_SyncRUN});
            this.mnu_Set.Name = "mnu_Set";
            // 
            // mnuChgName
            // 
            this.mnuChgName.Image = global::BRISAVIA.Properties.Resources.kikitoroku;
            this.mnuChgName.Name = "mnuChgName";
            this.mnuChgName.Click += new System.EventHandler(this.mnuChgName_Click);
            // 
            // mnuSetting
            // 
            this.mnuSetting.Image = global::BRISAVIA.Properties.Resources.setting_2;
            this.mnuSetting.Name = "mnuSetting";
            this.mnuSetting.Click += new System.EventHandler(this.mnuSetting_Click);
            // 
            // mnu_SyncRUN
            // 
            this.mnu_SyncRUN.Name = "mnu_SyncRUN";
            this.mnu_SyncRUN.Click += new System.EventHandler(this.mnu_SyncRUN_Click);
            // 
            // mnu_User
            // 
            this.mnu_User.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LoggingLToolStripMenuItem,
            this.AlarmHistoryAToolStripMenuItem,
            this.PasswordRegistrationPToolStripMenuItem,
            this.CommunicationConditionCToolStripMenuItem});
            this.mnu_User.Name = "mnu_User";
            // 
            // LoggingLToolStripMenuItem
            // 
            this.LoggingLToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_Start,
            this.mnu_FileStop});
            this.LoggingLToolStripMenuItem.Image = global::BRISAVIA.Properties.Resources.looging;
            this.LoggingLToolStripMenuItem.Name = "LoggingLToolStripMenuItem";
            // 
            // mnu_Start
            // 
            this.mnu_Start.Name = "mnu_Start";
            this.mnu_Start.Click += new System.EventHandler(this.mnu_Start_Click);
            // 
            // mnu_FileStop
            // 
            this.mnu_FileStop.Enabled = false;
            this.mnu_FileStop.Name = "mnu_FileStop";
            this.mnu_FileStop.Click += new System.EventHandler(this.mnu_FileStop_Click);
            // 
            // AlarmHistoryAToolStripMenuItem
            // 
            this.AlarmHistoryAToolStripMenuItem.Image = global::BRISAVIA.Properties.Resources.alarmhistory;
            this.AlarmHistoryAToolStripMenuItem.Name = "AlarmHistoryAToolStripMenuItem";
            this.AlarmHistoryAToolStripMenuItem.Click += new System.EventHandler(this.AlarmHistoryAToolStripMenuItem_Click);
            // 
            // PasswordRegistrationPToolStripMenuItem
            // 
            this.PasswordRegistrationPToolStripMenuItem.Image = global::BRISAVIA.Properties.Resources.Password;
            this.PasswordRegistrationPToolStripMenuItem.Name = "PasswordRegistrationPToolStripMenuItem";
            this.PasswordRegistrationPToolStripMenuItem.Click += new System.EventHandler(this.PasswordRegistrationPToolStripMenuItem_Click);
            // 
            // CommunicationConditionCToolStripMenuItem
            // 
            this.CommunicationConditionCToolStripMenuItem.Image = global::BRISAVIA.Properties.Resources.Portt;
            this.CommunicationConditionCToolStripMenuItem.Name = "CommunicationConditionCToolStripMenuItem";
            this.CommunicationConditionCToolStripMenuItem.Click += new System.EventHandler(this.CommunicationConditionCToolStripMenuItem_Click);
            // 
            // mnu_Help
            // 
            this.mnu_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VersionInformationVToolStripMenuItem});
            this.mnu_Help.Name = "mnu_Help";
            // 
            // VersionInformationVToolStripMenuItem
            // 
            this.VersionInformationVToolStripMenuItem.Image = global::BRISAVIA.Properties.Resources.Information;
            this.VersionInformationVToolStripMenuItem.Name = "VersionInformationVToolStripMenuItem";
            this.VersionInformationVToolStripMenuItem.Click += new System.EventHandler(this.VersionInformationVToolStripMenuItem_Click);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabMulti);
            this.tabMain.Controls.Add(this.tabOne);
            this.tabMain.Controls.Add(this.tabChart);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 24);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(1016, 706);
            this.tabMain.TabIndex = 1;
            // 
            // tabMulti
            // 
            this.tabMulti.Controls.Add(this.tabMultiChannel1);
            this.tabMulti.Name = "tabMulti";
            this.tabMulti.UseVisualStyleBackColor = true;
            // 
            // tabMultiChannel1
            // 
            this.tabMultiChannel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMultiChannel1.Name = "tabMultiChannel1";
            // 
            // tabOne
            // 
            this.tabOne.Controls.Add(this.tabSingleChannel1);
            this.tabOne.Name = "tabOne";
            this.tabOne.UseVisualStyleBackColor = true;
            // 
            // tabSingleChannel1
            // 
            this.tabSingleChannel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSingleChannel1.Name = "tabSingleChannel1";
            // 
            // tabChart
            // 
            this.tabChart.Controls.Add(this.graph1);
            this.tabChart.Name = "tabChart";
            this.tabChart.UseVisualStyleBackColor = true;
            // 
            // graph1
            // 
            this.graph1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graph1.Name = "graph1";
            // 
            // tmRefresh
            // 
            this.tmRefresh.Interval = 500;
            this.tmRefresh.Tick += new System.EventHandler(this.tmRefresh_Tick);
            // 
            // formMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1016, 730);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "formMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formMain_FormClosing);
            this.Load += new System.EventHandler(this.formMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabMulti.ResumeLayout(false);
            this.tabOne.ResumeLayout(false);
            this.tabChart.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.MenuStrip menuStrip1;
        internal System.Windows.Forms.ToolStripMenuItem mnu_File;
        internal System.Windows.Forms.ToolStripMenuItem PrinterPToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem EndEToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem mnu_Set;
        internal System.Windows.Forms.ToolStripMenuItem mnuChgName;
        internal System.Windows.Forms.ToolStripMenuItem mnuSetting;
        internal System.Windows.Forms.ToolStripMenuItem mnu_SyncRUN;
        internal System.Windows.Forms.ToolStripMenuItem mnu_User;
        internal System.Windows.Forms.ToolStripMenuItem LoggingLToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem mnu_Start;
        internal System.Windows.Forms.ToolStripMenuItem mnu_FileStop;
        internal System.Windows.Forms.ToolStripMenuItem AlarmHistoryAToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem PasswordRegistrationPToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem CommunicationConditionCToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem mnu_Help;
        internal System.Windows.Forms.ToolStripMenuItem VersionInformationVToolStripMenuItem;
        internal System.Windows.Forms.TabControl tabMain;
        internal System.Windows.Forms.TabPage tabMulti;
        internal BRISAVIA.tabMultiChannel tabMultiChannel1;
        internal System.Windows.Forms.TabPage tabOne;
        internal BRISAVIA.tabSingleChannel tabSingleChannel1;
        internal System.Windows.Forms.TabPage tabChart;
        internal GarlaVo.Graph graph1;
        private System.Windows.Forms.Timer tmRefresh;
    }
}
