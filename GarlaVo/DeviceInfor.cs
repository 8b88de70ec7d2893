/*
 * Holds one device's name, number and list of ChanelInfor channels as a serializable object. The
 * parameterless constructor gives an empty name and an empty list, so channels can be added
 * without a null check. The other constructor keeps the caller's list reference, so later changes
 * to that list show up here. The online flag is set only through SetOnline.
 */
using System;
using System.Collections.Generic;

namespace GarlaVo
{
    /// <summary>
    /// DeviceInfor
    /// </summary>
    /// <remarks>グラフに接続するデバイス（名前とチャネル）を管理するクラス</remarks>
    [Serializable]
    public class DeviceInfor
    {
        private string name;

        /// <summary>
        /// Neither constructor sets this field, so it stays 0 until it is assigned.
        /// </summary>
        private int deviceNo;

        private bool online;

        private List<ChanelInfor> chanelInforList;

        /// <summary>
        /// コンストラクタ（XML用）
        /// </summary>
        public DeviceInfor()
        {
            Name = "";
            ChanelInforList = new List<ChanelInfor>();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="name">デバイス名</param>
        /// <param name="chanelInforList">チャンネル情報</param>
        public DeviceInfor(string name, List<ChanelInfor> chanelInforList)
        {
            Name = name;
            // The list is stored by reference, not copied; a null argument is stored as null.
            ChanelInforList = chanelInforList;
        }

        //デバイス名（ログファイルの見出し "デバイス名:チャネル名"）
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int DeviceNo
        {
            get { return deviceNo; }
            set { deviceNo = value; }
        }

        public List<ChanelInfor> ChanelInforList
        {
            get { return chanelInforList; }
            set { chanelInforList = value; }
        }

        public void SetOnline(bool online)
        {
            this.online = online;
        }
    }
}
