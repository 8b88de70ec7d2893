/*
 * Holds the program's shared limits, ASCII control codes, file and folder names and a block of
 * numbered command constants, plus small helpers used from elsewhere. The XML helpers serialize
 * any object to and from a file in the application startup folder, and they show failures in a
 * message box instead of throwing. CreateControlPos and SearchCtrlIndex work as a pair: the first
 * snapshots a control's layout and font under its Name, and the second finds that snapshot again
 * by Name. The remaining helpers convert values, format dictionary keys and swap fonts, and the
 * class keeps no fields of its own between calls.
 */
using SolveVik;
using GarlaVo;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using System.IO;
using System.Timers;
using System.Reflection;

namespace BRISAVIA
{
    public class Common
    {
        public const short MaxEqCount = 96;         //機器数

        public const short MaxAdrCount = 143;        //アドレス数

        public const short MaxPtnCount = 10;        //パターン、ステップ

        public const short MaxStpCount = 10;        //パターン、ステップ

        public const short MaxBlkCount1 = 10;        //ブロック追加's MAX BLOCK 1

        public const short MaxBlkCount2 = 10;        //ブロック追加's MAX BLOCK 2

        public const short BlkAdrCount = 24;        //ブロック一ブロックのアドレス数

        public const ushort SBbffMax = 8326;        //送信バッファ数

        /// <summary>
        /// ACK, NAK and ESC carry the standard ASCII control-code values 0x06, 0x15 and 0x1B.
        /// </summary>
        public const ushort ACK = 0x06;     //ACK コード          

        public const ushort NAK = 0x15;     //NAK コード        

        public const ushort ESC = 0x1b;     //ESC コード 

        /// <summary>
        /// OFF is 0 and ON takes the next value, 1, implicitly.
        /// </summary>
        public enum E_ONOFF_MODE
        {
            OFF = 0,
            ON, 

        }

        public enum E_SYSYTEM_END
        {
            NOTHING = 0,
            APL_END = 1,
            WIN_END = 2,
            WIN_REBOOT = 3,
        }

        public const string DataFile = "DadrPCB1.dat";

        public const string LOGGING_FOLDER = "Logging";
        public const string SETDATA_FOLDER = "Setdata";
        public const string CHARTDATA_FOLDER = "Chart data";
        public const string HISTORY_FOLDER = "History";
        /// <summary>
        /// The leading backslash means this name has to be joined to a folder by string
        /// concatenation, because Path.Combine treats a rooted second part as the whole path and
        /// drops the folder.
        /// </summary>
        const string G_ERRLOGFILE = @"\error.log";
        const int G_MAX_ERRORLOG_SIZE = 1048576;    //1M(1024*1024)

        /// <summary>
        /// Com_0000 through Com_0142 give 143 consecutive values from 0 to 142, the same count as
        /// MaxAdrCount, and each constant's value equals the number in its name.
        /// </summary>
        public const ushort Com_0000 = 0;
        public const ushort Com_0001 = 1;
        public const ushort Com_0002 = 2;
        public const ushort Com_0003 = 3;
        public const ushort Com_0004 = 4;
        public const ushort Com_0005 = 5;
        public const ushort Com_0006 = 6;
        public const ushort Com_0007 = 7;
        public const ushort Com_0008 = 8;
        public const ushort Com_0009 = 9;
        public const ushort Com_0010 = 10;
        public const ushort Com_0011 = 11;
        public const ushort Com_0012 = 12;
        public const ushort Com_0013 = 13;
        public const ushort Com_0014 = 14;
        public const ushort Com_0015 = 15;
        public const ushort Com_0016 = 16;
        public const ushort Com_0017 = 17;
        public const ushort Com_0018 = 18;
        public const ushort Com_0019 = 19;
        public const ushort Com_0020 = 20;
        public const ushort Com_0021 = 21;
        public const ushort Com_0022 = 22;
        public const ushort Com_0023 = 23;
        public const ushort Com_0024 = 24;
        public const ushort Com_0025 = 25;
        public const ushort Com_0026 = 26;
        public const ushort Com_0027 = 27;
        public const ushort Com_0028 = 28;
        public const ushort Com_0029 = 29;
        public const ushort Com_0030 = 30;
        public const ushort Com_0031 = 31;
        public const ushort Com_0032 = 32;
        public const ushort Com_0033 = 33;
        public const ushort Com_0034 = 34;
        public const ushort Com_0035 = 35;
        public const ushort Com_0036 = 36;
        public const ushort Com_0037 = 37;
        public const ushort Com_0038 = 38;
        public const ushort Com_0039 = 39;
        public const ushort Com_0040 = 40;
        public const ushort Com_0041 = 41;
        public const ushort Com_0042 = 42;
        public const ushort Com_0043 = 43;
        public const ushort Com_0044 = 44;
        public const ushort Com_0045 = 45;
        public const ushort Com_0046 = 46;
        public const ushort Com_0047 = 47;
        public const ushort Com_0048 = 48;
        public const ushort Com_0049 = 49;
        public const ushort Com_0050 = 50;
        public const ushort Com_0051 = 51;
        public const ushort Com_0052 = 52;
        public const ushort Com_0053 = 53;
        public const ushort Com_0054 = 54;
        public const ushort Com_0055 = 55;
        public const ushort Com_0056 = 56;
        public const ushort Com_0057 = 57;
        public const ushort Com_0058 = 58;
        public const ushort Com_0059 = 59;
        public const ushort Com_0060 = 60;
        public const ushort Com_0061 = 61;
        public const ushort Com_0062 = 62;
        public const ushort Com_0063 = 63;
        public const ushort Com_0064 = 64;
        public const ushort Com_0065 = 65;
        public const ushort Com_0066 = 66;
        public const ushort Com_0067 = 67;
        public const ushort Com_0068 = 68;
        public const ushort Com_0069 = 69;
        public const ushort Com_0070 = 70;
        public const ushort Com_0071 = 71;
        public const ushort Com_0072 = 72;
        public const ushort Com_0073 = 73;
        public const ushort Com_0074 = 74;
        public const ushort Com_0075 = 75;
        public const ushort Com_0076 = 76;
        public const ushort Com_0077 = 77;
        public const ushort Com_0078 = 78;
        public const ushort Com_0079 = 79;
        public const ushort Com_0080 = 80;
        public const ushort Com_0081 = 81;
        public const ushort Com_0082 = 82;
        public const ushort Com_0083 = 83;
        public const ushort Com_0084 = 84;
        public const ushort Com_0085 = 85;
        public const ushort Com_0086 = 86;
        public const ushort Com_0087 = 87;
        public const ushort Com_0088 = 88;
        public const ushort Com_0089 = 89;
        public const ushort Com_0090 = 90;
        public const ushort Com_0091 = 91;
        public const ushort Com_0092 = 92;
        public const ushort Com_0093 = 93;
        public const ushort Com_0094 = 94;
        public const ushort Com_0095 = 95;
        public const ushort Com_0096 = 96;
        public const ushort Com_0097 = 97;
        public const ushort Com_0098 = 98;
        public const ushort Com_0099 = 99;
        public const ushort Com_0100 = 100;
        public const ushort Com_0101 = 101;
        public const ushort Com_0102 = 102;
        public const ushort Com_0103 = 103;
        public const ushort Com_0104 = 104;
        public const ushort Com_0105 = 105;
        public const ushort Com_0106 = 106;
        public const ushort Com_0107 = 107;
        public const ushort Com_0108 = 108;
        public const ushort Com_0109 = 109;
        public const ushort Com_0110 = 110;
        public const ushort Com_0111 = 111;
        public const ushort Com_0112 = 112;
        public const ushort Com_0113 = 113;
        public const ushort Com_0114 = 114;
        public const ushort Com_0115 = 115;
        public const ushort Com_0116 = 116;
        public const ushort Com_0117 = 117;
        public const ushort Com_0118 = 118;
        public const ushort Com_0119 = 119;
        public const ushort Com_0120 = 120;
        public const ushort Com_0121 = 121;
        public const ushort Com_0122 = 122;
        public const ushort Com_0123 = 123;
        public const ushort Com_0124 = 124;
        public const ushort Com_0125 = 125;
        public const ushort Com_0126 = 126;
        public const ushort Com_0127 = 127;
        public const ushort Com_0128 = 128;
        public const ushort Com_0129 = 129;
        public const ushort Com_0130 = 130;
        public const ushort Com_0131 = 131;
        public const ushort Com_0132 = 132;
        public const ushort Com_0133 = 133;
        public const ushort Com_0134 = 134;
        public const ushort Com_0135 = 135;
        public const ushort Com_0136 = 136;
        public const ushort Com_0137 = 137;
        public const ushort Com_0138 = 138;
        public const ushort Com_0139 = 139;
        public const ushort Com_0140 = 140;
        public const ushort Com_0141 = 141;
        public const ushort Com_0142 = 142;

        public static string GetAssemblyVersion()
        {
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            Version asmVer = myAssembly.GetName().Version;

            return asmVer.ToString();
        }

        /// <summary>
        /// The body is empty, so a call returns at once and does nothing with ex.
        /// </summary>
        public static void f_SystemError(Exception ex)
        {
        }

        /// @brief   エラー処理(Exceptionを渡さない版)
        /// @param   szMessage　エラーメッセージ
        /// @retval  なし
        /// @return  なし
        public static void f_SystemErrorSaveLog(string szMessage)
        {
            // The wait cursor is switched on here and switched off again in finally, so the net
            // effect is a brief cursor change whether or not the assignment throws.
            try
            {
                Application.UseWaitCursor = true;
            }
            catch (Exception e)
            {
                _ = (e.Message);
                return;
            }
            finally
            {
                // カーソルを元に戻す。
                Application.UseWaitCursor = false;
            }
        }


        /// <summary>
        /// This is an instance method, so callers need a Common object to use it. It parses the
        /// object's ToString text: the string "42" gives 42, a double 3.0 prints as "3" and gives
        /// 3, while "12.5", "" or an out-of-range value like "3000000000" fall back to nDefault.
        /// </summary>
        public int ToInt(object obj, int nDefault)
        {
            if (obj == null)
            {
                return nDefault;
            }

            int work;
            if (int.TryParse(obj.ToString(), out work))
            {
                return work;
            }

            return nDefault;
        }

        /// <summary>
        /// WM_USER is the Windows base value 1024 for application-defined messages, so
        /// WM_FTP_RESULT is 1025 and WM_FTP_FULL follows as 1026.
        /// </summary>
        public enum E_USER_MESSAGE
        {
            WM_USER = 1024,
            WM_FTP_RESULT = (WM_USER + 1),
            WM_FTP_FULL,

        }

        /// <summary>
        /// The control's Name is copied into the snapshot because SearchCtrlIndex matches snapshots
        /// to controls by that name alone.
        /// </summary>
        public static ControlPositionType CreateControlPos(Control ctrl)
        {
            ControlPositionType cpos = new ControlPositionType();
            cpos.Left = ctrl.Left;
            cpos.Top = ctrl.Top;
            cpos.Width = ctrl.Width;
            cpos.Height = ctrl.Height;
            cpos.FontSize = ctrl.Font.Size;
            cpos.FontName = ctrl.Font.Name;
            cpos.FontStyle = ctrl.Font.Style;
            cpos.Name = ctrl.Name;
            return cpos;
        }


        /// <summary>
        /// Does a linear search and returns the index of the first entry whose Name equals the
        /// control's, or -1. An unnamed control always gets -1, even if the list holds entries with
        /// empty names, and duplicate names resolve to the lowest index.
        /// </summary>
        public static int SearchCtrlIndex(Control ctrl, List<ControlPositionType> list)
        {
            if (string.IsNullOrEmpty(ctrl.Name))
            {
                return -1;
            }
            for (int i = 0; i < list.Count; i++)
            {
                if (ctrl.Name == list[i].Name)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Gives the control a new font and disposes the one it had, unless that one is the
        /// parent's font, which the control only inherited and shares.
        /// </summary>
        public static void ReplaceFont(Control ctrl, Font font)
        {
            Font oldFont = ctrl.Font;
            ctrl.Font = font;
            // A control with no parent keeps its old font undisposed, and so does a call that
            // passes the font the control already had.
            if (ctrl.Parent != null && oldFont != ctrl.Parent.Font && oldFont != font)
            {
                oldFont.Dispose();
            }
        }

        /// <summary>
        /// The path is resolved against the startup folder, so szFileName is normally relative. A
        /// missing file returns null with no message, while a read or deserialization error shows a
        /// box titled "XMLRead" and also returns null; on success the caller casts the result to
        /// the type it passed in.
        /// </summary>
        public static object XMLRead(string szFileName, Type type)
        {
            object readObj = null;
            try
            {
                string filePath = Path.Combine(Application.StartupPath, szFileName);
                if (File.Exists(filePath))
                {
                    XmlSerializer serializer = new XmlSerializer(type);
                    using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    {
                        readObj = serializer.Deserialize(fs);
                        fs.Close();
                    }
                }
            }
            catch (Exception err)
            {
                string szMessage = err.Message;
                MessageBox.Show(szMessage, MethodBase.GetCurrentMethod().Name);
            }

            return readObj;
        }

        /// <summary>
        /// FileMode.Create replaces any existing file. A null obj fails at GetType inside the try
        /// and, like any other error, shows a box titled "XMLWrite" and returns false.
        /// </summary>
        public static bool XMLWrite(string szFileName, object obj)
        {
            try
            {
                string filePath = Path.Combine(Application.StartupPath, szFileName);
                XmlSerializer serializer = new XmlSerializer(obj.GetType());
                using (FileStream fs = new FileStream(filePath, FileMode.Create))
                {
                    serializer.Serialize(fs, obj);
                    fs.Close();

                    return true;
                }
            }
            catch (Exception err)
            {
                string szMessage = err.Message;
                MessageBox.Show(szMessage, MethodBase.GetCurrentMethod().Name);
            }

            return false;

        }

        /// <summary>
        /// Values that ToOADate cannot represent throw OverflowException, which is swallowed here,
        /// so callers receive 0, the same result a genuine OLE Automation date of 0 would give.
        /// </summary>
        public static double ConvertToDoubleFromDateTime(DateTime dtDateTime)
        {
            try
            {
                return dtDateTime.ToOADate();
            }
            catch (Exception)
            {
            }

            return 0;
        }
        /// <summary>
        /// Builds a key from three zero-padded fields: equipment 5, command 12 and digit 3 give
        /// "05:0012:3". The widths are minimums only, so 123 stays "123" and a hundredDigit of 14
        /// gives "14", which lengthens the key.
        /// </summary>
        public static string GetDicKey(int nEqNo, ushort nCom, int hundredDigit)
        {
            return string.Format("{0:00}:{1:0000}:{2:0}", nEqNo, nCom, hundredDigit);
        }
    }
}
