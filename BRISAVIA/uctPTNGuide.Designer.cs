namespace BRISAVIA
{
	partial class uctPTNGuide : global::System.Windows.Forms.UserControl
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private global::System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.

		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uctPTNGuide));
            this.picBox = new System.Windows.Forms.PictureBox();
            this.lblStep10 = new System.Windows.Forms.Label();
            this.lblStep9 = new System.Windows.Forms.Label();
            this.lblStep8 = new System.Windows.Forms.Label();
            this.lblStep7 = new System.Windows.Forms.Label();
            this.lblStep6 = new System.Windows.Forms.Label();
            this.lblStep5 = new System.Windows.Forms.Label();
            this.lblStep4 = new System.Windows.Forms.Label();
            this.lblStep3 = new System.Windows.Forms.Label();
            this.lblStep2 = new System.Windows.Forms.Label();
            this.lblStep1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // picBox
            // 
            resources.ApplyResources(this.picBox, "picBox");
            this.picBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBox.Name = "picBox";
            this.picBox.TabStop = false;
            // 
            // lblStep10
            // 
            resources.ApplyResources(this.lblStep10, "lblStep10");
            this.lblStep10.Name = "lblStep10";
            // 
            // lblStep9
            // 
            resources.ApplyResources(this.lblStep9, "lblStep9");
            this.lblStep9.Name = "lblStep9";
            // 
            // lblStep8
            // 
            resources.ApplyResources(this.lblStep8, "lblStep8");
            this.lblStep8.Name = "lblStep8";
            // 
            // lblStep7
            // 
            resources.ApplyResources(this.lblStep7, "lblStep7");
            this.lblStep7.Name = "lblStep7";
            // 
            // lblStep6
            // 
            resources.ApplyResources(this.lblStep6, "lblStep6");
            this.lblStep6.Name = "lblStep6";
            // 
            // lblStep5
            // 
            resources.ApplyResources(this.lblStep5, "lblStep5");
            this.lblStep5.Name = "lblStep5";
            // 
            // lblStep4
            // 
            resources.ApplyResources(this.lblStep4, "lblStep4");
            this.lblStep4.Name = "lblStep4";
            // 
            // lblStep3
            // 
            resources.ApplyResources(this.lblStep3, "lblStep3");
            this.lblStep3.Name = "lblStep3";
            // 
            // lblStep2
            // 
            resources.ApplyResources(this.lblStep2, "lblStep2");
            this.lblStep2.Name = "lblStep2";
            // 
            // lblStep1
            // 
            resources.ApplyResources(this.lblStep1, "lblStep1");
            this.lblStep1.Name = "lblStep1";
            // 
            // uctPTNGuide
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblStep10);
            this.Controls.Add(this.lblStep9);
            this.Controls.Add(this.lblStep8);
            this.Controls.Add(this.lblStep7);
            this.Controls.Add(this.lblStep6);
            this.Controls.Add(this.lblStep5);
            this.Controls.Add(this.lblStep4);
            this.Controls.Add(this.lblStep3);
            this.Controls.Add(this.lblStep2);
            this.Controls.Add(this.lblStep1);
            this.Controls.Add(this.picBox);
            resources.ApplyResources(this, "$this");
            this.Name = "uctPTNGuide";
            this.Load += new System.EventHandler(this.uctPTNGuide_Load);
            this.SizeChanged += new System.EventHandler(this.uctPTNGuide_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        internal System.Windows.Forms.PictureBox picBox;
        internal System.Windows.Forms.Label lblStep10;
        internal System.Windows.Forms.Label lblStep9;
        internal System.Windows.Forms.Label lblStep8;
        internal System.Windows.Forms.Label lblStep7;
        internal System.Windows.Forms.Label lblStep6;
        internal System.Windows.Forms.Label lblStep5;
        internal System.Windows.Forms.Label lblStep4;
        internal System.Windows.Forms.Label lblStep3;
        internal System.Windows.Forms.Label lblStep2;
        internal System.Windows.Forms.Label lblStep1;
    }
}
