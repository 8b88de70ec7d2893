/*
 * Event data holding an error code and an error message, exposed as plain read-write properties
 * with no checks on the values stored.
 */
using System;
using Microsoft.VisualBasic;

namespace SolveVik
{

    public class ComEventArgs : EventArgs
    {
        /// <summary>
        /// Neither field is initialised here, so ErrMsg reads null and ErrCode reads 0 until a
        /// caller assigns them.
        /// </summary>
        private string m_Errmsg;
        private int m_ErrCode;

        public int ErrCode
        {
            get
            {
                return m_ErrCode;
            }
            set
            {
                m_ErrCode = value;
            }
        }


        public string ErrMsg
        {
            get
            {
                return m_Errmsg;
            }
            set
            {
                m_Errmsg = value;
            }
        }
    }
}
