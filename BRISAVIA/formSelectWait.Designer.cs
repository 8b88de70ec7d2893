using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Resources;
using BRISAVIA;
namespace BRISAVIA
{
	public class formSelectWait : Form
    {
        private System.ComponentModel.IContainer components;

        // フォームをコンポーネント一覧に対してクリーンアップするために
        // オーバーライドされます。
        [DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
        {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        // 必要であれば Windows Form デザイナで変更します。
        // コード エディタを使って変更しないでください。
        private GroupBox grbwaitfunc;
        internal Button btnCancel;
		internal Button btnOK;
		[DebuggerStepThrough()]
		private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(formSelectWait));
            this.grbwaitfunc = new GroupBox();
            this.RdbWaitNoneEffect = new RadioButton();
            this.RdbWaitEffect = new RadioButton();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.lblStepNo = new Label();
            this.lblPatternNo = new Label();
            this.lblPattern = new Label();
            this.lblStep = new Label();
            this.grbwaitfunc.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbwaitfunc
            // 
            this.grbwaitfunc.Controls.Add(this.RdbWaitNoneEffect);
            this.grbwaitfunc.Controls.Add(this.RdbWaitEffect);
            this.grbwaitfunc.Font = new System.Drawing.Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.grbwaitfunc.Location = new Point(9, 52);
            this.grbwaitfunc.Name = "grbwaitfunc";
            this.grbwaitfunc.Size = new Size(363, 104);
            this.grbwaitfunc.TabIndex = 0;
            this.grbwaitfunc.TabStop = false;
            this.grbwaitfunc.Text = "Wait function effect/none effect selecting";
            // 
            // RdbWaitNoneEffect
            // 
            this.RdbWaitNoneEffect.AutoSize = true;
            this.RdbWaitNoneEffect.Font = new System.Drawing.Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.RdbWaitNoneEffect.Location = new Point(23, 34);
            this.RdbWaitNoneEffect.Name = "RdbWaitNoneEffect";
            this.RdbWaitNoneEffect.Size = new Size(106, 20);
            this.RdbWaitNoneEffect.TabIndex = 1;
            this.RdbWaitNoneEffect.TabStop = true;
            this.RdbWaitNoneEffect.Text = "None Effect";
            this.RdbWaitNoneEffect.UseVisualStyleBackColor = true;
            this.RdbWaitNoneEffect.CheckedChanged += new EventHandler(this.RdbWaitNoneEffect_CheckedChanged);
            // 
            // RdbWaitEffect
            // 
            this.RdbWaitEffect.AutoSize = true;
            this.RdbWaitEffect.Font = new System.Drawing.Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.RdbWaitEffect.Location = new Point(23, 68);
            this.RdbWaitEffect.Name = "RdbWaitEffect";
            this.RdbWaitEffect.Size = new Size(67, 20);
            this.RdbWaitEffect.TabIndex = 0;
            this.RdbWaitEffect.TabStop = true;
            this.RdbWaitEffect.Text = "Effect";
            this.RdbWaitEffect.UseVisualStyleBackColor = true;
            this.RdbWaitEffect.CheckedChanged += new EventHandler(this.RdbWaitEffect_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnCancel.ImeMode = ImeMode.NoControl;
            this.btnCancel.Location = new Point(287, 165);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 30);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnOK.ImeMode = ImeMode.NoControl;
            this.btnOK.Location = new Point(196, 165);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(85, 30);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // lblStepNo
            // 
            this.lblStepNo.AutoSize = true;
            this.lblStepNo.Font = new System.Drawing.Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lblStepNo.Location = new Point(227, 15);
            this.lblStepNo.Name = "lblStepNo";
            this.lblStepNo.Size = new Size(63, 16);
            this.lblStepNo.TabIndex = 8;
            this.lblStepNo.Text = "Step No";
			// 
			// lblPatternNo
			// 
			this.lblPatternNo.AutoSize = true;
            this.lblPatternNo.Font = new System.Drawing.Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lblPatternNo.Location = new Point(12, 15);
            this.lblPatternNo.Name = "lblPatternNo";
            this.lblPatternNo.Size = new Size(83, 16);
            this.lblPatternNo.TabIndex = 9;
            this.lblPatternNo.Text = "Pattern No";
			// 
			// lblPattern
			// 
			this.lblPattern.BackColor = Color.White;
			this.lblPattern.BorderStyle = BorderStyle.FixedSingle;
            this.lblPattern.Font = new System.Drawing.Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPattern.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.lblPattern.ImeMode = ImeMode.NoControl;
			this.lblPattern.Location = new Point(117, 9);
			this.lblPattern.Name = "lblPattern";
			this.lblPattern.Size = new Size(39, 24);
			this.lblPattern.TabIndex = 107;
			this.lblPattern.Text = "10";
			this.lblPattern.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblStep
			// 
			this.lblStep.BackColor = Color.White;
			this.lblStep.BorderStyle = BorderStyle.FixedSingle;
            this.lblStep.Font = new System.Drawing.Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblStep.ImageKey = global::BRISAVIA.Properties.Resources.msg065;
            this.lblStep.ImeMode = ImeMode.NoControl;
			this.lblStep.Location = new Point(332, 10);
			this.lblStep.Name = "lblStep";
			this.lblStep.Size = new Size(39, 24);
			this.lblStep.TabIndex = 108;
			this.lblStep.Text = "10";
			this.lblStep.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// formSelectWait
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.FromArgb(186, 215, 166);
			this.ClientSize = new Size(384, 206);
			this.Controls.Add(this.lblStep);
			this.Controls.Add(this.lblPattern);
			this.Controls.Add(this.lblPatternNo);
			this.Controls.Add(this.lblStepNo);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.grbwaitfunc);
			this.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new Size(400, 245);
			this.MinimizeBox = false;
			this.MinimumSize = new Size(400, 245);
			this.Name = "formSelectWait";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Select wait function";
			this.Load += new EventHandler(this.formSelectWait_Load);
			this.grbwaitfunc.ResumeLayout(false);
			this.grbwaitfunc.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        private TaskMgr _task;

		private int _nEqNo;

		private ushort _sznCom;

		private ushort _szStepNo;

		private ushort _szhundredsDigit;

		private ushort _sztensDigit;

		private short _sCurrentValue;

		private short _sSelectingValue;
        public int EqNo
        {
            set
            {
                _nEqNo = value;
            }
        }

        public ushort nCom
        {
            set
            {
                _sznCom = value;
            }
        }

        public ushort StepNo
        {
            set
            {
                _szStepNo = value;
            }
        }

        public ushort hundredsDigit
        {
            set
            {
                _szhundredsDigit = value;
            }
        }

        public ushort tensDigit
        {
            set
            {
                _sztensDigit = value;
            }
        }

        public short CurrentValue
        {
            set
            {
                _sCurrentValue = value;
            }
        }
		void InitLang_formSelectWait()
		{
            this.Text = BRISAVIA.Properties.Resources.formSelectWait_00_formText;
            this.grbwaitfunc.Text = BRISAVIA.Properties.Resources.formSelectWait_01_grbwaitfunc;
            this.lblStepNo.Text = BRISAVIA.Properties.Resources.formSelectWait_02_lblStepNo;
            this.lblPatternNo.Text = BRISAVIA.Properties.Resources.tabSingleChannel_002_OC_lblPTNName;
            this.RdbWaitNoneEffect.Text = BRISAVIA.Properties.Resources.formSelectWait_03_RdbWaitNoneEffect;
            this.RdbWaitEffect.Text = BRISAVIA.Properties.Resources.formSelectWait_04_RdbWaitEffect;
            this.btnCancel.Text = BRISAVIA.Properties.Resources.PasswordSet_001_btnCancel;
            this.btnOK.Text = BRISAVIA.Properties.Resources.PasswordSet_002_btnOK;
		}
		public formSelectWait(TaskMgr task)
		{
			InitializeComponent();
			InitLang_formSelectWait();
			_task = task;
		}

		private void formSelectWait_Load(object sender, System.EventArgs e)
		{
			lblPattern.Text = (_szhundredsDigit + 1).ToString();
			lblStep.Text = (_szStepNo + 1).ToString();
			_sSelectingValue = _sCurrentValue;
			switch (_sSelectingValue)
			{
				case 0:
					RdbWaitNoneEffect.Checked = true;
					break;
				default:
					RdbWaitEffect.Checked = true;
					break;
			}
		}

		private void RdbWaitNoneEffect_CheckedChanged(object sender, System.EventArgs e)
		{
			_sSelectingValue = 0;
		}

		private void RdbWaitEffect_CheckedChanged(object sender, System.EventArgs e)
		{
			_sSelectingValue = 1;
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if (_sCurrentValue != _sSelectingValue)
			{
				string szData = API.Right("0000" + API.ConvShortToHex(_sSelectingValue), 4);
                _task.Sendcomm.OneItemWrite(_nEqNo, _sznCom, _szhundredsDigit, 0, szData, true);
            }
			DialogResult = System.Windows.Forms.DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}
        private RadioButton RdbWaitNoneEffect;
        private RadioButton RdbWaitEffect;
        private Label lblStepNo;
        private Label lblPatternNo;
		internal Label lblPattern;
		internal Label lblStep;
	}
}
