/*
 * Holds one channel's name, unit and visibility flag as a serializable object. Both constructors
 * make the channel visible. The parameterless one leaves the name and unit as empty strings. The
 * online state has no property and changes only through SetOnline.
 */
using System;

namespace GarlaVo
{
    /// <summary>
    /// ChanelInfor
    /// </summary>
    /// <remarks>デバイスのチャネル（名前と単位）を管理するクラス</remarks>
    [Serializable]
    public class ChanelInfor
    {
        private string name;

        private string unit;

        private bool visible;

        /// <summary>
        /// Not exposed by any property; SetOnline is its only writer.
        /// </summary>
        private bool online;

        /// <summary>
        /// コンストラクタ（XML用）
        /// </summary>
        public ChanelInfor()
        {
            Name = "";
            Unit = "";
            Visible = true;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="name">チャネル名</param>
        /// <param name="unit">単位</param>
        public ChanelInfor(string name, string unit)
        {
            Name = name;
            Unit = unit;
            // Every new channel starts out visible, whichever constructor is used.
            Visible = true;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Unit
        {
            get { return unit; }
            set { unit = value; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public void SetOnline(bool online)
        {
            this.online = online;
        }
    }
}
