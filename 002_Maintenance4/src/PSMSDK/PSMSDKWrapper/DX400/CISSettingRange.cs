using System;
using System.Collections.Generic;

namespace PSMSDK.PSMSDKWrapper.DX400
{
    /// <summary>
    /// The values that a printer type allows for the CIS parameters of one preset; the lists hold
    /// indexes, and null where the parameter cannot be set.
    /// </summary>
    public class CISSettingRange
    {
        public Type PrinterType { get; set; }
        public int PresetID { get; set; }
        public List<int> Param1 { get; set; }
        public int Param2_1Min { get; set; }
        public int Param2_1Max { get; set; }
        public int Param2_1Step { get; set; }
        public int Param2_2Min { get; set; }
        public int Param2_2Max { get; set; }
        public int Param2_2Step { get; set; }
        public List<int> Param3 { get; set; }
        public List<int> Param4 { get; set; }
        public List<int> Param5 { get; set; }
        public bool IsEnabledParam1 { get; set; }
        public bool IsEnabledParam2 { get; set; }
        public bool IsEnabledParam3 { get; set; }
        public bool IsEnabledParam4 { get; set; }
        public bool IsEnabledParam5 { get; set; }
    }
}
