/*
 * Shows the alarm history from a TaskMgr in a fixed grid of rows, with each row showing one
 * entry's date, time, equipment name and content. The constructor builds four labels per table row
 * and keeps them in four parallel lists indexed by row. A 500 ms timer repaints those labels from
 * AlarmHistory while the form is open. The Clear and Return buttons and the close box either act
 * on that history or hand closing over to the ModelessClose subscriber.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BRISAVIA
{
	public class formSubDisp_History : Form
	{
		public formSubDisp_History(TaskMgr task)
		{
			this.Load += this.formSubDisp_History_Load;
			this.FormClosing += this.formSubDisp_History_FormClosing;
			this.components = null;
			// Must run before InitLang_formSubDisp_History and before the row loop, because both
			// use controls created here.
			this.InitializeComponent();
			this.InitLang_formSubDisp_History();
			this._task = task;
			this._lblDates = new List<Label>();
			this._lblTimes = new List<Label>();
			this._lblNames = new List<Label>();
			this._lblContents = new List<Label>();
			// The row count comes from the designer resources applied to tlpHistoryView, so the
			// number of visible entries follows that layout.
			var lastRow = this.tlpHistoryView.RowCount - 1;
			for (int i = 0; i <= lastRow; i++)
			{
				Label lblDate = new Label();
				// The "00" format pads the row index, so row 3 gets the name "lblDate03".
				lblDate.Name = string.Format("lblDate{0:00}", i);
				lblDate.AutoSize = false;
				lblDate.BackColor = Color.White;
				lblDate.BorderStyle = BorderStyle.None;
				lblDate.Anchor = AnchorStyles.Left;
				lblDate.TextAlign = ContentAlignment.MiddleLeft;
				lblDate.Height = 25;
				lblDate.Width = 100;
				lblDate.Text = string.Empty;
				// Column order is date, time, name and content, with widths of 100, 100, 120 and
				// 460.
				this.tlpHistoryView.Controls.Add(lblDate, 0, i);
				this._lblDates.Add(lblDate);
				Label lblTime = new Label();
				lblTime.Name = string.Format("lblTime{0:00}", i);
				lblTime.AutoSize = false;
				lblTime.BackColor = Color.White;
				lblTime.BorderStyle = BorderStyle.None;
				lblTime.Anchor = AnchorStyles.Left;
				lblTime.TextAlign = ContentAlignment.MiddleLeft;
				lblTime.Height = 25;
				lblTime.Width = 100;
				lblTime.Text = string.Empty;
				this.tlpHistoryView.Controls.Add(lblTime, 1, i);
				this._lblTimes.Add(lblTime);
				Label lblName = new Label();
				lblName.Name = string.Format("lblName{0:00}", i);
				lblName.AutoSize = false;
				lblName.BackColor = Color.White;
				lblName.BorderStyle = BorderStyle.None;
				lblName.Anchor = AnchorStyles.Left;
				lblName.TextAlign = ContentAlignment.MiddleLeft;
				lblName.Height = 25;
				lblName.Width = 120;
				lblName.Text = string.Empty;
				this.tlpHistoryView.Controls.Add(lblName, 2, i);
				this._lblNames.Add(lblName);
				Label lblContent = new Label();
				lblContent.Name = string.Format("lblContent{0:00}", i);
				lblContent.AutoSize = false;
				lblContent.BackColor = Color.White;
				lblContent.BorderStyle = BorderStyle.None;
				lblContent.Anchor = AnchorStyles.Left;
				lblContent.TextAlign = ContentAlignment.MiddleLeft;
				lblContent.Height = 25;
				lblContent.Width = 460;
				lblContent.Text = string.Empty;
				this.tlpHistoryView.Controls.Add(lblContent, 3, i);
				this._lblContents.Add(lblContent);
			}
		}

		private void formSubDisp_History_Load(object sender, EventArgs e)
		{
			// Fills the rows at once so they are not empty for the first 500 ms timer interval.
			this.RefreshScreen();
			this.tmRefresh.Start();
		}

		private void formSubDisp_History_FormClosing(object sender, FormClosingEventArgs e)
		{
			this.tmRefresh.Stop();
			if (this.ModelessClose != null)
			{
				this.ModelessClose(this, EventArgs.Empty);
				// When an owner handles ModelessClose, the close is cancelled and the form stays
				// alive for the owner to manage; with no subscriber, the form closes normally.
				e.Cancel = true;
			}
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			// Only the history is cleared here; the rows change on the next timer tick.
			this._task.AlarmHistory.Clear();
		}

		private void btnReturn_Click(object sender, EventArgs e)
		{
			// Unlike FormClosing, nothing closes if ModelessClose has no subscriber; only the
			// refresh stops.
			this.tmRefresh.Stop();
			if (this.ModelessClose != null)
			{
				this.ModelessClose(this, EventArgs.Empty);
			}
		}

		private void tmRefresh_Tick(object sender, EventArgs e)
		{
			this.RefreshScreen();
		}

		private void RefreshScreen()
		{
			try
			{
				this.tlpHistoryView.SuspendLayout();
				var lastRow = this.tlpHistoryView.RowCount - 1;
				for (int i = 0; i <= lastRow; i++)
				{
					// A null entry at index i blanks the whole row, so stale text from earlier
					// ticks is not left behind.
					if (this._task.AlarmHistory[i] != null)
					{
						this._lblDates[i].Text = this._task.AlarmHistory[i].Date.ToShortDateString();
						this._lblTimes[i].Text = this._task.AlarmHistory[i].Date.ToLongTimeString();
						this._lblNames[i].Text = this._task.AlarmHistory[i].EqName;
						this._lblContents[i].Text = this._task.AlarmHistory[i].Content;
					}
					else
					{
						this._lblDates[i].Text = string.Empty;
						this._lblTimes[i].Text = string.Empty;
						this._lblNames[i].Text = string.Empty;
						this._lblContents[i].Text = string.Empty;
					}
				}
			}
			catch (Exception ex)
			{
				string strError = ex.Message;
				// The timer waits while the error is shown, so a recurring error shows one box at a
				// time.
				this.tmRefresh.Stop();
				// The caption is the name of the running method, here RefreshScreen.
				MessageBox.Show(strError, System.Reflection.MethodBase.GetCurrentMethod().Name);
				this.tmRefresh.Start();
			}
			finally
			{
				// Runs even after an exception, so the table never stays with its layout
				// suspended.
				this.tlpHistoryView.ResumeLayout();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				// tmRefresh was created inside this container, so it is disposed here too.
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Timer interval, text and layout come from here and the form's resource file.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			var resources = new ComponentResourceManager(typeof(formSubDisp_History));
			this.lblUpdate = new Label();
			this.Label4 = new Label();
			this.Label3 = new Label();
			this.Label2 = new Label();
			this.Label1 = new Label();
			this.btnReturn = new Button();
			this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
			this.btnClear = new Button();
			this.btnClear.Click += new EventHandler(this.btnClear_Click);
			this.tlpHistoryView = new TableLayoutPanel();
			this.tmRefresh = new Timer(this.components);
			this.tmRefresh.Tick += new EventHandler(this.tmRefresh_Tick);
			SuspendLayout();
			lblUpdate.BackColor = Color.FromArgb(255, 224, 192);
			lblUpdate.BorderStyle = BorderStyle.Fixed3D;
			resources.ApplyResources(lblUpdate, "lblUpdate");
			lblUpdate.Name = "lblUpdate";
			Label4.BackColor = Color.FromArgb(186, 215, 166);
			Label4.BorderStyle = BorderStyle.FixedSingle;
			resources.ApplyResources(Label4, "Label4");
			Label4.Name = "Label4";
			Label3.BackColor = Color.FromArgb(186, 215, 166);
			Label3.BorderStyle = BorderStyle.FixedSingle;
			resources.ApplyResources(Label3, "Label3");
			Label3.Name = "Label3";
			Label2.BackColor = Color.FromArgb(186, 215, 166);
			Label2.BorderStyle = BorderStyle.FixedSingle;
			resources.ApplyResources(Label2, "Label2");
			Label2.Name = "Label2";
			Label1.BackColor = Color.FromArgb(186, 215, 166);
			Label1.BorderStyle = BorderStyle.FixedSingle;
			resources.ApplyResources(Label1, "Label1");
			Label1.Name = "Label1";
			resources.ApplyResources(btnReturn, "btnReturn");
			this.btnReturn.Name = "btnReturn";
			this.btnReturn.Tag = "2";
			this.btnReturn.UseVisualStyleBackColor = true;
			resources.ApplyResources(btnClear, "btnClear");
			this.btnClear.Name = "btnClear";
			this.btnClear.Tag = "1";
			this.btnClear.UseVisualStyleBackColor = true;
			resources.ApplyResources(tlpHistoryView, "tlpHistoryView");
			this.tlpHistoryView.BackColor = Color.White;
			this.tlpHistoryView.GrowStyle = TableLayoutPanelGrowStyle.AddColumns;
			this.tlpHistoryView.Name = "tlpHistoryView";
			this.tmRefresh.Interval = 500;
			AutoScaleMode = AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.ControlBox = false;
			this.Controls.Add(this.lblUpdate);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.btnReturn);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.tlpHistoryView);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formSubDisp_History";
			this.ResumeLayout(false);
		}

		internal Label lblUpdate;
		internal Label Label4;
		internal Label Label3;
		internal Label Label2;
		internal Label Label1;
		internal Button btnReturn;
		internal Button btnClear;
		internal TableLayoutPanel tlpHistoryView;
		private Timer tmRefresh;
		/// <summary>
		/// A public delegate field rather than an event; a null value means no owner takes over
		/// closing.
		/// </summary>
		public EventHandler ModelessClose;
		private TaskMgr _task;
		/// <summary>
		/// These four lists have one entry per table row and share its index.
		/// </summary>
		private List<Label> _lblDates;
		private List<Label> _lblTimes;
		private List<Label> _lblNames;
		private List<Label> _lblContents;
		private IContainer components;

		private void InitLang_formSubDisp_History()
		{
			// These strings replace any text the resource file set in InitializeComponent.
			this.Text = Properties.Resources.SubDisp_History_000_formSubDisp_History;
			this.btnClear.Text = Properties.Resources.SubDisp_History_001_btnClear;
			this.btnReturn.Text = Properties.Resources.SubDisp_History_002_btnReturn;
			this.Label1.Text = Properties.Resources.SubDisp_History_003_Label1;
			this.Label2.Text = Properties.Resources.SubDisp_History_004_Label2;
			this.Label3.Text = Properties.Resources.SubDisp_History_005_Label3;
			this.Label4.Text = Properties.Resources.SubDisp_History_006_Label4;
			this.lblUpdate.Text = Properties.Resources.SubDisp_History_007_lblUpdate;
		}
	}
}
