using System.Windows.Forms;

namespace BRISAVIA
{
    // 機器間設定値コピー (shell: only what formSubDisp_Set_New calls; completed by the copy form's own change)
    public partial class formSubDisp_Copy : Form
    {
        private TaskMgr _task;
        private bool _bEndFlag;

        public bool EndFlag { set { _bEndFlag = value; } }

        public formSubDisp_Copy(TaskMgr task)
        {
            _task = task;
        }

        public void LoadProc()
        {
        }
    }
}
