/*
 * Holds chart settings as a serializable object: the channel count and selection, the time mode
 * with its parameters for each mode, the grid and axis options, and the pen width. GetChartTime
 * turns the active mode into a window length in ticks. GetStartTime places that window on the time
 * line: Day and Hours modes use fixed dates, and Auto counts back from a supplied "now". The two
 * methods agree on mode handling, so the start plus the length gives the end of the chart.
 */
using System;

namespace GarlaVo
{
    /// <summary>
    /// ChartInfor
    /// </summary>
    /// <remarks>チャートの設定（時間モード、軸、グリッド、ペン）を管理するクラス</remarks>
    [Serializable]
    public class ChartInfor
    {
        private int graphChanelMax;
        private int graphChanelSelectedIndex;
        /// <summary>
        /// Both time methods treat any value other than 1 or 2 as Auto.
        /// </summary>
        private int chartMode;              //0:Auto 1:Hours 2:Day
        private int samplingTime;           //分
        private int autoModeHours;          //Auto : 最新からの時間数
        private DateTime hoursModeDay;      //Hours : 日
        private int hoursModeStart;         //Hours : 開始時
        private int hoursModeEnd;           //Hours : 終了時（開始時以下は翌日）
        private DateTime dayModeStart;      //Day : 開始日
        private DateTime dayModeEnd;        //Day : 終了日（含む）
        private int xAxisMaxGrids;
        private int xAxisGrids;
        private int yAxisGrids;
        private bool xAxisDisplay;
        private bool yAxisDisplay;
        private int penWidth;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ChartInfor()
        {
            GraphChanelMax = 10;
            GraphChanelSelectedIndex = 0;
            ChartMode = 0;
            SamplingTime = 1;
            AutoModeHours = 1;
            // The date defaults use the day the object was created; deserialized values replace
            // them.
            HoursModeDay = DateTime.Today;
            HoursModeStart = 0;
            // With start and end both at 0, Hours mode covers a full 24-hour day.
            HoursModeEnd = 0;
            DayModeStart = DateTime.Today;
            DayModeEnd = DateTime.Today;
            XAxisMaxGrids = 31;
            XAxisGrids = 6;
            YAxisGrids = 5;
            XAxisDisplay = true;
            YAxisDisplay = true;
            PenWidth = 1;
        }

        public int GraphChanelMax { get { return graphChanelMax; } set { graphChanelMax = value; } }
        public int GraphChanelSelectedIndex { get { return graphChanelSelectedIndex; } set { graphChanelSelectedIndex = value; } }
        public int ChartMode { get { return chartMode; } set { chartMode = value; } }
        public int SamplingTime { get { return samplingTime; } set { samplingTime = value; } }
        public int AutoModeHours { get { return autoModeHours; } set { autoModeHours = value; } }
        public DateTime HoursModeDay { get { return hoursModeDay; } set { hoursModeDay = value; } }
        public int HoursModeStart { get { return hoursModeStart; } set { hoursModeStart = value; } }
        public int HoursModeEnd { get { return hoursModeEnd; } set { hoursModeEnd = value; } }
        public DateTime DayModeStart { get { return dayModeStart; } set { dayModeStart = value; } }
        public DateTime DayModeEnd { get { return dayModeEnd; } set { dayModeEnd = value; } }
        public int XAxisMaxGrids { get { return xAxisMaxGrids; } set { xAxisMaxGrids = value; } }
        public int XAxisGrids { get { return xAxisGrids; } set { xAxisGrids = value; } }
        public int YAxisGrids { get { return yAxisGrids; } set { yAxisGrids = value; } }
        public bool XAxisDisplay { get { return xAxisDisplay; } set { xAxisDisplay = value; } }
        public bool YAxisDisplay { get { return yAxisDisplay; } set { yAxisDisplay = value; } }
        public int PenWidth { get { return penWidth; } set { penWidth = value; } }

        /// <summary>
        /// チャートの時間幅（Ticks）
        /// </summary>
        public long GetChartTime()
        {
            // Only the date parts are used, and the end date is included. For example, a start on
            // the 3rd and an end on the 5th gives 2 days plus 1, which is 3 days of ticks.
            if (ChartMode == 2)
            {
                //終了日を含む
                return (DayModeEnd.Date - DayModeStart.Date).Ticks + TimeSpan.TicksPerDay;
            }
            if (ChartMode == 1)
            {
                // For example, start 22 and end 6 gives -16, which becomes 8 hours after the wrap
                // below.
                int hours = HoursModeEnd - HoursModeStart;
                // An end equal to the start also wraps, which gives a 24-hour window.
                if (hours <= 0)
                {
                    hours += 24;
                }
                // The int is promoted to long, so the product cannot overflow int.
                return hours * TimeSpan.TicksPerHour;
            }
            // In Auto mode the window is the configured hour count; for example, 1 hour is
            // 36,000,000,000 ticks.
            return AutoModeHours * TimeSpan.TicksPerHour;
        }

        /// <summary>
        /// チャートの開始時刻、Auto は now から時間幅を戻る
        /// </summary>
        public DateTime GetStartTime(DateTime now)
        {
            if (ChartMode == 2)
            {
                // The window starts at midnight of the start date, matching the day-based length
                // above.
                return DayModeStart.Date;
            }
            if (ChartMode == 1)
            {
                // For example, day 10 with start 22 gives 22:00 on day 10; with an end of 6 the
                // window runs to 06:00 on day 11.
                return HoursModeDay.Date.AddHours(HoursModeStart);
            }
            // Counts back from the given time with its time of day kept. For example, now 15:30
            // with a 2-hour window gives 13:30.
            return now.AddTicks(-GetChartTime());
        }
    }
}
