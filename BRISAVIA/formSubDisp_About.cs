/*
 * Displays a fixed dialog whose texts all come from the localized resources. The version line is
 * built from a resource prefix followed by Common.GetAssemblyVersion(). The constructor fills the
 * texts and the Load handler only sets the icon.
 */
using System;
using System.Windows.Forms;
using BRISAVIA.Properties;

namespace BRISAVIA
{
    /// <summary>
    /// Version screen (Help ▸ Version information): the program's name, its assembly version and
    /// the copyright line.
    /// </summary>
    public partial class formSubDisp_About : Form
    {
        /// <summary>
        /// 言語初期化 formSubDisp_About
        /// </summary>
        private void InitLang_formSubDisp_About()
        {
            this.Text = Resources.SubDisp_About_000_formSubDisp_About;
            this.Button1.Text = Resources.SubDisp_About_001_Button1;
            this.Label1.Text = Resources.SubDisp_About_002_Label1;
            this.Label2.Text = Resources.SubDisp_About_003_Label2;
            this.Label4.Text = Resources.SubDisp_About_005_Label4;
            // The version string is built once, at construction, so it stays fixed for the life of
            // the dialog.
            this.lblVersion.Text = Resources.SubDisp_About_006_lblVersion + Common.GetAssemblyVersion();
        }

        public formSubDisp_About()
        {
            this.InitializeComponent();
            this.InitLang_formSubDisp_About();
        }

        private void formSubDisp_About_Load(object sender, EventArgs e)
        {
            // The icon is assigned at Load rather than in the constructor.
            this.Icon = Resources.icon_main_png;
        }
    }
}
