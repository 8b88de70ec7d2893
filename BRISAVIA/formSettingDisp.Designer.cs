namespace BRISAVIA
{
    partial class formSettingDisp
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblNiten;
        private System.Windows.Forms.TextBox txtSec;
        private System.Windows.Forms.TextBox txtMin;
        private System.Windows.Forms.Button cmdDel;
        private System.Windows.Forms.Button cmdTen;
        private System.Windows.Forms.TextBox txtSetDisp;
        private System.Windows.Forms.Button cmd3;
        private System.Windows.Forms.Button cmd2;
        private System.Windows.Forms.Label lblRange;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOk;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Label Label3;
        private System.Windows.Forms.Button cmd0;
        private System.Windows.Forms.Button cmdSign;
        private System.Windows.Forms.Button cmdCe;
        private System.Windows.Forms.Button cmd7;
        private System.Windows.Forms.Button cmd8;
        private System.Windows.Forms.Button cmd9;
        private System.Windows.Forms.Button cmd4;
        private System.Windows.Forms.Button cmd5;
        private System.Windows.Forms.Button cmd6;
        private System.Windows.Forms.Button cmd1;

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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formSettingDisp));
            this.lblNiten = new System.Windows.Forms.Label();
            this.txtSec = new System.Windows.Forms.TextBox();
            this.txtMin = new System.Windows.Forms.TextBox();
            this.cmdDel = new System.Windows.Forms.Button();
            this.cmdTen = new System.Windows.Forms.Button();
            this.txtSetDisp = new System.Windows.Forms.TextBox();
            this.cmd3 = new System.Windows.Forms.Button();
            this.cmd2 = new System.Windows.Forms.Button();
            this.lblRange = new System.Windows.Forms.Label();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOk = new System.Windows.Forms.Button();
            this.lblValue = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmd0 = new System.Windows.Forms.Button();
            this.cmdSign = new System.Windows.Forms.Button();
            this.cmdCe = new System.Windows.Forms.Button();
            this.cmd7 = new System.Windows.Forms.Button();
            this.cmd8 = new System.Windows.Forms.Button();
            this.cmd9 = new System.Windows.Forms.Button();
            this.cmd4 = new System.Windows.Forms.Button();
            this.cmd5 = new System.Windows.Forms.Button();
            this.cmd6 = new System.Windows.Forms.Button();
            this.cmd1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNiten
            // 
            resources.ApplyResources(this.lblNiten, "lblNiten");
            this.lblNiten.Name = "lblNiten";
            // 
            // txtSec
            // 
            resources.ApplyResources(this.txtSec, "txtSec");
            this.txtSec.Name = "txtSec";
            this.txtSec.Tag = "15";
            // 
            // txtMin
            // 
            resources.ApplyResources(this.txtMin, "txtMin");
            this.txtMin.Name = "txtMin";
            this.txtMin.Tag = "14";
            // 
            // cmdDel
            // 
            this.cmdDel.CausesValidation = false;
            resources.ApplyResources(this.cmdDel, "cmdDel");
            this.cmdDel.Name = "cmdDel";
            this.cmdDel.TabStop = false;
            this.cmdDel.Tag = "12";
            this.cmdDel.UseVisualStyleBackColor = true;
            // 
            // cmdTen
            // 
            this.cmdTen.CausesValidation = false;
            resources.ApplyResources(this.cmdTen, "cmdTen");
            this.cmdTen.Name = "cmdTen";
            this.cmdTen.TabStop = false;
            this.cmdTen.Tag = "10";
            this.cmdTen.UseVisualStyleBackColor = true;
            // 
            // txtSetDisp
            // 
            resources.ApplyResources(this.txtSetDisp, "txtSetDisp");
            this.txtSetDisp.Name = "txtSetDisp";
            this.txtSetDisp.Tag = "16";
            // 
            // cmd3
            // 
            this.cmd3.CausesValidation = false;
            resources.ApplyResources(this.cmd3, "cmd3");
            this.cmd3.Name = "cmd3";
            this.cmd3.TabStop = false;
            this.cmd3.Tag = "3";
            this.cmd3.UseVisualStyleBackColor = true;
            // 
            // cmd2
            // 
            this.cmd2.CausesValidation = false;
            resources.ApplyResources(this.cmd2, "cmd2");
            this.cmd2.Name = "cmd2";
            this.cmd2.TabStop = false;
            this.cmd2.Tag = "2";
            this.cmd2.UseVisualStyleBackColor = true;
            // 
            // lblRange
            // 
            resources.ApplyResources(this.lblRange, "lblRange");
            this.lblRange.Name = "lblRange";
            // 
            // cmdCancel
            // 
            this.cmdCancel.CausesValidation = false;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.TabStop = false;
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.cmdOk, "cmdOk");
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.TabStop = false;
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // lblValue
            // 
            resources.ApplyResources(this.lblValue, "lblValue");
            this.lblValue.Name = "lblValue";
            // 
            // Label1
            // 
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // Label3
            // 
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.Name = "Label3";
            // 
            // cmd0
            // 
            this.cmd0.CausesValidation = false;
            resources.ApplyResources(this.cmd0, "cmd0");
            this.cmd0.Name = "cmd0";
            this.cmd0.TabStop = false;
            this.cmd0.Tag = "0";
            this.cmd0.UseVisualStyleBackColor = true;
            // 
            // cmdSign
            // 
            this.cmdSign.CausesValidation = false;
            resources.ApplyResources(this.cmdSign, "cmdSign");
            this.cmdSign.Name = "cmdSign";
            this.cmdSign.TabStop = false;
            this.cmdSign.Tag = "11";
            this.cmdSign.UseVisualStyleBackColor = true;
            // 
            // cmdCe
            // 
            this.cmdCe.CausesValidation = false;
            resources.ApplyResources(this.cmdCe, "cmdCe");
            this.cmdCe.Name = "cmdCe";
            this.cmdCe.TabStop = false;
            this.cmdCe.Tag = "13";
            this.cmdCe.UseVisualStyleBackColor = true;
            // 
            // cmd7
            // 
            this.cmd7.CausesValidation = false;
            resources.ApplyResources(this.cmd7, "cmd7");
            this.cmd7.Name = "cmd7";
            this.cmd7.TabStop = false;
            this.cmd7.Tag = "7";
            this.cmd7.UseVisualStyleBackColor = true;
            // 
            // cmd8
            // 
            this.cmd8.CausesValidation = false;
            resources.ApplyResources(this.cmd8, "cmd8");
            this.cmd8.Name = "cmd8";
            this.cmd8.TabStop = false;
            this.cmd8.Tag = "8";
            this.cmd8.UseVisualStyleBackColor = true;
            // 
            // cmd9
            // 
            this.cmd9.CausesValidation = false;
            resources.ApplyResources(this.cmd9, "cmd9");
            this.cmd9.Name = "cmd9";
            this.cmd9.TabStop = false;
            this.cmd9.Tag = "9";
            this.cmd9.UseVisualStyleBackColor = true;
            // 
            // cmd4
            // 
            this.cmd4.CausesValidation = false;
            resources.ApplyResources(this.cmd4, "cmd4");
            this.cmd4.Name = "cmd4";
            this.cmd4.TabStop = false;
            this.cmd4.Tag = "4";
            this.cmd4.UseVisualStyleBackColor = true;
            // 
            // cmd5
            // 
            this.cmd5.CausesValidation = false;
            resources.ApplyResources(this.cmd5, "cmd5");
            this.cmd5.Name = "cmd5";
            this.cmd5.TabStop = false;
            this.cmd5.Tag = "5";
            this.cmd5.UseVisualStyleBackColor = true;
            // 
            // cmd6
            // 
            this.cmd6.CausesValidation = false;
            resources.ApplyResources(this.cmd6, "cmd6");
            this.cmd6.Name = "cmd6";
            this.cmd6.TabStop = false;
            this.cmd6.Tag = "6";
            this.cmd6.UseVisualStyleBackColor = true;
            // 
            // cmd1
            // 
            this.cmd1.CausesValidation = false;
            resources.ApplyResources(this.cmd1, "cmd1");
            this.cmd1.Name = "cmd1";
            this.cmd1.TabStop = false;
            this.cmd1.Tag = "1";
            this.cmd1.UseVisualStyleBackColor = true;
            // 
            // formSettingDisp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(215)))), ((int)(((byte)(166)))));
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.lblNiten);
            this.Controls.Add(this.txtSec);
            this.Controls.Add(this.txtMin);
            this.Controls.Add(this.cmdDel);
            this.Controls.Add(this.cmdTen);
            this.Controls.Add(this.txtSetDisp);
            this.Controls.Add(this.cmd3);
            this.Controls.Add(this.cmd2);
            this.Controls.Add(this.lblRange);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.cmd0);
            this.Controls.Add(this.cmdSign);
            this.Controls.Add(this.cmdCe);
            this.Controls.Add(this.cmd7);
            this.Controls.Add(this.cmd8);
            this.Controls.Add(this.cmd9);
            this.Controls.Add(this.cmd4);
            this.Controls.Add(this.cmd5);
            this.Controls.Add(this.cmd6);
            this.Controls.Add(this.cmd1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formSettingDisp";
            this.Load += new System.EventHandler(this.formSettingDisp_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
