/*
 * Event data pairing a result flag with a TenKeyDataInfor payload.
 */
using System;



 

namespace GarlaVo.TenKey

{
    public class SettingChangeEventArgs: EventArgs

    {

        public bool ResultOk;

        public TenKeyDataInfor dataInfor;

    }

}
