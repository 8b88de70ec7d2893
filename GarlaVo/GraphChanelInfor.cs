/*
 * Holds the settings of one plotted channel: visibility, pen colour, chosen device and channel, a
 * visible axis range with outer limits, a right-axis flag and cursor text, and maps a data value
 * to a pixel row. The axis setters keep lowAxisLimit <= lowAxis < highAxis <= highAxisLimit by
 * silently ignoring values that break it, so to move the range past the current limits, widen the
 * limits first and then set the axes. Changing a limit pulls the axis values back inside it.
 */
using System;
using System.Drawing;

namespace GarlaVo{
    /// <summary>
    /// GraphChanelInfor
    /// </summary>
    /// <remarks>グラフのチャネル情報を管理するクラス</remarks>
    [Serializable]
    public class GraphChanelInfor
    {
        //グラフ１本ごとに、グラフ最大数と軸数に設定できる値（リミット）
        //それ以外に、そのグラフの中で、プロパティで設定できる（軸の最大最小）

        public static int graphChanelCount = 0;

        private double lowAxis;//低い軸だから大きな値

        private double lowAxisLimit;

        private double highAxis;//高い軸だから小さな値

        private double highAxisLimit;


        private bool display;//クラス内管理変数

        private int penColor;   

        private int deviceSelected;

        private int chanelSelected;

        private bool rightAxis;

        private string cursorsText;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>new したタイミングで、初期値を設定</remarks>
        public GraphChanelInfor()
        {

            // Seeded with the incremented static counter, so the nth instance created in a process
            // gets seed n and the same colour on every run.
            Random rnd = new Random(++graphChanelCount); //static


            DisplayEnable = true;//表示



            //色の乱数でチャネルきる

            Color color = Color.FromArgb(rnd.Next(0, 255), rnd.Next(0, 255), rnd.Next(0, 255));

            // Next(0, 255) excludes 255, so each component is 0..254; the three-argument FromArgb
            // sets alpha to 255, and the colour is kept as a packed ARGB int.
            PenColor = color.ToArgb();

            //デバイス0

            DeviceSelected = 0;

            //チャネル0        

            ChanelSelected = 0;

            //軸制限-100000～100000

            lowAxisLimit = -100000.0;

            highAxisLimit = 100000.0;

            //温度　-250～1420

            lowAxis = -250;

            highAxis = 1420;

            RightAxis = false;

            //**************************************************

            cursorsValue = "";

        }

        //デバイスで見える不可視化したい

        public bool DisplayEnable
        {
            set { display = value; }
            get { return display; }
        }


        //色

        public int PenColor
        {
            set { penColor = value; }
            get { return penColor; }
        }

        //デバイスの状態

        public int DeviceSelected
        {
            set { deviceSelected = value; }
            get { return deviceSelected; }
        }

        //ChanelInfor.Chanel_NoMax -1に制限

        public int ChanelSelected
        {
            set { chanelSelected = value; }
            get { return chanelSelected; }
        }

        //プロパティ
        //すべての軸ではない

        //グラフは大きくない数をさす
        //※　大きな値　極小さな値
        //元値

        //HighLimit　随時制限　lower<=*<=HighLimit
        //HighLimitの値については、Minimum=-100000    Maximum=100000

        //画面に表示されているその値を参照することで、直に変更するためのプロパティを変更する

        public double HighAxis{


            get{

                return highAxis;

            }

            set{

                // Accepted only when lowAxisLimit < value <= highAxisLimit and value > lowAxis;
                // anything else is dropped without error. With the defaults, 2000 is taken, but
                // -300 is ignored because it is not above lowAxis -250.
                if (value > lowAxisLimit && value <= highAxisLimit )

                {

                    if ( value > lowAxis){

                        highAxis = value;

                    }

                }

            }

            

        }

        public double LowAxis
        {


            get
            {

                return lowAxis;

            }

            set
            {

                // Mirror of HighAxis: accepted only when lowAxisLimit <= value < highAxisLimit and
                // value < highAxis; with the defaults, 1500 is ignored because it is not below
                // highAxis 1420.
                if (value >= lowAxisLimit && value < highAxisLimit) 
                {

                    if ( value < highAxis)
                    {

                        lowAxis = value;

                    }

                }

            }

        }

        public double HighAxisLimit{

            get{

                return highAxisLimit;

            }

            set{

                // Ignored unless above LowAxisLimit; then HighAxis is clamped down to the new
                // limit, and a LowAxis not below it falls back to LowAxisLimit.
                if (value > lowAxisLimit)

                {

                    highAxisLimit = value;

                    // Example: axes -250..1420 and a new limit of -300; lowAxis -250 is not below
                    // -300, so it falls to lowAxisLimit -100000, and highAxis is clamped to -300.
                    if (lowAxis >= highAxisLimit)

                    {

                        lowAxis = lowAxisLimit;

                    }

                    if (highAxis > highAxisLimit)

                    {

                        highAxis = highAxisLimit;

                    }

                }

            }

        }

        public double LowAxisLimit
        {

            get
            {
                return lowAxisLimit;

            }

            set
            {

                // Ignored unless below HighAxisLimit; then LowAxis is clamped up to the new
                // limit, and a HighAxis not above it falls back to HighAxisLimit.
                if (value < highAxisLimit)
                {

                    lowAxisLimit = value;


                    if (lowAxis < lowAxisLimit)
                    {

                        lowAxis = lowAxisLimit;

                    }

                    // Example: axes -250..1420 and a new lowAxisLimit of 2000; lowAxis rises to
                    // 2000, and highAxis 1420 jumps to highAxisLimit 100000, keeping low below
                    // high.
                    if (highAxis <= lowAxisLimit)
                    {

                        highAxis = highAxisLimit;

                    }

                }
            }
        }


        public bool RightAxis
        {
            get { return rightAxis; }
            set { rightAxis = value; }
        }

        public string cursorsValue
        {
            get { return cursorsText; }
            set { cursorsText = value; }
        }


        //各変数処理

        public Color GetRBGColor()
        {
            return Color.FromArgb(PenColor);
        }

        public void SetRGBColor(Color color)
        {
            PenColor = color.ToArgb();
        }

        //*************************************************************

        //ペン位置

        /// <summary>
        /// 指定の値を、ピクセル位置に変換して取得
        /// </summary>
        /// <param name="value"></param>
        /// <param name="chartHeight"></param>
        /// <returns></returns>

        public int GetPenYValue(double value, int chartHeight)
        {

            // Linear map from [lowAxis, highAxis] to [0, chartHeight], then flipped because pixel
            // rows grow downward. With -250..1420 and height 500, value 585 gives 835 * 500 / 1670
            // = 250, so row 250; 1420 gives row 0 and -250 gives row 500.
            double valueAdjusted = value - lowAxis;

            valueAdjusted *= chartHeight;

            valueAdjusted /= highAxis - lowAxis;


            // The cast truncates toward zero, and values outside the axis range are not clamped,
            // so they land above row 0 or below chartHeight.
            return chartHeight - ((int)valueAdjusted);

        }

    }
}
