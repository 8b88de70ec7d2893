using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GarlaVo;

namespace BRISAVIA
{
    /// <summary>
    /// Logging of the monitored values for the trend graph (GarlaVo.Graph.readlogdata reads them).
    /// Logging\yyyyMMdd.csv, one file a day, UTF-8: a header line "Date,Time,EqName:PV,EqName:SV,..."
    /// (written again when the connected units change), then one line a minute
    /// "yyyy/MM/dd,HH:mm:ss,value,..." with an empty cell for a unit that does not answer.
    /// </summary>
    public class ThreadLogging
    {
        #region property, field
        /// <summary>Logged channels (header names) and their items: PV 125, SV 128, MV 126, MV2 127</summary>
        private static readonly string[] LOG_CHANEL = { "PV", "SV", "MV", "MV2" };
        private static readonly ushort[] LOG_ITEM = { 125, 128, 126, 127 };
        /// <summary>Thread</summary>
        private Thread _thread = null;
        /// <summary>Thread Abort Flag</summary>
        private bool _bAbort = false;
        /// <summary>TaskMgr</summary>
        private TaskMgr _task = null;
        /// <summary>Time of the last record</summary>
        private DateTime _dtLast = DateTime.MinValue;
        /// <summary>File and header of the last record</summary>
        private string _strLastPath = string.Empty;
        private string _strLastHeader = string.Empty;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="task">TaskMgr Class</param>
        public ThreadLogging(TaskMgr task)
        {
            this._task = task;
            this._bAbort = false;

            this._thread = new Thread(new ThreadStart(ThreadMethod));
            this._thread.IsBackground = true;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Start Thread (the first record is written at once)
        /// </summary>
        public void ProcStart()
        {
            this._thread.Start();
        }

        /// <summary>
        /// Termination of thread processing
        /// </summary>
        public void ProcEnd()
        {
            this._bAbort = true;

            this._thread.Join();
        }

        /// <summary>
        /// Registers the connected units and the logged channels in the graph (before it is shown)
        /// </summary>
        /// <param name="task">TaskMgr Class</param>
        /// <param name="graph">Trend graph</param>
        public static void GraphSetup(TaskMgr task, GarlaVo.Graph graph)
        {
            GraphSystemInfor.SystemParameter para = graph.MyGraphSystemInfor.MySystemParamater;
            para.DeviceInforList.Clear();
            foreach (short eq in task.RunItemArr.ToArray())
            {
                List<ChanelInfor> chanels = new List<ChanelInfor>();
                for (int i = 0; i < LOG_CHANEL.Length; i++)
                {
                    chanels.Add(new ChanelInfor(LOG_CHANEL[i], task.MakeUnit(eq, LOG_ITEM[i])));
                }
                para.AddDevice(task.EqNames[eq - 1], chanels);
            }
            para.DeviceConnect = para.DeviceInforList.Count;
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Thread Process: one record each minute
        /// </summary>
        private void ThreadMethod()
        {
            try
            {
                while (_bAbort == false)
                {
                    DateTime now = DateTime.Now;
                    if ((now.Ticks / TimeSpan.TicksPerMinute) != (_dtLast.Ticks / TimeSpan.TicksPerMinute))
                    {
                        _dtLast = now;
                        LoggingProc(now);
                    }
                    // Wait
                    Thread.Sleep(200);
                }
            }
            catch (Exception ex)
            {
                string strErr = ex.Message;
                MessageBox.Show(strErr, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Writes one record of the connected units
        /// </summary>
        /// <param name="now">Record time</param>
        internal void LoggingProc(DateTime now)
        {
            string strFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Common.LOGGING_FOLDER);
            Directory.CreateDirectory(strFolder);
            string strPath = Path.Combine(strFolder, now.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + ".csv");

            StringBuilder sbHeader = new StringBuilder("Date,Time");
            StringBuilder sbRecord = new StringBuilder(now.ToString("yyyy/MM/dd,HH:mm:ss", CultureInfo.InvariantCulture));
            foreach (short eq in _task.RunItemArr.ToArray())
            {
                for (int i = 0; i < LOG_CHANEL.Length; i++)
                {
                    sbHeader.Append(",").Append(_task.EqNames[eq - 1]).Append(":").Append(LOG_CHANEL[i]);
                    sbRecord.Append(",");
                    // A unit that does not answer leaves the cell empty, so the trend line breaks there.
                    if (_task.DataConnect[eq] && (_task.DataEmpty[Common.GetDicKey(eq, LOG_ITEM[i], 0)] == false))
                    {
                        sbRecord.Append(_task.MakeText(eq, LOG_ITEM[i], 0));
                    }
                }
            }
            string strHeader = sbHeader.ToString();
            using (StreamWriter sw = new StreamWriter(strPath, true, Encoding.UTF8))
            {
                if ((strPath != _strLastPath) || (strHeader != _strLastHeader))
                {
                    sw.WriteLine(strHeader);
                    _strLastPath = strPath;
                    _strLastHeader = strHeader;
                }
                sw.WriteLine(sbRecord.ToString());
            }
        }
        #endregion
    }
}
