using System.Windows.Forms;
using System.Drawing;

namespace BRISAVIA
{
    /// <summary>
    /// XMLファイルから読み取った情報を格納する型
    /// </summary>
    public struct ControlPositionType
    {
        /// <summary>
        /// 対象オブジェの左辺を示す絶対ピクセル値
        /// </summary>
        public float Left;
        /// <summary>
        /// 対象オブジェの上辺を示す絶対ピクセル値
        /// </summary>
        public float Top;
        /// <summary>
        /// 対象オブジェの幅を示す絶対ピクセル値
        /// </summary>
        public float Width;
        /// <summary>
        /// 対象オブジェの高さを示す絶対ピクセル値
        /// </summary>
        public float Height;
        /// <summary>
        /// ラベルの文字フォントサイズを示す値
        /// </summary>
        public float FontSize;
        /// <summary>
        /// ラベルのフォント名を示す値
        /// </summary>
        public string FontName;
        /// <summary>
        /// ラベルの文字の色を示す値
        /// </summary>
        public long Fontcolor;
        /// <summary>
        /// ラベルの文字のスタイルを示す値
        /// </summary>
        public FontStyle FontStyle;
        /// <summary>
        /// 文字の配置方法を示す値
        /// </summary>
        public string TextAlign;
        /// <summary>
        /// ラベルの表示文字列
        /// </summary>
        public string Text;
        /// <summary>
        /// 図形のオブジェクトかどうかを識別する値
        /// </summary>
        public string Shape;
        /// <summary>
        /// 図形オブジェクトのZオーダーを示す値
        /// </summary>
        public float order;
        /// <summary>
        /// 対象オブジェクトの名前を示す値
        /// </summary>
        public string Name;
        /// <summary>
        /// フォント情報
        /// </summary>
        public System.Drawing.Font Font;
    }
}
