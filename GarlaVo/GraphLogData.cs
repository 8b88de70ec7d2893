/*
 * Reads the chart's span from the daily CSV logs, keeps one record per sampling slot, computes
 * per-channel min, max, average and last value, and renders the trend into a bitmap. readlogdata
 * may run on a worker thread and hands over to the UI thread through Invoke, where PicRefress
 * swaps the bitmap and fills the grid. The loaded state lives in shared fields that PicRefress,
 * UpdateAxisLabels and the mouse cursor read afterwards. flgChartRunning stays false for those
 * readers until a load has completed. PicRefress raises the axis update flags, and
 * UpdateAxisLabels rebuilds only the axes whose flag is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace GarlaVo
{
    /// <summary>
    /// Log files: Logging\yyyyMMdd.csv, one a day, UTF-8. A header line "Date,Time,device:chanel,..."
    /// names the columns of the lines below it (it is written again when the columns change), then one
    /// line a record "yyyy/MM/dd,HH:mm:ss,value,..." with an empty cell where a value is missing.
    /// </summary>
    public partial class Graph : UserControl
    {
        #region field
        /// <summary>min/max/average of the loaded span, per [device, chanel]</summary>
        internal MaxMinDataType maxMinData;

        /// <summary>
        /// Time of the last completed load, set together with the other chart fields only after
        /// loading and drawing succeeded.
        /// </summary>
        private DateTime _loadTime;
        /// <summary>
        /// Bounds of the loaded span; X axis labels and the cursor map pixels linearly between
        /// these two times.
        /// </summary>
        private DateTime _chartStart;
        private DateTime _chartEnd;
        /// <summary>
        /// Trend lines as they were at load time, in the same order as the columns of each
        /// _recValue entry and the rows of the grid.
        /// </summary>
        private List<GraphChanelInfor> _chartLines = new List<GraphChanelInfor>();
        /// <summary>
        /// Record times in the order read, day files oldest first; picture_MouseMove
        /// binary-searches this list, which assumes ascending times.
        /// </summary>
        private List<DateTime> _recTime = new List<DateTime>();
        /// <summary>
        /// One array per record, where index i belongs to _chartLines[i]; NaN marks a missing,
        /// unparsable or unmatched cell.
        /// </summary>
        private List<double[]> _recValue = new List<double[]>();
        /// <summary>
        /// Per line, the last non-NaN value in the span, or NaN when the span holds none.
        /// </summary>
        private double[] _lastValue = new double[0];
        /// <summary>
        /// Per line, "F" plus the most decimals seen in that column, e.g. "F1" after reading
        /// "30.5", "F0" when no cell had a dot.
        /// </summary>
        private string[] _valueFormat = new string[0];
        /// <summary>
        /// Bitmap shown in pictureBox1 without cursor lines; it is disposed when PicRefress
        /// replaces it.
        /// </summary>
        private Bitmap _bmpChart;
        /// <summary>
        /// Freshly drawn bitmap waiting for PicRefress to take it over on the UI thread.
        /// </summary>
        private Bitmap _bmpChartNext;
        #endregion

        #region Log Data
        /// <summary>
        /// ログファイルからチャートの期間を読み込み、集計して描画する（ThreadReadLogData から）
        /// </summary>
        internal void readlogdata()
        {
            // Raised for the whole load and lowered in finally, so it drops again even when
            // reading or drawing throws.
            flgFileLoading = true;
            try
            {
                GraphSystemInfor.SystemParameter p = this.MyGraphSystemInfor.MySystemParamater;
                ChartInfor chart = p.MyChartInfor;
                DateTime now = DateTime.Now;
                DateTime start = chart.GetStartTime(now);
                DateTime end = start.AddTicks(chart.GetChartTime());
                // Sampling minutes, at least 1; e.g. SamplingTime 5 keeps one record per 5-minute
                // slot counted from start.
                long sampling = TimeSpan.TicksPerMinute * Math.Max(1, chart.SamplingTime);
                // A shallow copy of the list, so lines added or removed afterwards do not change
                // which line column i of each record belongs to.
                List<GraphChanelInfor> lines = new List<GraphChanelInfor>(p.GraphChanelInforList);
                string[] names = new string[lines.Count];
                // The widest device sets the second dimension of the statistics arrays, so any
                // device's channel index fits.
                int chanelMax = 0;
                foreach (DeviceInfor d in p.DeviceInforList)
                {
                    chanelMax = Math.Max(chanelMax, d.ChanelInforList.Count);
                }
                for (int i = 0; i < lines.Count; i++)
                {
                    // Column names are "device:chanel", e.g. "A:PV"; a line whose channel cannot
                    // be resolved gets null and never matches a column.
                    ChanelInfor c = GetChanelInfor(lines[i]);
                    names[i] = (c != null) ? p.DeviceInforList[lines[i].DeviceSelected].Name + ":" + c.Name : null;
                }

                List<DateTime> recTime = new List<DateTime>();
                List<double[]> recValue = new List<double[]>();
                // found[i] becomes true once any header in any day file names the line's channel,
                // even if no row has a value for it.
                bool[] found = new bool[lines.Count];
                int[] digits = new int[lines.Count];
                // lastSample carries over between day files; slots are counted from start, not
                // from each day, so slot numbers keep rising across midnight.
                long lastSample = -1;
                // Visits each day from the start's date up to the end's date; a day without a file
                // is skipped.
                for (DateTime day = start.Date; day <= end; day = day.AddDays(1))
                {
                    string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CONST_COMMON.loggingfolder, day.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + ".csv");
                    if (!File.Exists(path))
                    {
                        continue;
                    }
                    // Column indices are reset per file; until that file's header is read they are
                    // all 0, which fails the index-2 test, so earlier rows give NaN for every
                    // line.
                    int[] col = new int[lines.Count];
                    // FileShare.ReadWrite lets the log be read while another writer still holds it
                    // open.
                    using (StreamReader sr = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), Encoding.UTF8))
                    {
                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            string[] f = line.Split(',');
                            if (f[0] == "Date")
                            {
                                //見出し：チャネル名で列を探す
                                for (int i = 0; i < lines.Count; i++)
                                {
                                    // Columns 0 and 1 are Date and Time, so only index 2 or above
                                    // counts as a value column; a later header in the same file
                                    // remaps the columns.
                                    col[i] = (names[i] != null) ? Array.IndexOf(f, names[i]) : -1;
                                    found[i] |= (col[i] >= 2);
                                }
                                continue;
                            }
                            DateTime t;
                            // Date and time cells are joined and parsed exactly; rows with fewer
                            // than two cells or another format are dropped.
                            if ((f.Length < 2) || !DateTime.TryParseExact(f[0] + " " + f[1], "yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out t))
                            {
                                continue;
                            }
                            // Both bounds are inclusive: a row stamped exactly at end is kept.
                            if ((t < start) || (t > end))
                            {
                                continue;
                            }
                            //サンプリング時間ごとに一件
                            long sample = (t - start).Ticks / sampling;
                            // Only the first row of each slot is kept; with 1-minute sampling from
                            // 10:00:00, rows at 10:00:10 and 10:00:40 share slot 0 and the second
                            // is dropped.
                            if (sample == lastSample)
                            {
                                continue;
                            }
                            lastSample = sample;
                            double[] v = new double[lines.Count];
                            for (int i = 0; i < lines.Count; i++)
                            {
                                v[i] = double.NaN;
                                double d;
                                // The cell must exist in this row and parse with the invariant
                                // culture; an empty cell stays NaN.
                                if ((col[i] >= 2) && (col[i] < f.Length) && double.TryParse(f[col[i]], NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                                {
                                    v[i] = d;
                                    // Decimals are counted from the text after the dot, e.g.
                                    // "30.5" gives 1; a cell without a dot leaves the count
                                    // unchanged.
                                    int dot = f[col[i]].IndexOf('.');
                                    if (dot >= 0)
                                    {
                                        digits[i] = Math.Max(digits[i], f[col[i]].Length - dot - 1);
                                    }
                                }
                            }
                            recTime.Add(t);
                            recValue.Add(v);
                        }
                    }
                }

                //集計
                MaxMinDataType mm = new MaxMinDataType();
                // Statistics are indexed by [device, chanel], not by line, so two lines on the
                // same channel share one cell and the later line's pass overwrites it.
                mm.minValue = new double[p.DeviceInforList.Count, chanelMax];
                mm.maxValue = new double[p.DeviceInforList.Count, chanelMax];
                mm.averagevalue = new double[p.DeviceInforList.Count, chanelMax];
                mm.averageCount = new int[p.DeviceInforList.Count, chanelMax];
                mm.averageSum = new double[p.DeviceInforList.Count, chanelMax];
                mm.valueAxist = new bool[p.DeviceInforList.Count, chanelMax];
                double[] lastValue = new double[lines.Count];
                string[] format = new string[lines.Count];
                for (int i = 0; i < lines.Count; i++)
                {
                    lastValue[i] = double.NaN;
                    // The format is set even for lines whose channel did not resolve, so
                    // PicRefress and the cursor can index it for every line.
                    format[i] = "F" + digits[i];
                    if (names[i] == null)
                    {
                        continue;
                    }
                    int dev = lines[i].DeviceSelected;
                    int ch = lines[i].ChanelSelected;
                    mm.valueAxist[dev, ch] = found[i];
                    // Seeds so the first value replaces both; if no value turns up, the seeds
                    // stay, averagevalue stays 0 and averageCount 0 makes PicRefress show blanks.
                    mm.minValue[dev, ch] = double.MaxValue;
                    mm.maxValue[dev, ch] = double.MinValue;
                    mm.averageCount[dev, ch] = 0;
                    mm.averageSum[dev, ch] = 0;
                    foreach (double[] v in recValue)
                    {
                        if (double.IsNaN(v[i]))
                        {
                            continue;
                        }
                        mm.minValue[dev, ch] = Math.Min(mm.minValue[dev, ch], v[i]);
                        mm.maxValue[dev, ch] = Math.Max(mm.maxValue[dev, ch], v[i]);
                        mm.averageSum[dev, ch] += v[i];
                        mm.averageCount[dev, ch]++;
                        // The last value is the last non-NaN in record order, which is file order.
                        lastValue[i] = v[i];
                    }
                    if (mm.averageCount[dev, ch] > 0)
                    {
                        // E.g. 20.0, 30.5 and 25.0 give 75.5 / 3 = 25.1666…, which "F1" shows as
                        // "25.2".
                        mm.averagevalue[dev, ch] = mm.averageSum[dev, ch] / mm.averageCount[dev, ch];
                    }
                }

                // Drawn before any field is replaced, so an exception while drawing leaves the
                // previous chart state whole.
                Bitmap bmp = DrawChart(chart, lines, start, end, recTime, recValue);

                // All loaded state is replaced together, and flgChartRunning then lets the axis
                // and cursor code use it.
                maxMinData = mm;
                _chartLines = lines;
                _chartStart = start;
                _chartEnd = end;
                _recTime = recTime;
                _recValue = recValue;
                _lastValue = lastValue;
                _valueFormat = format;
                _loadTime = now;
                flgChartRunning = true;

                _bmpChartNext = bmp;
                // A control disposed during the load gets no UI handover.
                if (this.IsDisposed)
                {
                    return;
                }
                // PicRefress touches controls, so from a worker thread it runs on the UI thread
                // through Invoke, which blocks until it finishes.
                if (this.pictureBox1.InvokeRequired)
                {
                    this.pictureBox1.Invoke(new PicRefressCallBack(PicRefress), new object[] { });
                }
                else
                {
                    PicRefress();
                }
            }
            catch (Exception ex)
            {
                // Failures are only written to the console; the fields keep the previous load.
                Console.WriteLine("readlogdata " + ex.Message);
            }
            finally
            {
                flgFileLoading = false;
            }
        }
        #endregion

        #region Drawing
        /// <summary>
        /// グリッドとトレンド線を描画する（選択チャネルは最後に描いて前面）
        /// </summary>
        private Bitmap DrawChart(ChartInfor chart, List<GraphChanelInfor> lines, DateTime start, DateTime end, List<DateTime> recTime, List<double[]> recValue)
        {
            // The bitmap matches the client area, at least 1×1, so a collapsed picture box still
            // yields a valid bitmap.
            int w = Math.Max(1, this.pictureBox1.ClientSize.Width);
            int h = Math.Max(1, this.pictureBox1.ClientSize.Height);
            // Span in ticks, at least 1, so the X mapping never divides by zero.
            double span = Math.Max(1, (end - start).Ticks);
            Bitmap bmp = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                using (Pen gridPen = new Pen(Color.LightGray))
                {
                    gridPen.DashStyle = DashStyle.Dot;
                    // Only the inner divisions get lines: XAxisGrids 4 on width 400 gives x = 100,
                    // 200 and 300.
                    for (int i = 1; i < chart.XAxisGrids; i++)
                    {
                        int x = w * i / chart.XAxisGrids;
                        g.DrawLine(gridPen, x, 0, x, h);
                    }
                    for (int i = 1; i < chart.YAxisGrids; i++)
                    {
                        int y = h * i / chart.YAxisGrids;
                        g.DrawLine(gridPen, 0, y, w, y);
                    }
                }
                g.SmoothingMode = SmoothingMode.AntiAlias;
                for (int n = 0; n < lines.Count; n++)
                {
                    // Rotated order starting after the selected index, so the selected line is
                    // drawn last and ends on top; with 3 lines and selection 0 the order is 1, 2,
                    // 0.
                    int i = (n + chart.GraphChanelSelectedIndex + 1) % lines.Count;
                    if (!lines[i].DisplayEnable)
                    {
                        continue;
                    }
                    using (Pen pen = new Pen(lines[i].GetRBGColor(), chart.PenWidth))
                    {
                        PointF prev = PointF.Empty;
                        bool havePrev = false;
                        for (int k = 0; k < recTime.Count; k++)
                        {
                            // Column i of the record belongs to line i because both were built
                            // from the same list.
                            double v = recValue[k][i];
                            if (double.IsNaN(v))
                            {
                                //値のないところで線を切る
                                havePrev = false;
                                continue;
                            }
                            // X is linear in time over the bitmap width; Y comes from the line's
                            // own axis mapping for this height.
                            PointF pt = new PointF((float)((recTime[k] - start).Ticks * w / span), lines[i].GetPenYValue(v, h));
                            if (havePrev)
                            {
                                g.DrawLine(pen, prev, pt);
                            }
                            else
                            {
                                // A point with no drawn neighbour before it gets a 1-pixel stub,
                                // so an isolated value stays visible.
                                g.DrawLine(pen, pt.X, pt.Y, pt.X + 1, pt.Y);
                            }
                            prev = pt;
                            havePrev = true;
                        }
                    }
                }
            }
            return bmp;
        }

        /// <summary>
        /// 読み込んだチャートと値を画面に出す（UI スレッド）
        /// </summary>
        private void PicRefress()
        {
            // The old bitmap is disposed only after the picture box points at the new one.
            Bitmap old = _bmpChart;
            _bmpChart = _bmpChartNext;
            this.pictureBox1.Image = _bmpChart;
            if (old != null)
            {
                old.Dispose();
            }
            // flgIniChart is false while the cells are written and gets its earlier value back
            // afterwards.
            bool ini = flgIniChart;
            flgIniChart = false;
            // Bounded by both counts, so extra grid rows or extra lines are left alone.
            for (int i = 0; (i < _chartLines.Count) && (i < this.DataGridView1.Rows.Count); i++)
            {
                DataGridViewRow r = this.DataGridView1.Rows[i];
                GraphChanelInfor g = _chartLines[i];
                // Values show only when the channel resolves and the span had at least one value;
                // otherwise cells stay blank instead of showing the min and max seeds.
                bool have = (GetChanelInfor(g) != null) && (maxMinData.averageCount[g.DeviceSelected, g.ChanelSelected] > 0);
                r.Cells[DGV_INDEX.VALUE].Value = have ? _lastValue[i].ToString(_valueFormat[i]) : "";
                r.Cells[DGV_INDEX.MIN_VALUE].Value = have ? maxMinData.minValue[g.DeviceSelected, g.ChanelSelected].ToString(_valueFormat[i]) : "";
                r.Cells[DGV_INDEX.MAX_VALUE].Value = have ? maxMinData.maxValue[g.DeviceSelected, g.ChanelSelected].ToString(_valueFormat[i]) : "";
                r.Cells[DGV_INDEX.AVERAGE_VALUE].Value = have ? maxMinData.averagevalue[g.DeviceSelected, g.ChanelSelected].ToString(_valueFormat[i]) : "";
                // The cursor column is cleared; picture_MouseMove fills it again when the pointer
                // moves.
                r.Cells[DGV_INDEX.CURSORS].Value = "";
            }
            flgIniChart = ini;
            this.labelHoursModeOfDay.Text = _chartStart.ToString("yyyy/MM/dd");
            // The next UpdateAxisLabels run rebuilds all three axes from the new span.
            flgLeftAxisLabelUpdate = true;
            flgRightAxisLabelUpdate = true;
            flgXAxisLabelUpdate = true;
        }

        /// <summary>
        /// 軸の目盛り：左は選択チャネル（右軸でなければ）、右は最初の右軸チャネル、X は時刻
        /// </summary>
        private void UpdateAxisLabels()
        {
            GraphSystemInfor.SystemParameter p = this.MyGraphSystemInfor.MySystemParamater;
            ChartInfor chart = p.MyChartInfor;
            GraphChanelInfor left = null;
            GraphChanelInfor right = null;
            // The left axis follows the selected line unless that line is on the right axis;
            // otherwise the first left-axis line in list order is used. The right axis takes the
            // first right-axis line.
            if ((chart.GraphChanelSelectedIndex < p.GraphChanelInforList.Count) && !p.GraphChanelInforList[chart.GraphChanelSelectedIndex].RightAxis)
            {
                left = p.GraphChanelInforList[chart.GraphChanelSelectedIndex];
            }
            foreach (GraphChanelInfor g in p.GraphChanelInforList)
            {
                if ((left == null) && !g.RightAxis)
                {
                    left = g;
                }
                if ((right == null) && g.RightAxis)
                {
                    right = g;
                }
            }
            Rectangle pic = this.pictureBox1.Bounds;
            if (flgLeftAxisLabelUpdate)
            {
                flgLeftAxisLabelUpdate = false;
                // With YAxisDisplay off a null channel is passed, which clears the labels and the
                // unit text.
                SetYAxisLabels(_lblLeftAxis, this.labelLeftAxisUnit, chart.YAxisDisplay ? left : null, chart.YAxisGrids, 0, pic.Left - 2, ContentAlignment.MiddleRight);
            }
            if (flgRightAxisLabelUpdate)
            {
                flgRightAxisLabelUpdate = false;
                SetYAxisLabels(_lblRightAxis, this.labelRightAxisUnit, chart.YAxisDisplay ? right : null, chart.YAxisGrids, pic.Right + 2, this.groupBoxMainGraph.Width - pic.Right - 4, ContentAlignment.MiddleLeft);
            }
            if (flgXAxisLabelUpdate)
            {
                flgXAxisLabelUpdate = false;
                ClearLabels(_lblXAxis);
                //1日を超えると日付
                string format = ((_chartEnd - _chartStart).Ticks > TimeSpan.TicksPerDay) ? "MM/dd" : "HH:mm";
                this.labelXAxisUnit.Text = format;
                if (chart.XAxisDisplay && flgChartRunning)
                {
                    // Each label is centred on its grid line, as wide as one division but at least
                    // 40 pixels, and grids + 1 labels cover both ends.
                    int width = Math.Max(40, pic.Width / Math.Max(1, chart.XAxisGrids));
                    for (int i = 0; i <= chart.XAxisGrids; i++)
                    {
                        // E.g. 10:00 to 12:00 with 4 grids labels 10:00, 10:30, 11:00, 11:30 and
                        // 12:00.
                        DateTime t = _chartStart.AddTicks((_chartEnd - _chartStart).Ticks * i / chart.XAxisGrids);
                        Label lbl = AddAxisLabel(_lblXAxis, t.ToString(format), ContentAlignment.TopCenter);
                        lbl.SetBounds(pic.Left + pic.Width * i / chart.XAxisGrids - width / 2, pic.Bottom + 2, width, lbl.Font.Height + 2);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds grids + 1 value labels from LowAxis at the bottom to HighAxis at the top, each
        /// centred vertically on its grid line and coloured like the line; e.g. 0 to 100 with 4
        /// grids gives 0, 25, 50, 75, 100.
        /// </summary>
        private void SetYAxisLabels(List<Label> labels, Label unit, GraphChanelInfor g, int grids, int left, int width, ContentAlignment align)
        {
            ClearLabels(labels);
            ChanelInfor c = (g != null) ? GetChanelInfor(g) : null;
            unit.Text = (c != null) ? c.Unit : "";
            if (g == null)
            {
                return;
            }
            unit.ForeColor = g.GetRBGColor();
            Rectangle pic = this.pictureBox1.Bounds;
            for (int i = 0; i <= grids; i++)
            {
                double v = g.LowAxis + (g.HighAxis - g.LowAxis) * i / grids;
                Label lbl = AddAxisLabel(labels, v.ToString("0.#"), align);
                lbl.ForeColor = g.GetRBGColor();
                lbl.SetBounds(left, pic.Bottom - pic.Height * i / grids - (lbl.Font.Height + 2) / 2, width, lbl.Font.Height + 2);
            }
        }

        /// <summary>
        /// Labels go into the group box around the picture and are tracked in the list so
        /// ClearLabels can remove them.
        /// </summary>
        private Label AddAxisLabel(List<Label> labels, string text, ContentAlignment align)
        {
            Label lbl = new Label();
            lbl.AutoSize = false;
            lbl.Text = text;
            lbl.TextAlign = align;
            this.groupBoxMainGraph.Controls.Add(lbl);
            labels.Add(lbl);
            return lbl;
        }

        /// <summary>
        /// Each label is removed from the group box and disposed before the list is emptied.
        /// </summary>
        private void ClearLabels(List<Label> labels)
        {
            foreach (Label lbl in labels)
            {
                this.groupBoxMainGraph.Controls.Remove(lbl);
                lbl.Dispose();
            }
            labels.Clear();
        }
        #endregion

        #region Cursors
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            picture_MouseMove(e.X, e.Y);
        }

        /// <summary>
        /// カーソル：マウス位置の時刻と Y の %、各チャネルのその時刻の値
        /// </summary>
        private void picture_MouseMove(int x, int y)
        {
            int w = this.pictureBox1.ClientSize.Width;
            int h = this.pictureBox1.ClientSize.Height;
            // Nothing happens until a chart is loaded, the cursor group is visible and the pointer
            // is inside the picture.
            if (!this.groupBoxCursors.Visible || !flgChartRunning || (_bmpChart == null) || (x < 0) || (x >= w) || (y < 0) || (y >= h))
            {
                return;
            }
            // The inverse of DrawChart's X mapping: with a 2-hour span and width 400, x = 100
            // gives start + 30 minutes.
            DateTime t = _chartStart.AddTicks((long)((_chartEnd - _chartStart).Ticks * (double)x / w));
            this.labelXaxisPointDisplay.Text = t.ToString("yyyy/MM/dd HH:mm:ss");
            // Height as a percentage from the bottom: y = 0 shows 100.0 %.
            this.labelYaxisPointDisplay.Text = ((h - y) * 100.0 / h).ToString("0.0") + " %";
            this.lblcurziku.Text = t.ToString("HH:mm:ss");
            this.lblcurziku.Location = new Point(this.pictureBox1.Left + x + 1, this.pictureBox1.Top + y - this.lblcurziku.Height);
            this.lblcurziku.Visible = true;
            this.lblcurziku.BringToFront();

            //カーソル時刻以前の最後の記録
            int k = _recTime.BinarySearch(t);
            // BinarySearch returns the complement of the insertion point on a miss; ~k - 1 is the
            // last record before t, or -1 if t precedes them all. With times 10:00 and 10:05, t =
            // 10:03 returns ~1, giving k = 0.
            if (k < 0)
            {
                k = ~k - 1;
            }
            bool ini = flgIniChart;
            flgIniChart = false;
            for (int i = 0; (i < _chartLines.Count) && (i < this.DataGridView1.Rows.Count); i++)
            {
                double v = (k >= 0) ? _recValue[k][i] : double.NaN;
                // The shown text is also kept on the line as cursorsValue.
                _chartLines[i].cursorsValue = double.IsNaN(v) ? "" : v.ToString(_valueFormat[i]);
                this.DataGridView1.Rows[i].Cells[DGV_INDEX.CURSORS].Value = _chartLines[i].cursorsValue;
            }
            flgIniChart = ini;

            // Crosshairs go onto a copy, so _bmpChart stays clean for the next move.
            Bitmap bmp = new Bitmap(_bmpChart);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.DrawLine(Pens.Red, x, 0, x, h);
                g.DrawLine(Pens.Red, 0, y, w, y);
            }
            Image old = this.pictureBox1.Image;
            this.pictureBox1.Image = bmp;
            // The previous image is disposed only when it was a cursor copy, never _bmpChart
            // itself, which PicRefress disposes.
            if ((old != null) && (old != _bmpChart))
            {
                old.Dispose();
            }
        }
        #endregion
    }
}
