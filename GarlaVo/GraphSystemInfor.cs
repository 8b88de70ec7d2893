/*
 * Loads, saves and checks the application's parameter set: a SystemParameter tree of chart
 * settings, plotted channel settings and device descriptions, kept in an XML file beside the
 * executable. XMLRead replaces MySystemParamater with the deserialized tree only when the file
 * exists and reads without error, and records whether the file was found; XMLWrite serializes the
 * current tree back, overwriting the file. VerifyParameter cross-checks counts and indexes between
 * the chart, channel and device lists and can repair them, which the SetOnlineAllDevice loops rely
 * on. Read and write errors are shown in a message box instead of being thrown.
 */
using System;

using System.Collections.Generic;


using System.Windows.Forms;

 

using System.Reflection;

using System.IO;

using System.Xml.Serialization;

 

namespace GarlaVo
{
    public class GraphSystemInfor
    {


        /// <summary>
        /// Relative name; both read and write combine it with Application.StartupPath, so the file
        /// sits beside the executable rather than in the working directory.
        /// </summary>
        private const string FILE_NAME = "GraphSystemInfor.xml";


        private SystemParameter mySystemParamater;   //systemParameterの子として、systemInfor格納

        private bool online;   
        private bool systemFileExists;  //ファイルが有る場合True

 

        /// <summary>

        /// コンストラクタ

        /// </summary>

        public GraphSystemInfor()

        {

            // Starts with a default SystemParameter with empty lists, so callers have a usable
            // tree even when XMLRead finds no file.
            MySystemParamater = new SystemParameter();   //インスタンスで初期化

        }

 

        public SystemParameter MySystemParamater
        {
            get { return mySystemParamater; }
            set { mySystemParamater = value; }
        }

 

        public bool SystemFileExists
        {
            get { return systemFileExists; }
            set { systemFileExists = value; }
        }


        public bool Online
        {
            get
            {
                return online;
            }
            set
            {
                online = value;
            }

        }


        /// <summary>

        /// ファイルの読み出し

        /// </summary>

        public void XMLRead()

        {

            // Passes SystemParameter as the root type, so the file must hold that type for the
            // cast after deserializing to succeed.
            XMLRead(FILE_NAME, typeof(SystemParameter));

        }
        /// <summary>
        /// ファイルを読み込んで、オブジェクトに逆シリアル化
        /// 
        /// </summary>
        /// <param name="szFileName"></param>
        /// <param name="type"></param>

        private void XMLRead(string szFileName, Type type)

        {

            object deserialized = null;

            try {

                //ファイル名を作成

                string path = Path.Combine(Application.StartupPath, szFileName);

                //読込むファイルがあれば

                if (File.Exists(path))

                {

                    //XMLの処理

                    //シリアライザオブジェクトの構築、型情報の取得

                    XmlSerializer xs = new XmlSerializer(type);

                    //ストリームからオブジェクトを変換するためのストリームの用意

                    using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))

                    {

                        //逆シリアル化(総称型としてDeserializeメソッドを使う場合），と同等動作の記述

                        deserialized = xs.Deserialize(fs);

                        //ストリームを閉じる

                        fs.Close();

                    }

                    // Reached only after a complete deserialization; if reading or the cast fails,
                    // the catch leaves the previous parameters and SystemFileExists as they were.
                    MySystemParamater = (SystemParameter)deserialized;

                    SystemFileExists = true;

                }
                else
                {
                    // A missing file is not an error: the defaults stay in place and only this
                    // flag tells the caller nothing was loaded.
                    SystemFileExists = false;

                }

            }

            catch (Exception ex)

            {

                // Any failure, such as malformed XML, is shown in a dialog titled with the method
                // name and then swallowed; the method returns normally.
                MessageBox.Show(ex.Message, MethodBase.GetCurrentMethod().Name);

            }
        }


        /// <summary>
        /// XmlWrite
        /// 派生クラスの保存時は、保存する派生クラスを渡す
        /// </summary>
        /// <returns></returns>
        public bool XMLWrite()

        {

            // The inner overload serializes by the object's runtime type, so a derived parameter
            // class is written with its own members.
            return XMLWrite(FILE_NAME, MySystemParamater);
          

        }


        bool XMLWrite(string szFileName, object obj )
        //ここでオブジェクトを直列化して、指定したファイルに保存
        //派生クラスの保存時は、保存する派生クラスを渡す
        //呼び出し側クラスでは、常に、MySystemParamaterを渡す
        //MySystemParamaterはSystemParameter
        //生成時に、SystemParameterクラスの中に実体を作成しています。広域変数と同じ使い方
        //SystemParameterクラスも、生成時に、ChartInfor、GraphChanelInforList、DeviceInforList作成している
        //単なるインスタンス
        {

            string path = "";

            try

            {

                //ファイル名を作成

                path = Path.Combine(Application.StartupPath, szFileName);

                // シリアライザオブジェクトの構築、型情報の取得

                XmlSerializer xs = new XmlSerializer(obj.GetType());

                //ストリームを作成して、ファイルで保存


                using (FileStream fs = new FileStream(path, FileMode.Create))
                {

                    // XML ドキュメントへのシリアル化//書き込み


                    xs.Serialize(fs, obj);

                    fs.Close();
                    // Returning inside the using block still disposes the stream; true means the
                    // whole tree was written.
                    return true;


                }

            }

            catch (Exception ex)

            {

                // Appends the target path so the dialog shows which file could not be written;
                // execution then falls through to return false.
                MessageBox.Show(ex.Message+path, MethodBase.GetCurrentMethod().Name);

            }

            return false;

        }

 
        public void SetOnlineAllDevice(bool onlineDevice)

        {

            for (int deviceNo = 0; deviceNo < MySystemParamater.DeviceConnect; deviceNo++)//接続数分のデバイスは、VerifyParameterが保障

            {

                //図03-02    DeviceInfor()

                MySystemParamater.DeviceInforList[deviceNo].SetOnline(onlineDevice);

            }

        }

        /// <summary>
        /// Like the one-argument overload, but also sets every channel of each connected device to
        /// onlineChanel; devices past DeviceConnect keep their state.
        /// </summary>
        public void SetOnlineAllDevice(bool onlineDevice,bool onlineChanel)

        {

            for (int deviceNo = 0; deviceNo < MySystemParamater.DeviceConnect; deviceNo++)

            {

                DeviceInfor deviceInfor = MySystemParamater.DeviceInforList[deviceNo];

                //図03-02

                deviceInfor.SetOnline(onlineDevice);

                foreach( ChanelInfor chanelInfor in deviceInfor.ChanelInforList )

                {

                    chanelInfor.SetOnline(onlineChanel);

                }

            }

        }

 

 
        /// <summary>

        /// システムパラメーター

        /// </summary>
        [System.Serializable]

        public class SystemParameter

        {

            private string talvilioTechTitle;

            private ChartInfor myChartInfor;

            private List<GraphChanelInfor> graphChanelInforList;

            private List<DeviceInfor> deviceInforList;

            private int deviceNoMax;

            private int chanelNoMax;

            /// <summary>
            /// Number of devices in use; it can be less than DeviceInforList.Count, and
            /// VerifyParameter lowers it when it exceeds that count.
            /// </summary>
            private int deviceConnect;


            /// <summary>

            /// コンストラクタ

            /// </summary>

            public SystemParameter()

            {
                MyChartInfor = new ChartInfor();

                GraphChanelInforList = new List<GraphChanelInfor>();

                DeviceInforList = new List<DeviceInfor>();

            }

 

            /// <summary>
            /// タイトル情報
            /// </summary>

            public string Title
            {
                get { return talvilioTechTitle; }
                set { talvilioTechTitle = value; }

            }

 

            /// <summary>

            /// チャート情報

            /// </summary>

            public ChartInfor MyChartInfor
            {
                get { return myChartInfor; }
                set { myChartInfor = value; }
            }

 

            /// <summary>

            /// グラフチャネル情報

            /// </summary>

            public List<GraphChanelInfor> GraphChanelInforList
            {
                get { return graphChanelInforList; }
                set { graphChanelInforList = value; }
            }

 

            /// <summary>

            /// デバイス情報配列

            /// </summary>

            public List<DeviceInfor> DeviceInforList
            {
                get { return deviceInforList; }
                set { deviceInforList = value; }
            }

 

            /// <summary>

            /// デバイス最大数

            /// </summary>

            public int DeviceNoMax
            {
                get { return deviceNoMax; }
                set { deviceNoMax = value; }
            }

 

            /// <summary>

            /// チャンネル最大数

            /// </summary>

            public int ChanelNoMax
            {
                get { return chanelNoMax; }
                set { chanelNoMax = value; }
            }

 

            /// <summary>

            /// 接続しているデバイス数

            /// </summary>

            public int DeviceConnect
            {
                get { return deviceConnect; }
                set { deviceConnect = value; }
            }

 

  

            /// <summary>

            /// デバイス情報の追加

            /// </summary>

            /// <param name="name">デバイス名</param>

            /// <param name="chanelInforList">チャンネル情報</param>

            public void AddDevice(string name, List<ChanelInfor> chanelInforList)

            {

                DeviceInfor deviceInfor = new DeviceInfor(name, chanelInforList);

                // DeviceNo is set to the index the device will occupy, e.g. 0 for the first and 1
                // for the second; RemoveLastDevice removes only from the end, so remaining numbers
                // keep matching their indexes.
                deviceInfor.DeviceNo = DeviceInforList.Count;

                DeviceInforList.Add(deviceInfor);

            }

            public void RemoveLastDevice()

            {

                // Does nothing on a null or empty list.
                if (DeviceInforList != null)

                {

                    if (DeviceInforList.Count > 0)

                    {

                        DeviceInforList.RemoveAt(DeviceInforList.Count - 1);

                    }

                }

            }

            public void AddDevice(DeviceInfor deviceInfor)
            {

                // Overwrites whatever DeviceNo the passed object carried, for the same index
                // matching.
                deviceInfor.DeviceNo = DeviceInforList.Count;

                DeviceInforList.Add(deviceInfor);

            }



            /// <summary>
            /// グラフのチャネルの追加、上限を超える場合は失敗
            /// </summary>
            /// <param name="graph"></param>
            /// <returns></returns>

            public bool AddGraphChanel(GraphChanelInfor graph)

            {

                // GraphChanelMax from the chart settings caps the list; with a max of 4 and 4
                // entries, a fifth add returns false and leaves the list unchanged.
                if (GraphChanelInforList.Count < MyChartInfor.GraphChanelMax)

                {

                    GraphChanelInforList.Add(graph);

                    return true;

                }

                else

                {

                    return false;

                }

            }

 

            /// <summary>

            /// グラフチャネルの削除

            /// </summary>

            public void RemoveGraphChanel()

            {

                GraphChanelInforList.Clear();

            }

 

            /// <summary>

            /// グラフチャネルの削除

            /// </summary>

            /// <param name="id"></param>

            public void RemoveGraphChanel(int id)

            {

                // An id outside the list throws ArgumentOutOfRangeException; later entries shift
                // down by one.
                GraphChanelInforList.RemoveAt(id);

            }

 

            /// <summary>

            /// 中身の確認　Flgfix =true修正する

            /// </summary>

            /// <param name="Flgfix"></param>
            /// <returns></returns>

            public bool VerifyParameter(bool Flgfix)

            {
                

                // OK records whether every check passed; with Flgfix false the method only
                // reports, with true it also repairs what it finds, and it returns false in both
                // cases once any check failed.
                bool OK = true;


                //範囲外ならば

                if (DeviceConnect > DeviceInforList.Count)

                {

                    OK = false;

                    if (Flgfix)

                    {

                        // Shrinks the connected count to the devices present, e.g. DeviceConnect 3
                        // with two DeviceInfor entries becomes 2.
                        DeviceConnect = DeviceInforList.Count;

                    }

                }

 

                if (GraphChanelInforList.Count > MyChartInfor.GraphChanelMax)

                {

                    OK = false;

 

                    if (Flgfix)

                    {

                        int count = GraphChanelInforList.Count;

                        // Keeps the first GraphChanelMax entries and drops the rest, e.g. a max of
                        // 4 with 6 entries removes indexes 4 and 5.
                        GraphChanelInforList.RemoveRange(MyChartInfor.GraphChanelMax, count - MyChartInfor.GraphChanelMax);

                    }

                }

 

                //範囲外ならば

                if (MyChartInfor.GraphChanelSelectedIndex >= GraphChanelInforList.Count)

                {

                    OK = false;

                    if (Flgfix)

                    {

                        // Falls back to the first channel; this check runs after the trimming
                        // above, so it compares against the shortened list.
                        MyChartInfor.GraphChanelSelectedIndex = 0;

                    }

                }

 

                //チャネルでひとつでも範囲外ならば

                for (int graphChanelNo = 0; graphChanelNo < GraphChanelInforList.Count; graphChanelNo++)

                {

                    //グラフに接続されていない、実存しないデバイスorCHが選ばれていた場合

                    if (GraphChanelInforList[graphChanelNo].DeviceSelected >= DeviceConnect)

                    {

                        OK = false;

                        if (Flgfix)
                        {

                            // With several channels, or no connected device to fall back on, the
                            // offending channel is removed; otherwise the sole channel is kept and
                            // repointed at device 0, which exists here because DeviceConnect is at
                            // least 1 and, after the first repair, no larger than the device list.
                            if ((GraphChanelInforList.Count > 1) || (DeviceConnect == 0))
                            {

                                GraphChanelInforList.RemoveAt(graphChanelNo);

                                graphChanelNo--;

                            }
                            else
                            {

                                //デバイス１工場出荷状態

                                //デバイス2接続2デバイス　ここでデバイス２を切る

                                //一つ目のデバイスで再設定する

                                //一つ目のデバイスの
                                GraphChanelInforList[0].DeviceSelected = 0;

                                //一つ目の表示できるチャネル

                                for (int k = 0; k < DeviceInforList[0].ChanelInforList.Count; k++)
                                {
                                    //表示できるチャネルのビジブル
                                    if (DeviceInforList[0].ChanelInforList[k].Visible == true)
                                    {

                                        // Picks the first channel of device 0 whose Visible is
                                        // true; if none is visible, ChanelSelected keeps its old
                                        // value.
                                        GraphChanelInforList[0].ChanelSelected = k;

                                        break;//一つだけ捕まえて、抜ける
                                    }
                                }

                            }

                            // When repairing, the loop stops after the first out-of-range channel,
                            // so further bad channels are handled only by later calls; without
                            // Flgfix the scan continues, but the result is already false.
                            break;

                        }

                    }

                }

 

                return OK;

            }

        }

    }
}
