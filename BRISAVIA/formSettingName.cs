/*
 * Fills a three-column grid with one row per connection, up to OCK.ConnectCnt: the row number, the
 * current name (read-only) and an editable copy of that name. On OK the grid is committed, and
 * each non-blank entry replaces the matching TaskMgr.EqNames slot. Every row's resulting name is
 * then copied into the settings list, and SystemXML.Write saves the file once. Cancel closes
 * without touching EqNames or the settings.
 */
using System;
using System.Windows.Forms;
using BRISAVIA.Properties;

namespace BRISAVIA
{
    /// <summary>
    /// Unit name editor: one row per unit up to the connection count; OK stores the names in
    /// TaskMgr.EqNames and in System.xml's EqNameList.
    /// </summary>
    public partial class formSettingName : Form
    {
        private TaskMgr _task;

        /// <summary>
        /// 言語初期化 formSettingName
        /// </summary>
        private void InitLang_formSettingName()
        {
            this.Text = Resources.SettingName_000_formSettingName;
            this.btnOK.Text = Resources.SettingName_001_btnOK;
            this.button1.Text = Resources.SettingName_002_button1;
            this.Column1.HeaderText = Resources.SettingName_003_Column1_HeaderText;
            this.Column2.HeaderText = Resources.SettingName_004_Column2_HeaderText;
            this.Column3.HeaderText = Resources.SettingName_005_Column3_HeaderText;
            this.Label1.Text = Resources.SettingName_006_Label1;
        }

        public formSettingName(TaskMgr task)
        {
            this.InitializeComponent();
            this.InitLang_formSettingName();
            this._task = task;
        }

        private void formSettingName_Load(object sender, EventArgs e)
        {
            this.Icon = Resources.icon_main_png;
            // Starts from an empty grid so that the rows always match the current connection
            // count.
            this.dataGridView1.Rows.Clear();
            for (int i = 0; i < this._task.OCK.ConnectCnt; i++)
            {
                // The third column starts out equal to the current name, so an untouched row saves
                // its name unchanged. EqNames must hold at least ConnectCnt entries, or this
                // indexing throws.
                this.dataGridView1.Rows.Add(i + 1, this._task.EqNames[i], this._task.EqNames[i]);
            }
        }

        /// <summary>
        /// OKボタン
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits the cell that is still being edited; without this call, a name typed without
            // leaving the cell would be missing from Cells[2].Value.
            this.dataGridView1.EndEdit();
            var names = this._task.SystemXML.Paramater.EqNameList;
            for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
            {
                object value = this.dataGridView1.Rows[i].Cells[2].Value;
                // An emptied cell keeps the old name.
                if (value != null && value.ToString().Trim() != string.Empty)
                {
                    // Surrounding spaces are removed, so "  Pump A " is stored as "Pump A". A cell
                    // holding only spaces counts as empty.
                    this._task.EqNames[i] = value.ToString().Trim();
                }
                // Existing positions are overwritten and missing ones are appended. For example,
                // with 3 saved names and 5 rows, indices 0 to 2 are replaced and 3 and 4 are
                // added; entries past the row count are left as they are.
                if (i < names.Count)
                {
                    names[i] = this._task.EqNames[i];
                }
                else
                {
                    names.Add(this._task.EqNames[i]);
                }
            }
            // The file is written once, after every row has been copied.
            this._task.SystemXML.Write();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
