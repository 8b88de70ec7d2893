/*
 * Keeps the 100 most recent alarm records in memory, newest first, and loads them from
 * AlarmHistory.xml when constructed. Add and Clear rewrite that XML file after each change under
 * one lock. Add also logs each record as a comma-separated line in a text file under HistoryDir.
 * The enumerator takes a copy of the list under the same lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;

namespace BRISAVIA
{
    public class AlarmHistory
    {
        private const string ALARMHISTORY_XML = "AlarmHistory.xml";

        private List<AlarmRecord> _records;
        private object _lock;
        /// <summary>
        /// Set once per instance, so every record added through this object goes to the same text
        /// file.
        /// </summary>
        private string _szTxtFileName;

        /// <summary>
        /// Should be set before the first Add; while it is empty, Path.Combine yields the bare file
        /// name, which resolves against the current directory.
        /// </summary>
        public String HistoryDir
        {
            get
            {
                return _szHistoryDir;
            }

            set
            {
                _szHistoryDir = value;
            }
        }

        String _szHistoryDir = string.Empty;
        public AlarmHistory()
        {
            // The name follows the creation moment as year_month_day_hour_minute_second, so each
            // new instance starts its own text file.
            _szTxtFileName = string.Format("{0}.txt", DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss"));
            _lock = new object();

            _records = new List<AlarmRecord>();
            // When XMLRead returns null, the empty list from the line above is kept.
            object records = Common.XMLRead(ALARMHISTORY_XML, typeof(List<AlarmRecord>));
            if (records != null)
                _records = (List<AlarmRecord>)records;
        }

        /// <summary>
        /// An out-of-range index returns null on get and is silently ignored on set, so no
        /// exception reaches the caller.
        /// </summary>
        public AlarmRecord this[int nIndex]
        {
            get
            {
                if (0 > nIndex)
                    return null;
                if (nIndex >= _records.Count)
                    return null;
                return _records[nIndex];
            }
            set
            {
                if (0 > nIndex || nIndex >= _records.Count)
                {
                    return;
                }
                _records[nIndex] = value;
            } 
        } 

        public IEnumerator<AlarmRecord> GetEnumerator()
        {
            // A copy taken under the lock, so an alarm added meanwhile does not shift the records.
            AlarmRecord[] records;
            lock (_lock)
            {
                records = _records.ToArray();
            }
            for (int i = 0; i < records.Length; ++i)
            {
                yield return records[i];
            }
        }

        /// <summary>
        /// Empties both the list and AlarmHistory.xml; the text file keeps its lines.
        /// </summary>
        public void Clear()
        {
            lock (_lock)
            {
                _records.Clear();
                Common.XMLWrite(ALARMHISTORY_XML, _records);
            }
        }

        /// <summary>
        /// 알람 이력을 추가하고 txt 파일에 건을 기록한다.
        /// </summary>
        /// <param name="record"> 경보 이력 </param>
        public void Add(AlarmRecord record)
        {
            lock (_lock)
            {
                // Inserting at 0 keeps the newest record at index 0, which the indexer and
                // enumerator both rely on.
                _records.Insert(0, record);
                if (_records.Count > 100)               // AlarmHistory.xml 의 이력 갯수, 100위치에 남아있는 알람 삭제 
                {
                    // After the insert there are 101 records at most, so removing index 100 drops
                    // the oldest and leaves 100.
                    _records.RemoveAt(100);
                }
                Common.XMLWrite(ALARMHISTORY_XML, _records);

                // txt 저장
                SaveAlarmHistoryTXT(record);
            }
        }

        /// <summary>
        /// 발생 및 리셋된 경보를 파일에 기록한다.
        /// </summary>
        /// <param name="record"> txt 에 기록하는 경보 이력</param>
        private void SaveAlarmHistoryTXT(AlarmRecord record)
        {
            string szLogPath, szLogRecord;
            
            // A failure here is shown in a message box and swallowed, so Add still returns
            // normally with the XML already saved.
            try
            {
                szLogPath = Path.Combine(_szHistoryDir, _szTxtFileName);
                // Fields are joined by commas without quoting, so a comma inside EqName or Content
                // adds extra columns.
                szLogRecord = string.Format("{0},{1},{2},{3}", record.Date.ToString("yyyy/MM/dd"),
                                                            record.Date.ToString("HH:mm:ss"),
                                                            record.EqName,
                                                            record.Content);
                if (File.Exists(szLogPath))
                {
                    AppendTXT(szLogPath, szLogRecord);
                }
                else
                {
                    CreateTXT(szLogPath, szLogRecord);
                }
            }
            catch (Exception ex)
            {
                string szErrMsg = ex.Message;
                MessageBox.Show(szErrMsg, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return;
            }
        }

        /// <summary>
        /// 이력 파일을 생성한다.
        /// </summary>
        /// <param name="szPath">이력 파일 경로 및 파일 명</param>
        /// <param name="szRecord">기록 내용</param>
        private void CreateTXT(string szPath, string szRecord)
        {
            List<string> listData = new List<string>();
            StringBuilder sbTitle = new StringBuilder();

            sbTitle.Clear();
            sbTitle.Append(Properties.Resources.msg095);
            listData.Add(sbTitle.ToString());
            sbTitle.Clear();
            sbTitle.Append(Properties.Resources.msg096);
            sbTitle.Append(",");
            sbTitle.Append(Properties.Resources.msg097);
            sbTitle.Append(",");
            sbTitle.Append(Properties.Resources.msg098);
            sbTitle.Append(",");
            sbTitle.Append(Properties.Resources.msg099);
            listData.Add(sbTitle.ToString());

            listData.Add(szRecord);

            // A new file gets a title line, a header of four column names, and then the first
            // record.
            File.WriteAllLines(szPath, listData.ToArray(), Encoding.UTF8);
        }

        /// <summary>
        /// 이력 파일에 입력된 건을 추가한다.
        /// </summary>
        /// <param name="szPath">이력 파일 경로 및 파일 명</param>
        /// <param name="szRecord">기록 내용</param>
        private void AppendTXT(string szPath, string szRecord)
        {
            string szData = string.Format("{0}\n", szRecord);
            File.AppendAllText(szPath, szData, Encoding.UTF8);
        }
    }
}
