/*
 * Holds one alarm-history entry: when it happened, the device name it belongs to and its message
 * text. The fields can be set one by one through the properties or all at once through the
 * three-argument constructor.
 */
using System;

namespace BRISAVIA
{
    /// <summary>
    /// 警報履歴の1件 (AlarmHistory.xml に保存される)
    /// </summary>
    public class AlarmRecord
    {
        /// <summary>発生日時</summary>
        public DateTime Date { get; set; }

        /// <summary>機器名</summary>
        public string EqName { get; set; }

        /// <summary>内容</summary>
        public string Content { get; set; }

        public AlarmRecord()
        {
        }

        public AlarmRecord(DateTime date, string eqName, string content)
        {
            Date = date;
            EqName = eqName;
            Content = content;
        }
    }
}
