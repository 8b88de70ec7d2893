/*
 * Declares nested constants and delegate types for the Graph user control: a logging folder name,
 * two callback signatures, and fixed column positions for a grid.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;


using System.Timers;



namespace GarlaVo
{
    //本体定義

    /// <summary>
    /// グラフコントロール
    /// </summary>
    //[System.Drawing.ToolboxBitmap(typeof(Graph), "GarlaVo.bmp")]//コンテンツ内のビットマップをXX.bmpという名前で埋め込む

    public partial class Graph : UserControl //パブリッククラスGraph、UserControlクラスを継承。このUerControlがマウスイベント、グラフィックスイベントも実装してくれる
    //partialでコードを分割
    {

        //定数定義

        public static class CONST_COMMON

        {

            /// <summary>
            /// Being const, the folder name is compiled into each caller.
            /// </summary>
            public const string loggingfolder = "Logging";

        }


        //メソッド定義

        public delegate void PicRefressCallBack();

 

        public delegate Image AddImgCallBack();//デリゲートGraph.AddImgCallBackは、引数なしでImageを返すメソッドを指定する

 

        /// <summary>
        /// Zero-based column indexes, so code can address cells by meaning; COLOUMNS_NUMBERS is 12,
        /// one past the last index (UNIT = 11), and so serves as the column count.
        /// </summary>
        public static class DGV_INDEX
        {

            public const int DISPLAY = 0;

            public const int COLOR = 1;

            public const int DEVICE_LIST = 2;

            public const int CHANEL_LIST = 3;

            public const int LOW_LIMIT = 4;

            public const int HIGH_LIMIT = 5;

            public const int VALUE = 6;

            public const int MIN_VALUE = 7;

            public const int MAX_VALUE = 8;

            public const int AVERAGE_VALUE = 9;

            public const int CURSORS = 10;

            public const int UNIT = 11;

            public const int COLOUMNS_NUMBERS = 12;

        }
    }
}
