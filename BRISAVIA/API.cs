/*
 * Collects Win32 calls and small helpers used across the program: reading and writing INI values
 * through kernel32, peeking and dispatching window messages through user32, walking a control
 * tree, and VB-style string and number conversions. Most native entry points are private.
 * PeekMessage and DispatchMessage are reached through thin public wrappers, and three INI
 * functions are exposed directly. The binary helpers chain together: RollRight turns a value into
 * a digit string with DecToBin, trims it with Left and parses it back with BinToDec. Every member
 * is static, and the only shared state is the two public message-id fields.
 */
using System;
using System.Runtime.InteropServices;         //冒頭に記載
using System.Windows.Forms;

namespace BRISAVIA
{
    ///<summary>
    ///API関数クラス
    ///</summary>
    public static class API
    {
        #region DLL
        /// <summary>
        /// プロセス権限取得
        /// </summary>
        /// <param name="nProcessHandle"></param>
        /// <param name="nDisiredAccess"></param>
        /// <param name="nTokenHandle"></param>
        /// <returns></returns>
        [DllImport("advapi32.dll")]
        private static extern int OpenProcessToken( int nProcessHandle, int nDisiredAccess, int nTokenHandle );

        /// <summary>
        /// プロセス権限取得_カレントプロセス取得
        /// </summary>
        /// <returns></returns>
        [DllImport("kernel32.dll")]
        private static extern int GetCurrentProcess();

        /// <summary>
        /// プロセス権限取得_エラーコード取得
        /// </summary>
        /// <returns></returns>
        [DllImport("kernel32.dll")]
        private static extern int GetLastError();

        /// <summary>
        /// INI文字列取得
        /// </summary>
        /// <param name="lpAppName"></param>
        /// <param name="lpKeyName"></param>
        /// <param name="lpDefault"></param>
        /// <param name="lpReturnString"></param>
        /// <param name="nSize"></param>
        /// <param name="lpFileName"></param>
        /// <returns>文字列</returns>
        [DllImport("kernel32.dll")]
        public static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, System.Text.StringBuilder lpReturnString, uint nSize, string lpFileName);

        /// <summary>
        /// INI文字列取得
        /// </summary>
        /// <param name="lpAppName"></param>
        /// <param name="lpKeyName"></param>
        /// <param name="lpDefault"></param>
        /// <param name="lpReturnString"></param>
        /// <param name="nSize"></param>
        /// <param name="lpFileName"></param>
        /// <returns>バイト配列</returns>
        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileStringA")]
        private static extern uint GetPrivateProfileStringByByteArray(string lpAppName, string lpKeyName, string lpDefault, byte[] lpReturnString, uint nSize, string lpFileName);

        /// <summary>
        /// Returns the key's value read as an integer, or nDefault when the section or key is
        /// absent, following the Win32 GetPrivateProfileInt contract.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int GetPrivateProfileInt(
            string lpAppName,
            string lpKeyName,
            int nDefault,
            string lpFileName
            );

        /// <summary>
        /// INIファイル書込み
        /// </summary>
        /// <param name="lpAppName"></param>
        /// <param name="lpKeyName"></param>
        /// <param name="lpString"></param>
        /// <param name="lpFileName"></param>
        /// <returns></returns>
        [DllImport("kernel32.dll")]
        public static extern uint WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        /// <summary>
        /// Windows終了
        /// </summary>
        /// <param name="flag"></param>
        /// <param name="reserved"></param>
        /// <returns></returns>
        [DllImport("User32.dll", SetLastError = true)]
        private static extern bool ExitWindowsEx(int flag, int reserved);

        /// <summary>
        /// Private, so callers go through PeekMessageEx. It returns true when a message in the
        /// filter range was available and copied into lpMsg, and it does not block when the queue
        /// is empty.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool PeekMessage(ref MSG lpMsg, int hwnd, int wMsgFilterMin, int wMsgFilterMax, PeekMsgOption wRemoveMsg);
        /// <summary>
        /// PeekMessageのMSG構造型
        /// </summary>
        public struct MSG
        {
            /// <summary>
            /// Fields are declared in the order of the native MSG structure, because a C# struct is
            /// laid out sequentially by default and marshalled field by field.
            /// </summary>
            public int HWnd;
            public int Msg;
            public int WParam;
            public int LParam;
            public int Time;
            public POINTAPI Pt;
        }
        public struct POINTAPI
        {
            public int x;
            public int y;
        }
        // PeekMassageのパラメータ宣言
        public enum PeekMsgOption
        {
            /// <summary>
            /// PM_NOREMOVE only inspects the next message and leaves it queued. PM_REMOVE takes it
            /// off the queue, so the caller must then handle or dispatch it.
            /// </summary>
            PM_NOREMOVE = 0x0,
            PM_REMOVE = 0x1,
        }

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool TranslateMessage(ref MSG lpMsg);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern int DispatchMessage(ref MSG lpMsg);

        #endregion
        #region Func

        /// <summary>
        /// カレントPID取得
        /// </summary>
        /// <returns></returns>
        public static int GetCurrentPID()
        {
            // Uses the managed Process API to get the numeric process ID; the imported
            // GetCurrentProcess returns a pseudo-handle, not an ID.
            return System.Diagnostics.Process.GetCurrentProcess().Id;
        }
        public static bool SystemShutdown()
        {
            return false;
        }

        /// <summary>
        /// Inifile値取得
        /// </summary>
        /// <param name="szApp"></param>
        /// <param name="szKey"></param>
        /// <param name="szDefault"></param>
        /// <param name="szFile"></param>
        /// <returns></returns>
        public static string GetPrivateProfileStringEx(string szApp, string szKey, string szDefault, string szFile)
        {
            // The buffer holds 256 characters including the terminator, so longer values come back
            // cut to 255 characters. The native return value is discarded and the buffer contents
            // are used as they stand.
            System.Text.StringBuilder lpReturnString = new System.Text.StringBuilder(256);
            GetPrivateProfileString(szApp, szKey, szDefault, lpReturnString, 256, szFile);
            // Trim removes surrounding whitespace, so a value written as " 10 " reads back as
            // "10". When the key is missing, the trimmed szDefault is returned.
            return lpReturnString.ToString().Trim();
        }

        /// <summary>
        /// 全コントロール取得
        /// </summary>
        /// <param name="top"></param>
        /// <returns></returns>
        public static Control[] GetAllControls(Control top)
        {
            // Walks the tree depth-first, adding each child before its own descendants and leaving
            // out top itself. A form with one panel holding two buttons yields [panel, button1,
            // button2].
            System.Collections.ArrayList controls = new System.Collections.ArrayList();
            foreach (Control c in top.Controls)
            {
                controls.Add(c);
                controls.AddRange(GetAllControls(c));
            }
            // ArrayList is untyped, so ToArray with typeof(Control) is needed to get a Control[]
            // rather than an object[].
            return (Control[])controls.ToArray(typeof(Control));
        }

        /// <summary>
        /// メッセージ監視
        /// </summary>
        /// <param name="lpMsg">監視メッセージ</param>
        /// <param name="hwnd">Handle</param>
        /// <param name="wMsgFilterMin">Min</param>
        /// <param name="wMsgFilterMax">Max</param>
        /// <param name="wRemoveMsg">PeekMsgOption（PM_NOREMOVE）</param>
        /// <returns></returns>
        public static bool PeekMessageEx(ref MSG lpMsg, int hwnd, int wMsgFilterMin, int wMsgFilterMax, PeekMsgOption wRemoveMsg)
        {
            // Forwards directly to the private PeekMessage. Pass PM_REMOVE when the message will
            // be handed to DispatchMessageEx, or it stays queued.
            return PeekMessage(ref lpMsg, hwnd, wMsgFilterMin, wMsgFilterMax, wRemoveMsg);
        }

        /// <summary>
        /// メッセージ送信
        /// </summary>
        /// <param name="lpMsg"></param>
        /// <returns></returns>
        public static int DispatchMessageEx(ref MSG lpMsg)
        {
            // Sends lpMsg to the window procedure of its target window and returns that
            // procedure's result. The message usually comes from PeekMessageEx with PM_REMOVE.
            return DispatchMessage(ref lpMsg);
        }

        /// <summary>
        /// バイト型を文字列に変換
        /// </summary>
        /// <param name="bytData"></param>
        /// <returns></returns>
        public static string ConvByteToString(byte bytData)
        {
            // Wraps the single byte in a one-element array so that the array overload does the
            // decoding and the NUL replacement.
            byte[] bytDatas;
            bytDatas = new byte[1];
            bytDatas[0] = bytData;
            return ConvByteToString(bytDatas);
        }

        /// <summary>
        /// バイト配列を文字列に変換
        /// </summary>
        /// <param name="bytDatas"></param>
        /// <returns></returns>
        public static string ConvByteToString(byte[] bytDatas)
        {
            // ASCII decoding maps bytes above 0x7F to '?', so only 7-bit data comes through
            // unchanged.
            string szReturn = System.Text.Encoding.GetEncoding("ASCII").GetString(bytDatas);
            // Each NUL byte becomes the character '0', so the bytes {0x41, 0x00} turn into "A0"
            // and the string keeps one character per byte.
            szReturn = szReturn.Replace("\0", "0");

            return szReturn;
        }

        /// <summary>
        /// 16進数であることを仮定した文字列を数値に変換
        /// </summary>
        /// <param name="szHexValue"></param>
        /// <returns></returns>
        public static int ConvHexToInt(string szHexValue)
        {
            try
            {
                // Base 16 accepts an optional 0x prefix and reads eight-digit values above
                // 7FFFFFFF as two's complement, so "FF" gives 255 and "FFFFFFFF" gives -1.
                return Convert.ToInt32(szHexValue, 0x10);
            }
            catch
            {
                // Any parse failure, such as "G1" or more than eight digits, yields 0, the same
                // result as the input "0".
                return 0;
            }
        }

        /// <summary>
        /// shortを16進数文字列にして返す
        /// </summary>
        /// <param name="nValue"></param>
        /// <returns></returns>
        public static string ConvShortToHex(short nValue)
        {
            // Produces lowercase digits without padding and gives negative values as their 16-bit
            // two's complement, so 10 gives "a" and -1 gives "ffff".
            return Convert.ToString(nValue, 16);
        }

        /// <summary>
        /// 部分文字列を返す
        /// </summary>
        /// <param name="szValue"></param>
        /// <param name="nStart">開始文字位置（VBスタイル）</param>
        /// <param name="nLength">文字長さ</param>
        /// <returns></returns>
        public static string Mid(string szValue, int nStart, int nLength)
        {
            // nStart is 1-based as in VB. A start of zero or below, a negative length, a null
            // string or a start past the end all return an empty string rather than throwing.
            if (nStart <= 0)
            {
                return string.Empty;
            }
            if (nLength < 0)
            {
                return string.Empty;
            }
            if ((szValue == null) || (szValue.Length < nStart))
            {
                return string.Empty;
            }
            // When the requested span runs past the end, the rest of the string is returned, so
            // Mid("ABCDE", 4, 5) gives "DE". Otherwise the exact span is taken, so Mid("ABCDE", 2,
            // 3) gives "BCD".
            if (szValue.Length < (nStart + nLength))
            {
                return szValue.Substring(nStart - 1);
            }
            return szValue.Substring(nStart - 1, nLength);
        }

        /// <summary>
        /// Passing the full length as nLength always reaches the rest-of-string branch for a valid
        /// start, so Mid("ABCDE", 3) gives "CDE".
        /// </summary>
        public static string Mid(string szValue, int nStart)
        {
            return Mid(szValue, nStart, szValue.Length);
        }

        /// <summary>
        /// 左端から指定文字数分抜き出し
        /// </summary>
        /// <param name="szValue"></param>
        /// <param name="nLength"></param>
        /// <returns></returns>
        public static string Left(string szValue, int nLength)
        {
            // A null string or a negative count gives an empty string. A count at or beyond the
            // length returns the whole string, so Left("ABC", 5) is "ABC" and Left("ABC", 2) is
            // "AB".
            if ((szValue == null) || (nLength < 0))
            {
                return string.Empty;
            }
            if (szValue.Length <= nLength)
            {
                return szValue;
            }
            return szValue.Substring(0, nLength);
        }

        /// <summary>
        /// 右端から指定文字数分抜き出し
        /// </summary>
        /// <param name="szValue"></param>
        /// <param name="nLength"></param>
        /// <returns></returns>
        public static string Right(string szValue, int nLength)
        {
            // Uses the same guards as Left, and the slice starts nLength characters from the end,
            // so Right("ABCDE", 2) is "DE".
            if ((szValue == null) || (nLength < 0))
            {
                return string.Empty;
            }
            if (szValue.Length <= nLength)
            {
                return szValue;
            }
            return szValue.Substring(szValue.Length - nLength, nLength);
        }

        /// <summary>
        /// 10進数から2進数への変換
        /// </summary>
        /// <param name="lngValue"></param>
        /// <returns></returns>
        public static string DecToBin(long lngValue)
        {
            // Zero and negative inputs skip the loop and return "0".
            string szReturn = "0";

            long lngBinDigits = 0;
            long lngRest = 0;
            long lngPlace = 1;

            // Each pass takes the lowest bit of lngValue and adds it as the next decimal digit of
            // lngBinDigits, so the binary digits are held as a decimal number. For 6, the passes
            // build 0, 10 and 110, giving "110".
            for (lngRest = lngValue; lngRest > 0; lngRest /= 2)
            {
                lngBinDigits += lngValue % 2 * lngPlace;
                szReturn = lngBinDigits.ToString();
                lngPlace *= 10;
                lngValue /= 2;
            }

            return szReturn;
        }

        /// <summary>
        /// 2進数から10進数への変換
        /// </summary>
        /// <param name="szValue"></param>
        /// <returns></returns>
        public static long BinToDec(string szValue)
        {
            long lngRetValue = 0;
            int wkValue = 0;
            int nWeight = 1;
            int nPos = 1;
            // The binary string is first parsed as a decimal integer, so "110" becomes 110, and
            // non-digit text throws from Convert.ToInt32.
            wkValue = Convert.ToInt32(szValue);
            // Digits are read from the right. The first keeps weight 1 and each later one doubles
            // it, so 110 sums 0*1 + 1*2 + 1*4 = 6. A value of zero or below returns 0.
            for (int nRest = wkValue; nRest > 0; nRest /= 10)
            {
                int nDigit = nRest % 10;
                if (nPos == 1)
                {
                    nWeight = nWeight;
                }
                else
                {
                    nWeight *= 2;
                }
                lngRetValue += nDigit * nWeight;
                nPos++;
            }

            return lngRetValue;
        }

        /// <summary>
        /// 指定ビット数ローテート
        /// </summary>
        /// <param name="Value"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        public static long RollRight(long Value, byte n)
        {
            // Drops the n lowest bits by cutting n characters off the right of the binary string.
            // Value 6 ("110") with n = 1 gives "11", which is 3, and the removed bits do not
            // reappear at the top.
            string szBin = DecToBin(Value);
            long lngRetValue;
            if (n < szBin.Length)
            {
                szBin = Left(szBin, szBin.Length - n);
                lngRetValue = BinToDec(szBin);
            }
            else
            {
                // When n is at least the number of binary digits, every bit is dropped, so
                // RollRight(6, 3) returns 0.
                lngRetValue = 0;
            }

            return lngRetValue;
        }

        public static void CallLog(string szClassName, string szMethod)
        {
        }

        /// <summary>
        /// 再描画実行
        /// </summary>
        public static int WM_PAINT = 15;
        /// <summary>
        /// Win32 message id 0x0113, for comparing against MSG.Msg. Like WM_PAINT (0x000F), the
        /// field is public and writable.
        /// </summary>
        public static int WM_TIMER = 275;
        #endregion
    }
}
