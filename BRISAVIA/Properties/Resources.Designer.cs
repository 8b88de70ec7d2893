namespace BRISAVIA.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BRISAVIA.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このリソース型を使用して、すべてのリソース参照に対する現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static System.Drawing.Bitmap alarmhistory {
            get {
                object obj = ResourceManager.GetObject("alarmhistory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap cancel {
            get {
                object obj = ResourceManager.GetObject("cancel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string cmd004 {
            get {
                return ResourceManager.GetString("cmd004", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Copy {
            get {
                object obj = ResourceManager.GetObject("Copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap exit {
            get {
                object obj = ResourceManager.GetObject("exit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string formSelectWait_00_formText {
            get {
                return ResourceManager.GetString("formSelectWait_00_formText", resourceCulture);
            }
        }
        
        public static string formSelectWait_01_grbwaitfunc {
            get {
                return ResourceManager.GetString("formSelectWait_01_grbwaitfunc", resourceCulture);
            }
        }
        
        public static string formSelectWait_02_lblStepNo {
            get {
                return ResourceManager.GetString("formSelectWait_02_lblStepNo", resourceCulture);
            }
        }
        
        public static string formSelectWait_03_RdbWaitNoneEffect {
            get {
                return ResourceManager.GetString("formSelectWait_03_RdbWaitNoneEffect", resourceCulture);
            }
        }
        
        public static string formSelectWait_04_RdbWaitEffect {
            get {
                return ResourceManager.GetString("formSelectWait_04_RdbWaitEffect", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap gamensetting_copy {
            get {
                object obj = ResourceManager.GetObject("gamensetting_copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Help {
            get {
                object obj = ResourceManager.GetObject("Help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon icon_main_png {
            get {
                object obj = ResourceManager.GetObject("icon_main_png", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Information {
            get {
                object obj = ResourceManager.GetObject("Information", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap kikicopy {
            get {
                object obj = ResourceManager.GetObject("kikicopy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap kikitoroku {
            get {
                object obj = ResourceManager.GetObject("kikitoroku", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap looging {
            get {
                object obj = ResourceManager.GetObject("looging", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Main_000_formMain {
            get {
                return ResourceManager.GetString("Main_000_formMain", resourceCulture);
            }
        }
        
        public static string Main_001_mnu_File {
            get {
                return ResourceManager.GetString("Main_001_mnu_File", resourceCulture);
            }
        }
        
        public static string Main_002_PrinterPToolStripMenuItem {
            get {
                return ResourceManager.GetString("Main_002_PrinterPToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string Main_003_EndEToolStripMenuItem {
            get {
                return ResourceManager.GetString("Main_003_EndEToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string Main_004_mnu_Set {
            get {
                return ResourceManager.GetString("Main_004_mnu_Set", resourceCulture);
            }
        }
        
        public static string Main_005_mnuChgName {
            get {
                return ResourceManager.GetString("Main_005_mnuChgName", resourceCulture);
            }
        }
        
        public static string Main_006_mnuSetting {
            get {
                return ResourceManager.GetString("Main_006_mnuSetting", resourceCulture);
            }
        }
        
        public static string Main_007_mnu_SyncRUN {
            get {
                return ResourceManager.GetString("Main_007_mnu_SyncRUN", resourceCulture);
            }
        }
        
        public static string Main_008_mnu_User {
            get {
                return ResourceManager.GetString("Main_008_mnu_User", resourceCulture);
            }
        }
        
        public static string Main_009_LoggingLToolStripMenuItem {
            get {
                return ResourceManager.GetString("Main_009_LoggingLToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string Main_010_mnu_Start {
            get {
                return ResourceManager.GetString("Main_010_mnu_Start", resourceCulture);
            }
        }
        
        public static string Main_011_mnu_FileStop {
            get {
                return ResourceManager.GetString("Main_011_mnu_FileStop", resourceCulture);
            }
        }
        
        public static string Main_013_AlarmHistoryAToolStripMenuItem {
            get {
                return ResourceManager.GetString("Main_013_AlarmHistoryAToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string Main_014_PasswordRegistrationPToolStripMenuItem {
            get {
                return ResourceManager.GetString("Main_014_PasswordRegistrationPToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string Main_015_CommunicationConditionCToolStripMenuItem {
            get {
                return ResourceManager.GetString("Main_015_CommunicationConditionCToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string Main_016_mnu_Help {
            get {
                return ResourceManager.GetString("Main_016_mnu_Help", resourceCulture);
            }
        }
        
        public static string Main_017_HelpMToolStripMenuItem {
            get {
                return ResourceManager.GetString("Main_017_HelpMToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string Main_018_VersionInformationVToolStripMenuItem {
            get {
                return ResourceManager.GetString("Main_018_VersionInformationVToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string Main_019_tabMulti {
            get {
                return ResourceManager.GetString("Main_019_tabMulti", resourceCulture);
            }
        }
        
        public static string Main_020_tabOne {
            get {
                return ResourceManager.GetString("Main_020_tabOne", resourceCulture);
            }
        }
        
        public static string Main_021_tabChart {
            get {
                return ResourceManager.GetString("Main_021_tabChart", resourceCulture);
            }
        }
        
        public static string Main_022_Label8 {
            get {
                return ResourceManager.GetString("Main_022_Label8", resourceCulture);
            }
        }
        
        public static string Main_023_Label7 {
            get {
                return ResourceManager.GetString("Main_023_Label7", resourceCulture);
            }
        }
        
        public static string Main_024_Label4 {
            get {
                return ResourceManager.GetString("Main_024_Label4", resourceCulture);
            }
        }
        
        public static string Main_025_Label3 {
            get {
                return ResourceManager.GetString("Main_025_Label3", resourceCulture);
            }
        }
        
        public static string Main_026_Label2 {
            get {
                return ResourceManager.GetString("Main_026_Label2", resourceCulture);
            }
        }
        
        public static string Main_027_cmbValueRead_Items1 {
            get {
                return ResourceManager.GetString("Main_027_cmbValueRead_Items1", resourceCulture);
            }
        }
        
        public static string Main_028_cmbValueRead_Items2 {
            get {
                return ResourceManager.GetString("Main_028_cmbValueRead_Items2", resourceCulture);
            }
        }
        
        public static string Main_029_Label1 {
            get {
                return ResourceManager.GetString("Main_029_Label1", resourceCulture);
            }
        }
        
        public static string Main_030_Label5 {
            get {
                return ResourceManager.GetString("Main_030_Label5", resourceCulture);
            }
        }
        
        public static string msg000 {
            get {
                return ResourceManager.GetString("msg000", resourceCulture);
            }
        }
        
        public static string msg001 {
            get {
                return ResourceManager.GetString("msg001", resourceCulture);
            }
        }
        
        public static string msg002 {
            get {
                return ResourceManager.GetString("msg002", resourceCulture);
            }
        }
        
        public static string msg003 {
            get {
                return ResourceManager.GetString("msg003", resourceCulture);
            }
        }
        
        public static string msg004 {
            get {
                return ResourceManager.GetString("msg004", resourceCulture);
            }
        }
        
        public static string msg005 {
            get {
                return ResourceManager.GetString("msg005", resourceCulture);
            }
        }
        
        public static string msg006 {
            get {
                return ResourceManager.GetString("msg006", resourceCulture);
            }
        }
        
        public static string msg007 {
            get {
                return ResourceManager.GetString("msg007", resourceCulture);
            }
        }
        
        public static string msg013 {
            get {
                return ResourceManager.GetString("msg013", resourceCulture);
            }
        }
        
        public static string msg014 {
            get {
                return ResourceManager.GetString("msg014", resourceCulture);
            }
        }
        
        public static string msg015 {
            get {
                return ResourceManager.GetString("msg015", resourceCulture);
            }
        }
        
        public static string msg016 {
            get {
                return ResourceManager.GetString("msg016", resourceCulture);
            }
        }
        
        public static string msg017 {
            get {
                return ResourceManager.GetString("msg017", resourceCulture);
            }
        }
        
        public static string msg018 {
            get {
                return ResourceManager.GetString("msg018", resourceCulture);
            }
        }
        
        public static string msg0181 {
            get {
                return ResourceManager.GetString("msg0181", resourceCulture);
            }
        }
        
        public static string msg019 {
            get {
                return ResourceManager.GetString("msg019", resourceCulture);
            }
        }
        
        public static string msg020 {
            get {
                return ResourceManager.GetString("msg020", resourceCulture);
            }
        }
        
        public static string msg022 {
            get {
                return ResourceManager.GetString("msg022", resourceCulture);
            }
        }
        
        public static string msg023 {
            get {
                return ResourceManager.GetString("msg023", resourceCulture);
            }
        }
        
        public static string msg035 {
            get {
                return ResourceManager.GetString("msg035", resourceCulture);
            }
        }
        
        public static string msg036 {
            get {
                return ResourceManager.GetString("msg036", resourceCulture);
            }
        }
        
        public static string msg037 {
            get {
                return ResourceManager.GetString("msg037", resourceCulture);
            }
        }
        
        public static string msg038 {
            get {
                return ResourceManager.GetString("msg038", resourceCulture);
            }
        }
        
        public static string msg039 {
            get {
                return ResourceManager.GetString("msg039", resourceCulture);
            }
        }
        
        public static string msg040 {
            get {
                return ResourceManager.GetString("msg040", resourceCulture);
            }
        }
        
        public static string msg043 {
            get {
                return ResourceManager.GetString("msg043", resourceCulture);
            }
        }
        
        public static string msg044 {
            get {
                return ResourceManager.GetString("msg044", resourceCulture);
            }
        }
        
        public static string msg045 {
            get {
                return ResourceManager.GetString("msg045", resourceCulture);
            }
        }
        
        public static string msg046 {
            get {
                return ResourceManager.GetString("msg046", resourceCulture);
            }
        }
        
        public static string msg047 {
            get {
                return ResourceManager.GetString("msg047", resourceCulture);
            }
        }
        
        public static string msg048 {
            get {
                return ResourceManager.GetString("msg048", resourceCulture);
            }
        }
        
        public static string msg049 {
            get {
                return ResourceManager.GetString("msg049", resourceCulture);
            }
        }
        
        public static string msg050 {
            get {
                return ResourceManager.GetString("msg050", resourceCulture);
            }
        }
        
        public static string msg051 {
            get {
                return ResourceManager.GetString("msg051", resourceCulture);
            }
        }
        
        public static string msg052 {
            get {
                return ResourceManager.GetString("msg052", resourceCulture);
            }
        }
        
        public static string msg055 {
            get {
                return ResourceManager.GetString("msg055", resourceCulture);
            }
        }
        
        public static string msg056 {
            get {
                return ResourceManager.GetString("msg056", resourceCulture);
            }
        }
        
        public static string msg057 {
            get {
                return ResourceManager.GetString("msg057", resourceCulture);
            }
        }
        
        public static string msg058 {
            get {
                return ResourceManager.GetString("msg058", resourceCulture);
            }
        }
        
        public static string msg064 {
            get {
                return ResourceManager.GetString("msg064", resourceCulture);
            }
        }
        
        public static string msg065 {
            get {
                return ResourceManager.GetString("msg065", resourceCulture);
            }
        }
        
        public static string msg095 {
            get {
                return ResourceManager.GetString("msg095", resourceCulture);
            }
        }
        
        public static string msg096 {
            get {
                return ResourceManager.GetString("msg096", resourceCulture);
            }
        }
        
        public static string msg097 {
            get {
                return ResourceManager.GetString("msg097", resourceCulture);
            }
        }
        
        public static string msg098 {
            get {
                return ResourceManager.GetString("msg098", resourceCulture);
            }
        }
        
        public static string msg099 {
            get {
                return ResourceManager.GetString("msg099", resourceCulture);
            }
        }
        
        public static string msg115 {
            get {
                return ResourceManager.GetString("msg115", resourceCulture);
            }
        }
        
        public static string msg116 {
            get {
                return ResourceManager.GetString("msg116", resourceCulture);
            }
        }
        
        public static string msg1161 {
            get {
                return ResourceManager.GetString("msg1161", resourceCulture);
            }
        }
        
        public static string msg117 {
            get {
                return ResourceManager.GetString("msg117", resourceCulture);
            }
        }
        
        public static string msg126 {
            get {
                return ResourceManager.GetString("msg126", resourceCulture);
            }
        }
        
        public static string msg127 {
            get {
                return ResourceManager.GetString("msg127", resourceCulture);
            }
        }
        
        public static string msg129 {
            get {
                return ResourceManager.GetString("msg129", resourceCulture);
            }
        }
        
        public static string msg1291 {
            get {
                return ResourceManager.GetString("msg1291", resourceCulture);
            }
        }
        
        public static string msg130 {
            get {
                return ResourceManager.GetString("msg130", resourceCulture);
            }
        }
        
        public static string msg134 {
            get {
                return ResourceManager.GetString("msg134", resourceCulture);
            }
        }
        
        public static string msg135 {
            get {
                return ResourceManager.GetString("msg135", resourceCulture);
            }
        }
        
        public static string msg136 {
            get {
                return ResourceManager.GetString("msg136", resourceCulture);
            }
        }
        
        public static string msg137 {
            get {
                return ResourceManager.GetString("msg137", resourceCulture);
            }
        }
        
        public static string msg138 {
            get {
                return ResourceManager.GetString("msg138", resourceCulture);
            }
        }
        
        public static string msg139 {
            get {
                return ResourceManager.GetString("msg139", resourceCulture);
            }
        }
        
        public static string msg140 {
            get {
                return ResourceManager.GetString("msg140", resourceCulture);
            }
        }
        
        public static string msg141 {
            get {
                return ResourceManager.GetString("msg141", resourceCulture);
            }
        }
        
        public static string msg142 {
            get {
                return ResourceManager.GetString("msg142", resourceCulture);
            }
        }
        
        public static string msg143 {
            get {
                return ResourceManager.GetString("msg143", resourceCulture);
            }
        }
        
        public static string msg144 {
            get {
                return ResourceManager.GetString("msg144", resourceCulture);
            }
        }
        
        public static string msg147 {
            get {
                return ResourceManager.GetString("msg147", resourceCulture);
            }
        }
        
        public static string msg148 {
            get {
                return ResourceManager.GetString("msg148", resourceCulture);
            }
        }
        
        public static string msg149 {
            get {
                return ResourceManager.GetString("msg149", resourceCulture);
            }
        }
        
        public static string msg150 {
            get {
                return ResourceManager.GetString("msg150", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Open {
            get {
                object obj = ResourceManager.GetObject("Open", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Opening_0000_formOpening {
            get {
                return ResourceManager.GetString("Opening_0000_formOpening", resourceCulture);
            }
        }
        
        public static string Opening_0001_cmbValueRead_Items {
            get {
                return ResourceManager.GetString("Opening_0001_cmbValueRead_Items", resourceCulture);
            }
        }
        
        public static string Opening_0002_cmbValueRead_Items1 {
            get {
                return ResourceManager.GetString("Opening_0002_cmbValueRead_Items1", resourceCulture);
            }
        }
        
        public static string Opening_0007_toolStripStatusLabelMakerName {
            get {
                return ResourceManager.GetString("Opening_0007_toolStripStatusLabelMakerName", resourceCulture);
            }
        }
        
        public static string Opening_0008_toolStripStatusLabelState {
            get {
                return ResourceManager.GetString("Opening_0008_toolStripStatusLabelState", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Password {
            get {
                object obj = ResourceManager.GetObject("Password", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string PasswordInput_000_formPasswordInput {
            get {
                return ResourceManager.GetString("PasswordInput_000_formPasswordInput", resourceCulture);
            }
        }
        
        public static string PasswordInput_001_btnCancel {
            get {
                return ResourceManager.GetString("PasswordInput_001_btnCancel", resourceCulture);
            }
        }
        
        public static string PasswordInput_002_btnOK {
            get {
                return ResourceManager.GetString("PasswordInput_002_btnOK", resourceCulture);
            }
        }
        
        public static string PasswordInput_003_labelPassword {
            get {
                return ResourceManager.GetString("PasswordInput_003_labelPassword", resourceCulture);
            }
        }
        
        public static string PasswordSet_000_formPasswordSet {
            get {
                return ResourceManager.GetString("PasswordSet_000_formPasswordSet", resourceCulture);
            }
        }
        
        public static string PasswordSet_001_btnCancel {
            get {
                return ResourceManager.GetString("PasswordSet_001_btnCancel", resourceCulture);
            }
        }
        
        public static string PasswordSet_002_btnOK {
            get {
                return ResourceManager.GetString("PasswordSet_002_btnOK", resourceCulture);
            }
        }
        
        public static string PasswordSet_003_lblNewPassword1 {
            get {
                return ResourceManager.GetString("PasswordSet_003_lblNewPassword1", resourceCulture);
            }
        }
        
        public static string PasswordSet_004_lblNewPassword2 {
            get {
                return ResourceManager.GetString("PasswordSet_004_lblNewPassword2", resourceCulture);
            }
        }
        
        public static string PasswordSet_005_lblNowPassword {
            get {
                return ResourceManager.GetString("PasswordSet_005_lblNowPassword", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Portt {
            get {
                object obj = ResourceManager.GetObject("Portt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Portt4 {
            get {
                object obj = ResourceManager.GetObject("Portt4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Print {
            get {
                object obj = ResourceManager.GetObject("Print", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ReadDisp_000_formReadDisp {
            get {
                return ResourceManager.GetString("ReadDisp_000_formReadDisp", resourceCulture);
            }
        }
        
        public static string ReadDisp_001_Label1 {
            get {
                return ResourceManager.GetString("ReadDisp_001_Label1", resourceCulture);
            }
        }
        
        public static string ReadDisp_002_lblMsg {
            get {
                return ResourceManager.GetString("ReadDisp_002_lblMsg", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap rood {
            get {
                object obj = ResourceManager.GetObject("rood", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Save {
            get {
                object obj = ResourceManager.GetObject("Save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Screen_3_main {
            get {
                object obj = ResourceManager.GetObject("Screen_3_main", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap setting_2 {
            get {
                object obj = ResourceManager.GetObject("setting_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap setting_copy {
            get {
                object obj = ResourceManager.GetObject("setting_copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string SettingDisp_000_formSettingDisp {
            get {
                return ResourceManager.GetString("SettingDisp_000_formSettingDisp", resourceCulture);
            }
        }
        
        public static string SettingDisp_001_Label1 {
            get {
                return ResourceManager.GetString("SettingDisp_001_Label1", resourceCulture);
            }
        }
        
        public static string SettingDisp_002_Label3 {
            get {
                return ResourceManager.GetString("SettingDisp_002_Label3", resourceCulture);
            }
        }
        
        public static string SettingDisp_003_cmdOk {
            get {
                return ResourceManager.GetString("SettingDisp_003_cmdOk", resourceCulture);
            }
        }
        
        public static string SettingDisp_004_cmdCancel {
            get {
                return ResourceManager.GetString("SettingDisp_004_cmdCancel", resourceCulture);
            }
        }
        
        public static string SettingName_000_formSettingName {
            get {
                return ResourceManager.GetString("SettingName_000_formSettingName", resourceCulture);
            }
        }
        
        public static string SettingName_001_btnOK {
            get {
                return ResourceManager.GetString("SettingName_001_btnOK", resourceCulture);
            }
        }
        
        public static string SettingName_002_button1 {
            get {
                return ResourceManager.GetString("SettingName_002_button1", resourceCulture);
            }
        }
        
        public static string SettingName_003_Column1_HeaderText {
            get {
                return ResourceManager.GetString("SettingName_003_Column1_HeaderText", resourceCulture);
            }
        }
        
        public static string SettingName_004_Column2_HeaderText {
            get {
                return ResourceManager.GetString("SettingName_004_Column2_HeaderText", resourceCulture);
            }
        }
        
        public static string SettingName_005_Column3_HeaderText {
            get {
                return ResourceManager.GetString("SettingName_005_Column3_HeaderText", resourceCulture);
            }
        }
        
        public static string SettingName_006_Label1 {
            get {
                return ResourceManager.GetString("SettingName_006_Label1", resourceCulture);
            }
        }
        
        public static string SubDisp_About_000_formSubDisp_About {
            get {
                return ResourceManager.GetString("SubDisp_About_000_formSubDisp_About", resourceCulture);
            }
        }
        
        public static string SubDisp_About_001_Button1 {
            get {
                return ResourceManager.GetString("SubDisp_About_001_Button1", resourceCulture);
            }
        }
        
        public static string SubDisp_About_002_Label1 {
            get {
                return ResourceManager.GetString("SubDisp_About_002_Label1", resourceCulture);
            }
        }
        
        public static string SubDisp_About_003_Label2 {
            get {
                return ResourceManager.GetString("SubDisp_About_003_Label2", resourceCulture);
            }
        }
        
        public static string SubDisp_About_005_Label4 {
            get {
                return ResourceManager.GetString("SubDisp_About_005_Label4", resourceCulture);
            }
        }
        
        public static string SubDisp_About_006_lblVersion {
            get {
                return ResourceManager.GetString("SubDisp_About_006_lblVersion", resourceCulture);
            }
        }
        
        public static string SubDisp_Copy_000_formSubDisp_Copy {
            get {
                return ResourceManager.GetString("SubDisp_Copy_000_formSubDisp_Copy", resourceCulture);
            }
        }
        
        public static string SubDisp_Copy_001_btnEND {
            get {
                return ResourceManager.GetString("SubDisp_Copy_001_btnEND", resourceCulture);
            }
        }
        
        public static string SubDisp_Copy_002_btnOK {
            get {
                return ResourceManager.GetString("SubDisp_Copy_002_btnOK", resourceCulture);
            }
        }
        
        public static string SubDisp_Copy_003_groupBox1 {
            get {
                return ResourceManager.GetString("SubDisp_Copy_003_groupBox1", resourceCulture);
            }
        }
        
        public static string SubDisp_Copy_004_groupBox3 {
            get {
                return ResourceManager.GetString("SubDisp_Copy_004_groupBox3", resourceCulture);
            }
        }
        
        public static string SubDisp_File_000_formSubDisp_File {
            get {
                return ResourceManager.GetString("SubDisp_File_000_formSubDisp_File", resourceCulture);
            }
        }
        
        public static string SubDisp_File_001_btnCancelCh {
            get {
                return ResourceManager.GetString("SubDisp_File_001_btnCancelCh", resourceCulture);
            }
        }
        
        public static string SubDisp_File_002_btnCancelPt {
            get {
                return ResourceManager.GetString("SubDisp_File_002_btnCancelPt", resourceCulture);
            }
        }
        
        public static string SubDisp_File_003_btnChannel {
            get {
                return ResourceManager.GetString("SubDisp_File_003_btnChannel", resourceCulture);
            }
        }
        
        public static string SubDisp_File_004_btnOKCh {
            get {
                return ResourceManager.GetString("SubDisp_File_004_btnOKCh", resourceCulture);
            }
        }
        
        public static string SubDisp_File_005_btnOKPt {
            get {
                return ResourceManager.GetString("SubDisp_File_005_btnOKPt", resourceCulture);
            }
        }
        
        public static string SubDisp_File_006_btnPattern {
            get {
                return ResourceManager.GetString("SubDisp_File_006_btnPattern", resourceCulture);
            }
        }
        
        public static string SubDisp_File_007_grbChannel {
            get {
                return ResourceManager.GetString("SubDisp_File_007_grbChannel", resourceCulture);
            }
        }
        
        public static string SubDisp_File_008_grbPattern {
            get {
                return ResourceManager.GetString("SubDisp_File_008_grbPattern", resourceCulture);
            }
        }
        
        public static string SubDisp_File_009_Label10 {
            get {
                return ResourceManager.GetString("SubDisp_File_009_Label10", resourceCulture);
            }
        }
        
        public static string SubDisp_File_010_Label11 {
            get {
                return ResourceManager.GetString("SubDisp_File_010_Label11", resourceCulture);
            }
        }
        
        public static string SubDisp_File_011_Label2 {
            get {
                return ResourceManager.GetString("SubDisp_File_011_Label2", resourceCulture);
            }
        }
        
        public static string SubDisp_File_012_Label3 {
            get {
                return ResourceManager.GetString("SubDisp_File_012_Label3", resourceCulture);
            }
        }
        
        public static string SubDisp_File_013_Label4 {
            get {
                return ResourceManager.GetString("SubDisp_File_013_Label4", resourceCulture);
            }
        }
        
        public static string SubDisp_File_014_Label5 {
            get {
                return ResourceManager.GetString("SubDisp_File_014_Label5", resourceCulture);
            }
        }
        
        public static string SubDisp_File_015_Label6 {
            get {
                return ResourceManager.GetString("SubDisp_File_015_Label6", resourceCulture);
            }
        }
        
        public static string SubDisp_File_016_Label7 {
            get {
                return ResourceManager.GetString("SubDisp_File_016_Label7", resourceCulture);
            }
        }
        
        public static string SubDisp_File_017_Label8 {
            get {
                return ResourceManager.GetString("SubDisp_File_017_Label8", resourceCulture);
            }
        }
        
        public static string SubDisp_File_018_Label9 {
            get {
                return ResourceManager.GetString("SubDisp_File_018_Label9", resourceCulture);
            }
        }
        
        public static string SubDisp_File_019_P_cmbPtCopy_Items {
            get {
                return ResourceManager.GetString("SubDisp_File_019_P_cmbPtCopy_Items", resourceCulture);
            }
        }
        
        public static string SubDisp_File_020_P_cmbPtCopy_Items1 {
            get {
                return ResourceManager.GetString("SubDisp_File_020_P_cmbPtCopy_Items1", resourceCulture);
            }
        }
        
        public static string SubDisp_File_021_P_cmbPtCopy_Items2 {
            get {
                return ResourceManager.GetString("SubDisp_File_021_P_cmbPtCopy_Items2", resourceCulture);
            }
        }
        
        public static string SubDisp_File_022_P_cmbPtCopy_Items3 {
            get {
                return ResourceManager.GetString("SubDisp_File_022_P_cmbPtCopy_Items3", resourceCulture);
            }
        }
        
        public static string SubDisp_File_023_P_cmbPtCopy_Items4 {
            get {
                return ResourceManager.GetString("SubDisp_File_023_P_cmbPtCopy_Items4", resourceCulture);
            }
        }
        
        public static string SubDisp_File_024_P_cmbPtCopy_Items5 {
            get {
                return ResourceManager.GetString("SubDisp_File_024_P_cmbPtCopy_Items5", resourceCulture);
            }
        }
        
        public static string SubDisp_File_025_P_cmbPtCopy_Items6 {
            get {
                return ResourceManager.GetString("SubDisp_File_025_P_cmbPtCopy_Items6", resourceCulture);
            }
        }
        
        public static string SubDisp_File_026_P_cmbPtCopy_Items7 {
            get {
                return ResourceManager.GetString("SubDisp_File_026_P_cmbPtCopy_Items7", resourceCulture);
            }
        }
        
        public static string SubDisp_File_027_P_cmbPtCopy_Items8 {
            get {
                return ResourceManager.GetString("SubDisp_File_027_P_cmbPtCopy_Items8", resourceCulture);
            }
        }
        
        public static string SubDisp_File_028_P_cmbPtCopy_Items9 {
            get {
                return ResourceManager.GetString("SubDisp_File_028_P_cmbPtCopy_Items9", resourceCulture);
            }
        }
        
        public static string SubDisp_History_000_formSubDisp_History {
            get {
                return ResourceManager.GetString("SubDisp_History_000_formSubDisp_History", resourceCulture);
            }
        }
        
        public static string SubDisp_History_001_btnClear {
            get {
                return ResourceManager.GetString("SubDisp_History_001_btnClear", resourceCulture);
            }
        }
        
        public static string SubDisp_History_002_btnReturn {
            get {
                return ResourceManager.GetString("SubDisp_History_002_btnReturn", resourceCulture);
            }
        }
        
        public static string SubDisp_History_003_Label1 {
            get {
                return ResourceManager.GetString("SubDisp_History_003_Label1", resourceCulture);
            }
        }
        
        public static string SubDisp_History_004_Label2 {
            get {
                return ResourceManager.GetString("SubDisp_History_004_Label2", resourceCulture);
            }
        }
        
        public static string SubDisp_History_005_Label3 {
            get {
                return ResourceManager.GetString("SubDisp_History_005_Label3", resourceCulture);
            }
        }
        
        public static string SubDisp_History_006_Label4 {
            get {
                return ResourceManager.GetString("SubDisp_History_006_Label4", resourceCulture);
            }
        }
        
        public static string SubDisp_History_007_lblUpdate {
            get {
                return ResourceManager.GetString("SubDisp_History_007_lblUpdate", resourceCulture);
            }
        }
        
        public static string SubDisp_LoadSave_000_formSubDisp_LoadSave {
            get {
                return ResourceManager.GetString("SubDisp_LoadSave_000_formSubDisp_LoadSave", resourceCulture);
            }
        }
        
        public static string SubDisp_LoadSave_001_btnEnd {
            get {
                return ResourceManager.GetString("SubDisp_LoadSave_001_btnEnd", resourceCulture);
            }
        }
        
        public static string SubDisp_LoadSave_002_btnLoad {
            get {
                return ResourceManager.GetString("SubDisp_LoadSave_002_btnLoad", resourceCulture);
            }
        }
        
        public static string SubDisp_LoadSave_003_btnSave {
            get {
                return ResourceManager.GetString("SubDisp_LoadSave_003_btnSave", resourceCulture);
            }
        }
        
        public static string SubDisp_LoadSave_004_lbl1fileName {
            get {
                return ResourceManager.GetString("SubDisp_LoadSave_004_lbl1fileName", resourceCulture);
            }
        }
        
        public static string SubDisp_LoadSave_005_lbl95unit {
            get {
                return ResourceManager.GetString("SubDisp_LoadSave_005_lbl95unit", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_000_formSubDisp_Set_New {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_000_formSubDisp_Set_New", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_003_AT_cmbA1_Items {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_003_AT_cmbA1_Items", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_004_AT_cmbA1_Items1 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_004_AT_cmbA1_Items1", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_005_AT_cmbA1_Items2 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_005_AT_cmbA1_Items2", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_006_AT_cmbA1_Items3 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_006_AT_cmbA1_Items3", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_007_AT_cmbA1_Items4 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_007_AT_cmbA1_Items4", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_008_AT_cmbA1_Items5 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_008_AT_cmbA1_Items5", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_009_AT_cmbA1_Items6 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_009_AT_cmbA1_Items6", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_010_AT_cmbA1_Items7 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_010_AT_cmbA1_Items7", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_011_AT_cmbA1_Items8 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_011_AT_cmbA1_Items8", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_012_AT_cmbA1_Items9 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_012_AT_cmbA1_Items9", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_013_AT_cmbA1_Items10 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_013_AT_cmbA1_Items10", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_014_AT_cmbA1_Items11 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_014_AT_cmbA1_Items11", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_015_AT_cmbA1_Items12 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_015_AT_cmbA1_Items12", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_016_AT_cmbA1_Items13 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_016_AT_cmbA1_Items13", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_017_AT_cmbA1_Items14 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_017_AT_cmbA1_Items14", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_018_AT_cmbA1_Items15 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_018_AT_cmbA1_Items15", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_019_AT_cmbA1_Items16 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_019_AT_cmbA1_Items16", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_020_AT_cmbA1_Items17 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_020_AT_cmbA1_Items17", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_021_AT_cmbA1_Items18 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_021_AT_cmbA1_Items18", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_022_AT_cmbA1_Items19 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_022_AT_cmbA1_Items19", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_023_AT_cmbA1_Items20 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_023_AT_cmbA1_Items20", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_024_AT_cmbA1Name {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_024_AT_cmbA1Name", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_025_AT_cmbA2Name {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_025_AT_cmbA2Name", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_026_AT_cmbA3Name {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_026_AT_cmbA3Name", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_027_AT_cmbInput_Items {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_027_AT_cmbInput_Items", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_028_AT_cmbInput_Items1 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_028_AT_cmbInput_Items1", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_029_AT_cmbInput_Items2 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_029_AT_cmbInput_Items2", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_030_AT_cmbInput_Items3 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_030_AT_cmbInput_Items3", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_031_AT_cmbInput_Items4 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_031_AT_cmbInput_Items4", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_032_AT_cmbInput_Items5 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_032_AT_cmbInput_Items5", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_033_AT_cmbInput_Items6 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_033_AT_cmbInput_Items6", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_034_AT_cmbInput_Items7 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_034_AT_cmbInput_Items7", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_035_AT_cmbInput_Items8 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_035_AT_cmbInput_Items8", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_036_AT_cmbInput_Items9 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_036_AT_cmbInput_Items9", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_037_AT_cmbInput_Items10 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_037_AT_cmbInput_Items10", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_038_AT_cmbInput_Items11 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_038_AT_cmbInput_Items11", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_039_AT_cmbInput_Items12 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_039_AT_cmbInput_Items12", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_040_AT_cmbInput_Items13 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_040_AT_cmbInput_Items13", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_041_AT_cmbInput_Items14 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_041_AT_cmbInput_Items14", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_042_AT_cmbInput_Items15 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_042_AT_cmbInput_Items15", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_043_AT_cmbInput_Items16 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_043_AT_cmbInput_Items16", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_044_AT_cmbInput_Items17 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_044_AT_cmbInput_Items17", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_045_AT_cmbInput_Items18 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_045_AT_cmbInput_Items18", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_046_AT_cmbInput_Items19 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_046_AT_cmbInput_Items19", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_047_AT_cmbInput_Items20 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_047_AT_cmbInput_Items20", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_048_AT_cmbInput_Items21 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_048_AT_cmbInput_Items21", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_049_AT_cmbInput_Items22 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_049_AT_cmbInput_Items22", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_050_AT_cmbInput_Items23 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_050_AT_cmbInput_Items23", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_051_AT_cmbInput_Items24 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_051_AT_cmbInput_Items24", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_052_AT_cmbInput_Items25 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_052_AT_cmbInput_Items25", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_053_AT_cmbInput_Items26 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_053_AT_cmbInput_Items26", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_054_AT_cmbInput_Items27 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_054_AT_cmbInput_Items27", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_055_AT_cmbInput_Items28 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_055_AT_cmbInput_Items28", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_056_AT_cmbInput_Items29 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_056_AT_cmbInput_Items29", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_057_AT_cmbInput_Items30 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_057_AT_cmbInput_Items30", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_058_AT_cmbInput_Items31 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_058_AT_cmbInput_Items31", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_059_AT_cmbInput_Items32 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_059_AT_cmbInput_Items32", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_060_AT_cmbInput_Items33 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_060_AT_cmbInput_Items33", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_061_AT_cmbInput_Items34 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_061_AT_cmbInput_Items34", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_062_AT_cmbInput_Items35 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_062_AT_cmbInput_Items35", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_063_AT_cmbInputName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_063_AT_cmbInputName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_064_AT_cmbLOCK_Items {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_064_AT_cmbLOCK_Items", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_065_AT_cmbLOCK_Items1 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_065_AT_cmbLOCK_Items1", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_066_AT_cmbLOCK_Items2 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_066_AT_cmbLOCK_Items2", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_067_AT_cmbLOCK_Items3 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_067_AT_cmbLOCK_Items3", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_068_AT_cmbLOCK_Items4 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_068_AT_cmbLOCK_Items4", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_069_AT_cmbLOCK_Items5 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_069_AT_cmbLOCK_Items5", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_070_AT_cmbLOCKName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_070_AT_cmbLOCKName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_071_AT_cmbTransfer_Items {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_071_AT_cmbTransfer_Items", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_072_AT_cmbTransfer_Items1 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_072_AT_cmbTransfer_Items1", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_073_AT_cmbTransfer_Items2 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_073_AT_cmbTransfer_Items2", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_074_AT_cmbTransferName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_074_AT_cmbTransferName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_075_AT_DP_Items {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_075_AT_DP_Items", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_076_AT_DP_Items1 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_076_AT_DP_Items1", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_077_AT_DP_Items2 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_077_AT_DP_Items2", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_078_AT_DP_Items3 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_078_AT_DP_Items3", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_079_AT_DPName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_079_AT_DPName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_080_AT_cmbAbnormal_Items {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_080_AT_cmbAbnormal_Items", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_081_AT_cmbAbnormal_Items1 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_081_AT_cmbAbnormal_Items1", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_082_AT_cmbAbnormalName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_082_AT_cmbAbnormalName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_083_AT_cmbSeigyo_Items {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_083_AT_cmbSeigyo_Items", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_084_AT_cmbSeigyo_Items1 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_084_AT_cmbSeigyo_Items1", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_085_AT_cmbSeigyo_Items2 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_085_AT_cmbSeigyo_Items2", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_086_AT_cmbSeigyoName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_086_AT_cmbSeigyoName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_087_AT_cmbDirect_Items {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_087_AT_cmbDirect_Items", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_088_AT_cmbDirect_Items1 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_088_AT_cmbDirect_Items1", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_089_AT_cmbDirectName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_089_AT_cmbDirectName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_090_AT_cmbO2Select_Items {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_090_AT_cmbO2Select_Items", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_091_AT_cmbO2Select_Items1 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_091_AT_cmbO2Select_Items1", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_092_AT_cmbO2Select_Items2 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_092_AT_cmbO2Select_Items2", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_093_AT_cmbO2SelectName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_093_AT_cmbO2SelectName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_094_AT_cmbUnlockItems {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_094_AT_cmbUnlockItems", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_095_AT_cmbUnlockItems1 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_095_AT_cmbUnlockItems1", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_096_AT_cmbUnlockItemName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_096_AT_cmbUnlockItemName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_097_AT_cmbErrorDisItems {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_097_AT_cmbErrorDisItems", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_098_AT_cmbErrorDisItems1 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_098_AT_cmbErrorDisItems1", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_099_AT_cmbErrorDisName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_099_AT_cmbErrorDisName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_100_AT_cmbPowerOff_Items {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_100_AT_cmbPowerOff_Items", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_101_AT_cmbPowerOff_Items1 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_101_AT_cmbPowerOff_Items1", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_102_AT_cmbPowerOff_Items2 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_102_AT_cmbPowerOff_Items2", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_103_AT_cmbPowerOffName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_103_AT_cmbPowerOffName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_104_AT_cmbReiziA1_Items {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_104_AT_cmbReiziA1_Items", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_105_AT_cmbReiziA1_Items1 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_105_AT_cmbReiziA1_Items1", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_106_AT_cmbReiziA1Name {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_106_AT_cmbReiziA1Name", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_107_AT_cmbReiziA2Name {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_107_AT_cmbReiziA2Name", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_108_AT_cmbReiziA3Name {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_108_AT_cmbReiziA3Name", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_109_AT_cmbTTani_Items {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_109_AT_cmbTTani_Items", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_110_AT_cmbTTani_Items1 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_110_AT_cmbTTani_Items1", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_111_AT_cmbTTaniName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_111_AT_cmbTTaniName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_112_AT_cmbDIItems {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_112_AT_cmbDIItems", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_113_AT_cmbDIItems1 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_113_AT_cmbDIItems1", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_114_AT_cmbDIItems2 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_114_AT_cmbDIItems2", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_115_AT_cmbDIItems3 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_115_AT_cmbDIItems3", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_116_AT_cmbDIItems4 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_116_AT_cmbDIItems4", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_117_AT_cmbDIItems5 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_117_AT_cmbDIItems5", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_118_AT_cmbDI1ItemName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_118_AT_cmbDI1ItemName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_119_AT_cmbDI2ItemName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_119_AT_cmbDI2ItemName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_120_AT_0SetItems {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_120_AT_0SetItems", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_121_AT_0SetItems1 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_121_AT_0SetItems1", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_122_AT_0SetA1Name {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_122_AT_0SetA1Name", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_123_AT_0SetA2Name {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_123_AT_0SetA2Name", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_124_AT_0SetA3Name {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_124_AT_0SetA3Name", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_125_AT_DelayA1Name {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_125_AT_DelayA1Name", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_126_AT_DelayA2Name {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_126_AT_DelayA2Name", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_127_AT_DelayA3Name {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_127_AT_DelayA3Name", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_128_AT_HYSA1Name {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_128_AT_HYSA1Name", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_129_AT_HYSA2Name {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_129_AT_HYSA2Name", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_130_AT_HYSA3Name {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_130_AT_HYSA3Name", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_131_AT_Hb1Name {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_131_AT_Hb1Name", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_132_AT_Hb1Name {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_132_AT_Hb1Name", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_133_AT_LoopSpanName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_133_AT_LoopSpanName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_134_AT_LoopTimeName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_134_AT_LoopTimeName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_135_AT_O1CYSName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_135_AT_O1CYSName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_136_AT_O1HYSName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_136_AT_O1HYSName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_137_AT_O2CYSName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_137_AT_O2CYSName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_138_AT_O2HYSName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_138_AT_O2HYSName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_139_AT_Out1HighName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_139_AT_Out1HighName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_140_AT_Out1LowName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_140_AT_Out1LowName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_141_AT_Out2HighName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_141_AT_Out2HighName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_142_AT_Out2LowName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_142_AT_Out2LowName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_143_AT_Out1RateOfChangeName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_143_AT_Out1RateOfChangeName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_144_AT_OverlapName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_144_AT_OverlapName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_145_AT_SCLHName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_145_AT_SCLHName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_146_AT_SCLLName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_146_AT_SCLLName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_147_AT_SoCoefName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_147_AT_SoCoefName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_148_AT_SoName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_148_AT_SoName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_149_AT_PVfName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_149_AT_PVfName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_150_AT_TempStartName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_150_AT_TempStartName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_151_AT_PatternEndTimeName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_151_AT_PatternEndTimeName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_152_AT_lblATbName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_152_AT_lblATbName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_153_AT_DisTimeName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_153_AT_DisTimeName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_154_AT_TransHName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_154_AT_TransHName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_155_AT_TransLName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_155_AT_TransLName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_156_btnAlarmDisplay {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_156_btnAlarmDisplay", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_157_btnInputDisplay {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_157_btnInputDisplay", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_158_btnOtherDisplay {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_158_btnOtherDisplay", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_159_btnOUTDisplay {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_159_btnOUTDisplay", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_160_btnPIDDisplay {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_160_btnPIDDisplay", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_161_btnTransDisplay {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_161_btnTransDisplay", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_162_grbEVT1 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_162_grbEVT1", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_163_grbEVT2 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_163_grbEVT2", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_164_grbEVT3 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_164_grbEVT3", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_165_grbInput {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_165_grbInput", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_166_grbLoopAlarm {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_166_grbLoopAlarm", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_167_grbOther1 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_167_grbOther1", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_168_grbOUT {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_168_grbOUT", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_169_grbTrans {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_169_grbTrans", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_170_grbHeater {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_170_grbHeater", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_171_FileFToolStripMenuItem {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_171_FileFToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_172_PrintPToolStripMenuItem {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_172_PrintPToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_173_EndOfTheSettingScreenEToolStripMenuItem {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_173_EndOfTheSettingScreenEToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_174_UserUToolStripMenuItem {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_174_UserUToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_175_UnittounitSettingValueCopyJToolStripMenuItem {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_175_UnittounitSettingValueCopyJToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_176_SettingValueCopyOnTheScreenCToolStripMenuItem {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_176_SettingValueCopyOnTheScreenCToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_177_SettingValueSaveLoadFToolStripMenuItem {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_177_SettingValueSaveLoadFToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_178_OneUnitYToolStripMenuItem {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_178_OneUnitYToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_179_UnitsAToolStripMenuItem1 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_179_UnitsAToolStripMenuItem1", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_180_SendingAndReceivingOfTheSettingValueGToolStripMenuItem {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_180_SendingAndReceivingOfTheSettingValueGToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_181_grbPIDBlock {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_181_grbPIDBlock", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_182_Label171 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_182_Label171", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_183_Label172 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_183_Label172", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_184_Label173 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_184_Label173", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_185_Label174 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_185_Label174", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_186_Label175 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_186_Label175", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_187_Label176 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_187_Label176", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_188_Label177 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_188_Label177", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_189_Label178 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_189_Label178", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_190_Label179 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_190_Label179", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_191_Label180 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_191_Label180", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_192_tabPage2 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_192_tabPage2", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_193_tabPage3 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_193_tabPage3", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_194_tabPage1 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_194_tabPage1", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_195_BL_PIDARWName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_195_BL_PIDARWName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_196_BL_PIDDName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_196_BL_PIDDName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_197_BL_PIDIName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_197_BL_PIDIName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_198_BL_PIDPName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_198_BL_PIDPName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_199_BL_PIDPbName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_199_BL_PIDPbName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_200_PT_lblRepeatName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_200_PT_lblRepeatName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_201_Label1 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_201_Label1", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_202_Label2 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_202_Label2", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_203_Label3 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_203_Label3", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_204_Label37 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_204_Label37", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_205_Label38 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_205_Label38", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_206_Label39 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_206_Label39", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_207_Label40 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_207_Label40", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_208_PT_cmbPTL_Items {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_208_PT_cmbPTL_Items", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_209_PT_cmbPTL_Items1 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_209_PT_cmbPTL_Items1", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_210_lblmError {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_210_lblmError", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_211_AT_SVTCbiasName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_211_AT_SVTCbiasName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_212_AT_Wait {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_212_AT_Wait", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_213_AT_WaitItems {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_213_AT_WaitItems", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_214_AT_WaitItems1 {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_214_AT_WaitItems1", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_215_PT_WaitName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_215_PT_WaitName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_216_PT_EV1Name {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_216_PT_EV1Name", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_217_PT_EV2Name {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_217_PT_EV2Name", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_218_PT_EV3Name {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_218_PT_EV3Name", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_219_PT_EV1HighName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_219_PT_EV1HighName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_220_PT_EV2HighName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_220_PT_EV2HighName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_221_PT_EV3HighName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_221_PT_EV3HighName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_222_PT_TS1offName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_222_PT_TS1offName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_223_PT_TS1onName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_223_PT_TS1onName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_224_PT_TS2offName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_224_PT_TS2offName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_225_PT_TS2onName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_225_PT_TS2onName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_226_PT_TS3offName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_226_PT_TS3offName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_227_PT_TS3onName {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_227_PT_TS3onName", resourceCulture);
            }
        }
        
        public static string SubDisp_Set_New_228_PT_grbWait {
            get {
                return ResourceManager.GetString("SubDisp_Set_New_228_PT_grbWait", resourceCulture);
            }
        }
        
        public static string SubDisp_TRS_000_formSubDisp_TRS {
            get {
                return ResourceManager.GetString("SubDisp_TRS_000_formSubDisp_TRS", resourceCulture);
            }
        }
        
        public static string SubDisp_TRS_001_btnEND {
            get {
                return ResourceManager.GetString("SubDisp_TRS_001_btnEND", resourceCulture);
            }
        }
        
        public static string SubDisp_TRS_002_btnReci {
            get {
                return ResourceManager.GetString("SubDisp_TRS_002_btnReci", resourceCulture);
            }
        }
        
        public static string SubDisp_TRS_003_btnSend {
            get {
                return ResourceManager.GetString("SubDisp_TRS_003_btnSend", resourceCulture);
            }
        }
        
        public static string SubDisp_TRS_004_btnSTOP {
            get {
                return ResourceManager.GetString("SubDisp_TRS_004_btnSTOP", resourceCulture);
            }
        }
        
        public static string SubDisp_TRS_005_Label1 {
            get {
                return ResourceManager.GetString("SubDisp_TRS_005_Label1", resourceCulture);
            }
        }
        
        public static string tabMultiChannel_000_Column1_HeaderText {
            get {
                return ResourceManager.GetString("tabMultiChannel_000_Column1_HeaderText", resourceCulture);
            }
        }
        
        public static string tabSingleChannel_000_Label1 {
            get {
                return ResourceManager.GetString("tabSingleChannel_000_Label1", resourceCulture);
            }
        }
        
        public static string tabSingleChannel_001_lblTime_Main {
            get {
                return ResourceManager.GetString("tabSingleChannel_001_lblTime_Main", resourceCulture);
            }
        }
        
        public static string tabSingleChannel_002_OC_lblPTNName {
            get {
                return ResourceManager.GetString("tabSingleChannel_002_OC_lblPTNName", resourceCulture);
            }
        }
        
        public static string tabSingleChannel_003_OC_lblSTEPName {
            get {
                return ResourceManager.GetString("tabSingleChannel_003_OC_lblSTEPName", resourceCulture);
            }
        }
        
        public static string tabSingleChannel_004_lblErrDisp {
            get {
                return ResourceManager.GetString("tabSingleChannel_004_lblErrDisp", resourceCulture);
            }
        }
        
        public static string tabSingleChannel_005_lblPatternLinkN {
            get {
                return ResourceManager.GetString("tabSingleChannel_005_lblPatternLinkN", resourceCulture);
            }
        }
        
        public static string tabSingleChannel_006_lblPatternLinkV {
            get {
                return ResourceManager.GetString("tabSingleChannel_006_lblPatternLinkV", resourceCulture);
            }
        }
        
        public static string tabSingleChannel_007_OC_lblPidNoName {
            get {
                return ResourceManager.GetString("tabSingleChannel_007_OC_lblPidNoName", resourceCulture);
            }
        }
        
        public static string tabSingleChannel_008_OC_lblAlmNoName {
            get {
                return ResourceManager.GetString("tabSingleChannel_008_OC_lblAlmNoName", resourceCulture);
            }
        }
        
        public static string tani000 {
            get {
                return ResourceManager.GetString("tani000", resourceCulture);
            }
        }
        
        public static string tani001 {
            get {
                return ResourceManager.GetString("tani001", resourceCulture);
            }
        }
        
        public static string tani002 {
            get {
                return ResourceManager.GetString("tani002", resourceCulture);
            }
        }
        
        public static string tani003 {
            get {
                return ResourceManager.GetString("tani003", resourceCulture);
            }
        }
        
        public static string tani004 {
            get {
                return ResourceManager.GetString("tani004", resourceCulture);
            }
        }
        
        public static string tani005 {
            get {
                return ResourceManager.GetString("tani005", resourceCulture);
            }
        }
        
        public static string tani006 {
            get {
                return ResourceManager.GetString("tani006", resourceCulture);
            }
        }
        
        public static string tani007 {
            get {
                return ResourceManager.GetString("tani007", resourceCulture);
            }
        }
        
        public static string tani008 {
            get {
                return ResourceManager.GetString("tani008", resourceCulture);
            }
        }
        
        public static string tani009 {
            get {
                return ResourceManager.GetString("tani009", resourceCulture);
            }
        }
        
        public static string tani010 {
            get {
                return ResourceManager.GetString("tani010", resourceCulture);
            }
        }
        
        public static string tani011 {
            get {
                return ResourceManager.GetString("tani011", resourceCulture);
            }
        }
        
        public static string tani012 {
            get {
                return ResourceManager.GetString("tani012", resourceCulture);
            }
        }
        
        public static string tani013 {
            get {
                return ResourceManager.GetString("tani013", resourceCulture);
            }
        }
        
        public static string tani014 {
            get {
                return ResourceManager.GetString("tani014", resourceCulture);
            }
        }
        
        public static string uctPTNGuide_000_lblStep1 {
            get {
                return ResourceManager.GetString("uctPTNGuide_000_lblStep1", resourceCulture);
            }
        }
        
        public static string uctPTNGuide_001_lblStep2 {
            get {
                return ResourceManager.GetString("uctPTNGuide_001_lblStep2", resourceCulture);
            }
        }
        
        public static string uctPTNGuide_002_lblStep3 {
            get {
                return ResourceManager.GetString("uctPTNGuide_002_lblStep3", resourceCulture);
            }
        }
        
        public static string uctPTNGuide_003_lblStep4 {
            get {
                return ResourceManager.GetString("uctPTNGuide_003_lblStep4", resourceCulture);
            }
        }
        
        public static string uctPTNGuide_004_lblStep5 {
            get {
                return ResourceManager.GetString("uctPTNGuide_004_lblStep5", resourceCulture);
            }
        }
        
        public static string uctPTNGuide_005_lblStep6 {
            get {
                return ResourceManager.GetString("uctPTNGuide_005_lblStep6", resourceCulture);
            }
        }
        
        public static string uctPTNGuide_006_lblStep7 {
            get {
                return ResourceManager.GetString("uctPTNGuide_006_lblStep7", resourceCulture);
            }
        }
        
        public static string uctPTNGuide_007_lblStep8 {
            get {
                return ResourceManager.GetString("uctPTNGuide_007_lblStep8", resourceCulture);
            }
        }
        
        public static string uctPTNGuide_008_lblStep9 {
            get {
                return ResourceManager.GetString("uctPTNGuide_008_lblStep9", resourceCulture);
            }
        }
        
        public static string uctPTNGuide_009_lblStep10 {
            get {
                return ResourceManager.GetString("uctPTNGuide_009_lblStep10", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap up_download {
            get {
                object obj = ResourceManager.GetObject("up_download", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
