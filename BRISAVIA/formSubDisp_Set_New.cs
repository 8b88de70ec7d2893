/*
 * Partial Windows Forms window that lets other code set an end flag.
 */
using System.Windows.Forms;

namespace BRISAVIA
{
    // 表示装置外部設定
    public partial class formSubDisp_Set_New : Form
    {
        /// <summary>
        /// Write-only: callers can set _bEndFlag but cannot read it back here.
        /// </summary>
        public bool EndFlag { set { _bEndFlag = value; } }
    }
}
