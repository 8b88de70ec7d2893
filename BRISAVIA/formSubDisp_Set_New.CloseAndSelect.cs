/*
 * Handles hiding, closing and equipment selection for the sub-display settings form. A close only
 * ends the form when _bEndFlag is set, and then each open child dialog is flagged and closed;
 * otherwise the close becomes a hide. Picking an equipment either reuses its read data or, if
 * connected, waits on a blocking read before requesting a sub-display refresh.
 */
using System;
using System.Windows.Forms;

namespace BRISAVIA {
	public partial class formSubDisp_Set_New : Form {
		private void EndOfTheSettingScreenEToolStripMenuItem_Click(object sender, EventArgs e) {
			this.Hide();
		}

		private void formSubDisp_Set_New_FormClosing(object sender, FormClosingEventArgs e) {
			tmRefresh.Stop();
			// Without _bEndFlag the close is cancelled and the form is only hidden, so it keeps
			// its state for later display.
			if (_bEndFlag) {
				if (_copyDlg != null && !_copyDlg.IsDisposed) {
					_copyDlg.EndFlag = true;
					_copyDlg.Close();
					_copyDlg = null;
				}
				if (_loadsave1Dlg != null && !_loadsave1Dlg.IsDisposed) {
					_loadsave1Dlg.EndFlag = true;
					_loadsave1Dlg.Close();
					_loadsave1Dlg = null;
				}
				if (_loadsave95Dlg != null && !_loadsave95Dlg.IsDisposed) {
					_loadsave95Dlg.EndFlag = true;
					_loadsave95Dlg.Close();
					_loadsave95Dlg = null;
				}
				if (_trsDlg != null && !_trsDlg.IsDisposed) {
					_trsDlg.EndFlag = true;
					_trsDlg.Close();
					_trsDlg = null;
				}
			} else {
				e.Cancel = true;
				this.Hide();
			}
		}

		private void tm3s_Tick(object sender, EventArgs e) {
			lblmError.Visible = false;
			lblmError.Text = string.Empty;
			tm3s.Stop();
		}

		private void PT_cmbName_SelectedIndexChanged(object sender, EventArgs e) {
			// The combo index is zero-based while equipment numbers start at 1, so no selection
			// (-1) gives 0 and returns.
			int n = PT_cmbName.SelectedIndex + 1;
			if (n < 1) return;
			if (_task.OCK.SubSelectEqNo == n) return;
			_task.OCK.SubSelectEqNo = n;
			// Equipment whose data was already read is reused without starting a new read.
			if (_task.RDFStat[n] != ERDFs._None) {
				_task.SubDispUpdateReq = true;
				return;
			}
			if (_task.Sendcomm.ConnectChk(n)) {
				_task.ThreadReadStart(n, _task.GetItemList(EListType._OnlineRD, 0), true);
				// Polls every 100 ms and pumps messages so the UI keeps responding until the read
				// thread leaves Loading.
				while (_task.ThreadReadState == EThreadState.Loading) {
					System.Threading.Thread.Sleep(100);
					Application.DoEvents();
				}
				if (_task.ThreadReadState == EThreadState.Abort) {
					_task.ReadCancel(n);
					_task.ReadStat[n] = false;
					_task.RDFStat[n] = ERDFs._NoneFile;
				} else {
					_task.ReadStat[n] = true;
					_task.RDFStat[n] = ERDFs._PCB1File;
				}
			}
			_task.SubDispUpdateReq = true;
		}
	}
}
