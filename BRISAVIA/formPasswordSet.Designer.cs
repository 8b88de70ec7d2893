namespace BRISAVIA
{
    partial class formPasswordSet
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formPasswordSet));
            this.btnOK = new System.Windows.Forms.Button();
            this.txtNewPassword2 = new System.Windows.Forms.TextBox();
            this.txtNewPassword1 = new System.Windows.Forms.TextBox();
            this.txtNowPassword = new System.Windows.Forms.TextBox();
            this.lblNewPassword2 = new System.Windows.Forms.Label();
            this.lblNewPassword1 = new System.Windows.Forms.Label();
            this.lblNowPassword = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtNewPassword2
            // 
            this.txtNewPassword2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtNewPassword2, "txtNewPassword2");
            this.txtNewPassword2.Name = "txtNewPassword2";
            this.txtNewPassword2.UseSystemPasswordChar = true;
            // 
            // txtNewPassword1
            // 
            this.txtNewPassword1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtNewPassword1, "txtNewPassword1");
            this.txtNewPassword1.Name = "txtNewPassword1";
            this.txtNewPassword1.UseSystemPasswordChar = true;
            // 
            // txtNowPassword
            // 
            this.txtNowPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtNowPassword, "txtNowPassword");
            this.txtNowPassword.Name = "txtNowPassword";
            this.txtNowPassword.UseSystemPasswordChar = true;
            // 
            // lblNewPassword2
            // 
            resources.ApplyResources(this.lblNewPassword2, "lblNewPassword2");
            this.lblNewPassword2.Name = "lblNewPassword2";
            // 
            // lblNewPassword1
            // 
            resources.ApplyResources(this.lblNewPassword1, "lblNewPassword1");
            this.lblNewPassword1.Name = "lblNewPassword1";
            // 
            // lblNowPassword
            // 
            resources.ApplyResources(this.lblNowPassword, "lblNowPassword");
            this.lblNowPassword.Name = "lblNowPassword";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // formPasswordSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(186, 215, 166);
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtNewPassword2);
            this.Controls.Add(this.txtNewPassword1);
            this.Controls.Add(this.txtNowPassword);
            this.Controls.Add(this.lblNewPassword2);
            this.Controls.Add(this.lblNewPassword1);
            this.Controls.Add(this.lblNowPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formPasswordSet";
            this.Load += new System.EventHandler(this.formPasswordSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Button btnOK;
        internal System.Windows.Forms.TextBox txtNewPassword2;
        internal System.Windows.Forms.TextBox txtNewPassword1;
        internal System.Windows.Forms.TextBox txtNowPassword;
        internal System.Windows.Forms.Label lblNewPassword2;
        internal System.Windows.Forms.Label lblNewPassword1;
        internal System.Windows.Forms.Label lblNowPassword;
        internal System.Windows.Forms.Button btnCancel;
    }
}
