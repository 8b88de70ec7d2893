namespace BRISAVIA
{
    partial class formSubDisp_File
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formSubDisp_File));
            this.btnCancelPt = new System.Windows.Forms.Button();
            this.btnOKPt = new System.Windows.Forms.Button();
            this.P_cmbPtCopy = new System.Windows.Forms.ComboBox();
            this.P_cmbPtEnd = new System.Windows.Forms.ComboBox();
            this.P_cmbChEnd = new System.Windows.Forms.ComboBox();
            this.P_cmbChCopy = new System.Windows.Forms.ComboBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.btnPattern = new System.Windows.Forms.Button();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.cmbChEnd = new System.Windows.Forms.ComboBox();
            this.btnOKCh = new System.Windows.Forms.Button();
            this.btnCancelCh = new System.Windows.Forms.Button();
            this.cmbChCopy = new System.Windows.Forms.ComboBox();
            this.grbChannel = new System.Windows.Forms.GroupBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.btnChannel = new System.Windows.Forms.Button();
            this.grbPattern = new System.Windows.Forms.GroupBox();
            this.grbChannel.SuspendLayout();
            this.grbPattern.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancelPt
            // 
            resources.ApplyResources(this.btnCancelPt, "btnCancelPt");
            this.btnCancelPt.Name = "btnCancelPt";
            this.btnCancelPt.Tag = "4";
            this.btnCancelPt.UseVisualStyleBackColor = true;
            this.btnCancelPt.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOKPt
            // 
            resources.ApplyResources(this.btnOKPt, "btnOKPt");
            this.btnOKPt.Name = "btnOKPt";
            this.btnOKPt.Tag = "3";
            this.btnOKPt.UseVisualStyleBackColor = true;
            this.btnOKPt.Click += new System.EventHandler(this.btnOKPt_Click);
            // 
            // P_cmbPtCopy
            // 
            this.P_cmbPtCopy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P_cmbPtCopy.FormattingEnabled = true;
            this.P_cmbPtCopy.Items.AddRange(new object[] {
            resources.GetString("P_cmbPtCopy.Items"),
            resources.GetString("P_cmbPtCopy.Items1"),
            resources.GetString("P_cmbPtCopy.Items2"),
            resources.GetString("P_cmbPtCopy.Items3"),
            resources.GetString("P_cmbPtCopy.Items4"),
            resources.GetString("P_cmbPtCopy.Items5"),
            resources.GetString("P_cmbPtCopy.Items6"),
            resources.GetString("P_cmbPtCopy.Items7"),
            resources.GetString("P_cmbPtCopy.Items8"),
            resources.GetString("P_cmbPtCopy.Items9"),
            resources.GetString("P_cmbPtCopy.Items10"),
            resources.GetString("P_cmbPtCopy.Items11"),
            resources.GetString("P_cmbPtCopy.Items12"),
            resources.GetString("P_cmbPtCopy.Items13"),
            resources.GetString("P_cmbPtCopy.Items14"),
            resources.GetString("P_cmbPtCopy.Items15")});
            resources.ApplyResources(this.P_cmbPtCopy, "P_cmbPtCopy");
            this.P_cmbPtCopy.Name = "P_cmbPtCopy";
            this.P_cmbPtCopy.SelectedIndexChanged += new System.EventHandler(this.P_cmbPtCopy_SelectedIndexChanged);
            // 
            // P_cmbPtEnd
            // 
            this.P_cmbPtEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P_cmbPtEnd.FormattingEnabled = true;
            this.P_cmbPtEnd.Items.AddRange(new object[] {
            resources.GetString("P_cmbPtEnd.Items"),
            resources.GetString("P_cmbPtEnd.Items1"),
            resources.GetString("P_cmbPtEnd.Items2"),
            resources.GetString("P_cmbPtEnd.Items3"),
            resources.GetString("P_cmbPtEnd.Items4"),
            resources.GetString("P_cmbPtEnd.Items5"),
            resources.GetString("P_cmbPtEnd.Items6"),
            resources.GetString("P_cmbPtEnd.Items7"),
            resources.GetString("P_cmbPtEnd.Items8"),
            resources.GetString("P_cmbPtEnd.Items9"),
            resources.GetString("P_cmbPtEnd.Items10"),
            resources.GetString("P_cmbPtEnd.Items11"),
            resources.GetString("P_cmbPtEnd.Items12"),
            resources.GetString("P_cmbPtEnd.Items13"),
            resources.GetString("P_cmbPtEnd.Items14"),
            resources.GetString("P_cmbPtEnd.Items15")});
            resources.ApplyResources(this.P_cmbPtEnd, "P_cmbPtEnd");
            this.P_cmbPtEnd.Name = "P_cmbPtEnd";
            this.P_cmbPtEnd.SelectedIndexChanged += new System.EventHandler(this.P_cmbPtEnd_SelectedIndexChanged);
            // 
            // P_cmbChEnd
            // 
            this.P_cmbChEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P_cmbChEnd.FormattingEnabled = true;
            resources.ApplyResources(this.P_cmbChEnd, "P_cmbChEnd");
            this.P_cmbChEnd.Name = "P_cmbChEnd";
            this.P_cmbChEnd.SelectedIndexChanged += new System.EventHandler(this.P_cmbChEnd_SelectedIndexChanged);
            // 
            // P_cmbChCopy
            // 
            this.P_cmbChCopy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P_cmbChCopy.FormattingEnabled = true;
            resources.ApplyResources(this.P_cmbChCopy, "P_cmbChCopy");
            this.P_cmbChCopy.Name = "P_cmbChCopy";
            this.P_cmbChCopy.SelectedIndexChanged += new System.EventHandler(this.P_cmbChCopy_SelectedIndexChanged);
            // 
            // Label11
            // 
            resources.ApplyResources(this.Label11, "Label11");
            this.Label11.Name = "Label11";
            // 
            // Label10
            // 
            resources.ApplyResources(this.Label10, "Label10");
            this.Label10.Name = "Label10";
            // 
            // btnPattern
            // 
            resources.ApplyResources(this.btnPattern, "btnPattern");
            this.btnPattern.Name = "btnPattern";
            this.btnPattern.Tag = "3";
            this.btnPattern.UseVisualStyleBackColor = true;
            this.btnPattern.Click += new System.EventHandler(this.btnPattern_Click);
            // 
            // Label6
            // 
            resources.ApplyResources(this.Label6, "Label6");
            this.Label6.Name = "Label6";
            // 
            // Label7
            // 
            resources.ApplyResources(this.Label7, "Label7");
            this.Label7.Name = "Label7";
            // 
            // Label8
            // 
            resources.ApplyResources(this.Label8, "Label8");
            this.Label8.Name = "Label8";
            // 
            // cmbChEnd
            // 
            this.cmbChEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChEnd.FormattingEnabled = true;
            resources.ApplyResources(this.cmbChEnd, "cmbChEnd");
            this.cmbChEnd.Name = "cmbChEnd";
            this.cmbChEnd.SelectedIndexChanged += new System.EventHandler(this.cmbChEnd_SelectedIndexChanged);
            // 
            // btnOKCh
            // 
            resources.ApplyResources(this.btnOKCh, "btnOKCh");
            this.btnOKCh.Name = "btnOKCh";
            this.btnOKCh.Tag = "1";
            this.btnOKCh.UseVisualStyleBackColor = true;
            this.btnOKCh.Click += new System.EventHandler(this.btnOKCh_Click);
            // 
            // btnCancelCh
            // 
            this.btnCancelCh.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancelCh, "btnCancelCh");
            this.btnCancelCh.Name = "btnCancelCh";
            this.btnCancelCh.Tag = "2";
            this.btnCancelCh.UseVisualStyleBackColor = true;
            this.btnCancelCh.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cmbChCopy
            // 
            this.cmbChCopy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChCopy.FormattingEnabled = true;
            resources.ApplyResources(this.cmbChCopy, "cmbChCopy");
            this.cmbChCopy.Name = "cmbChCopy";
            this.cmbChCopy.SelectedIndexChanged += new System.EventHandler(this.cmbChCopy_SelectedIndexChanged);
            // 
            // grbChannel
            // 
            this.grbChannel.BackColor = System.Drawing.Color.FromArgb(186, 215, 166);
            this.grbChannel.Controls.Add(this.btnOKCh);
            this.grbChannel.Controls.Add(this.cmbChEnd);
            this.grbChannel.Controls.Add(this.cmbChCopy);
            this.grbChannel.Controls.Add(this.btnCancelCh);
            this.grbChannel.Controls.Add(this.Label5);
            this.grbChannel.Controls.Add(this.Label3);
            this.grbChannel.Controls.Add(this.Label4);
            this.grbChannel.Controls.Add(this.Label2);
            resources.ApplyResources(this.grbChannel, "grbChannel");
            this.grbChannel.Name = "grbChannel";
            this.grbChannel.TabStop = false;
            // 
            // Label5
            // 
            resources.ApplyResources(this.Label5, "Label5");
            this.Label5.Name = "Label5";
            // 
            // Label3
            // 
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.Name = "Label3";
            // 
            // Label4
            // 
            resources.ApplyResources(this.Label4, "Label4");
            this.Label4.Name = "Label4";
            // 
            // Label2
            // 
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.Name = "Label2";
            // 
            // Label9
            // 
            resources.ApplyResources(this.Label9, "Label9");
            this.Label9.Name = "Label9";
            // 
            // btnChannel
            // 
            resources.ApplyResources(this.btnChannel, "btnChannel");
            this.btnChannel.Name = "btnChannel";
            this.btnChannel.Tag = "1";
            this.btnChannel.UseVisualStyleBackColor = true;
            this.btnChannel.Click += new System.EventHandler(this.btnChannel_Click);
            // 
            // grbPattern
            // 
            this.grbPattern.BackColor = System.Drawing.Color.FromArgb(186, 215, 166);
            this.grbPattern.Controls.Add(this.btnCancelPt);
            this.grbPattern.Controls.Add(this.btnOKPt);
            this.grbPattern.Controls.Add(this.P_cmbPtCopy);
            this.grbPattern.Controls.Add(this.P_cmbPtEnd);
            this.grbPattern.Controls.Add(this.P_cmbChEnd);
            this.grbPattern.Controls.Add(this.P_cmbChCopy);
            this.grbPattern.Controls.Add(this.Label11);
            this.grbPattern.Controls.Add(this.Label10);
            this.grbPattern.Controls.Add(this.Label6);
            this.grbPattern.Controls.Add(this.Label7);
            this.grbPattern.Controls.Add(this.Label8);
            this.grbPattern.Controls.Add(this.Label9);
            resources.ApplyResources(this.grbPattern, "grbPattern");
            this.grbPattern.Name = "grbPattern";
            this.grbPattern.TabStop = false;
            // 
            // formSubDisp_File
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnPattern);
            this.Controls.Add(this.btnChannel);
            this.Controls.Add(this.grbChannel);
            this.Controls.Add(this.grbPattern);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formSubDisp_File";
            this.Load += new System.EventHandler(this.formSubDisp_File_Load);
            this.grbChannel.ResumeLayout(false);
            this.grbChannel.PerformLayout();
            this.grbPattern.ResumeLayout(false);
            this.grbPattern.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Button btnCancelPt;
        internal System.Windows.Forms.Button btnOKPt;
        internal System.Windows.Forms.ComboBox P_cmbPtCopy;
        internal System.Windows.Forms.ComboBox P_cmbPtEnd;
        internal System.Windows.Forms.ComboBox P_cmbChEnd;
        internal System.Windows.Forms.ComboBox P_cmbChCopy;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Button btnPattern;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.ComboBox cmbChEnd;
        internal System.Windows.Forms.Button btnOKCh;
        internal System.Windows.Forms.Button btnCancelCh;
        internal System.Windows.Forms.ComboBox cmbChCopy;
        internal System.Windows.Forms.GroupBox grbChannel;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Button btnChannel;
        internal System.Windows.Forms.GroupBox grbPattern;
    }
}
