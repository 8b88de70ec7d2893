using System.Drawing;

namespace BRISAVIA
{
    partial class formSubDisp_LoadSave
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Label lbl95unit;
        internal System.Windows.Forms.Button btnEnd;
        internal System.Windows.Forms.Button btnSave;
        internal System.Windows.Forms.Button btnLoad;
        internal System.Windows.Forms.ComboBox TRS_cmbName;
        internal System.Windows.Forms.Label lbl1fileName;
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formSubDisp_LoadSave));
            this.lbl95unit = new System.Windows.Forms.Label();
            this.btnEnd = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.TRS_cmbName = new System.Windows.Forms.ComboBox();
            this.lbl1fileName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl95unit
            // 
            resources.ApplyResources(this.lbl95unit, "lbl95unit");
            this.lbl95unit.ImageKey = BRISAVIA.Properties.Resources.msg015;
            this.lbl95unit.Name = "lbl95unit";
            // 
            // btnEnd
            // 
            resources.ApplyResources(this.btnEnd, "btnEnd");
            this.btnEnd.ImageKey = BRISAVIA.Properties.Resources.msg015;
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Tag = "3";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.ImageKey = BRISAVIA.Properties.Resources.msg015;
            this.btnSave.Name = "btnSave";
            this.btnSave.Tag = "2";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnLoad
            // 
            resources.ApplyResources(this.btnLoad, "btnLoad");
            this.btnLoad.ImageKey = BRISAVIA.Properties.Resources.msg015;
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Tag = "1";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // TRS_cmbName
            // 
            resources.ApplyResources(this.TRS_cmbName, "TRS_cmbName");
            this.TRS_cmbName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TRS_cmbName.FormattingEnabled = true;
            this.TRS_cmbName.Name = "TRS_cmbName";
            // 
            // lbl1fileName
            // 
            resources.ApplyResources(this.lbl1fileName, "lbl1fileName");
            this.lbl1fileName.ImageKey = BRISAVIA.Properties.Resources.msg015;
            this.lbl1fileName.Name = "lbl1fileName";
            // 
            // formSubDisp_LoadSave
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(215)))), ((int)(((byte)(166)))));
            this.Controls.Add(this.lbl95unit);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.TRS_cmbName);
            this.Controls.Add(this.lbl1fileName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formSubDisp_LoadSave";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formSubDisp_LoadSave_FormClosing);
            this.Load += new System.EventHandler(this.formSubDisp_LoadSave_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
