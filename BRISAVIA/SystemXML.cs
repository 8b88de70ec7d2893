/*
 * Keeps the communication and equipment settings stored in System.xml. The constructor starts from
 * defaults, asks Common.XMLRead for a stored copy, and keeps that copy when one comes back;
 * otherwise it keeps the defaults and sets bInitSystemFileFlag. Callers read and change the
 * settings through Paramater and save them with Write, which passes that same object to
 * Common.XMLWrite.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace BRISAVIA
{
    public class SystemXML
    {
        private const string SYSTEM_XML = "System.xml";
        [Serializable]
        public class SystemParamater
        {
            public int MaxConnect = 1;
            public string CommPort = "COM1";
            public string CommSpeed = "38400";
            public string CommProtocol = "Modbus RTU";
            public string CommDatabitParity = "8 odd";
            public string Password = string.Empty;
            public int ValueRead;
            public bool SyncRunStart;
            public List<string> EqNameList;

            public SystemParamater()
            {
                // Gives a default object an empty, non-null EqNameList, so callers can add names
                // without checking first.
                EqNameList = new List<string>();
            }

            public SystemParamater (int  nMaxConnections, string szCommPort, string szCommProtocol, string szCommSpeed, string szCommDatabitParity, int nSettingValueReading)
            {
                MaxConnect = nMaxConnections;
                CommPort = szCommPort;
                CommProtocol = szCommProtocol;
                CommSpeed = szCommSpeed;
                CommDatabitParity = szCommDatabitParity;
                ValueRead = nSettingValueReading;

                EqNameList = new List<string>();
            }
        }

        private SystemParamater _Paramater;
        public SystemParamater Paramater {  get { return _Paramater; } }
        /// <summary>
        /// Set only when the read returned nothing, so callers can tell the default values are in
        /// use.
        /// </summary>
        public bool bInitSystemFileFlag;

        public SystemXML()
        {
            object data;

            _Paramater = new SystemParamater();
            data = Common.XMLRead(SYSTEM_XML, typeof(SystemParamater));
            // A null result means nothing was read, so the defaults built above stay in place.
            if (data != null)
                _Paramater = (SystemParamater)data;
            else
                bInitSystemFileFlag = true;
        }

        public bool Write()
        {
            // Saves whatever _Paramater holds now, whether loaded or default, and returns the
            // result of Common.XMLWrite.
            return Common.XMLWrite(SYSTEM_XML, _Paramater);
        }
    }
}
