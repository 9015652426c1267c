/*
 * Sets up a Clipper with one roll media entry, six inks and five CIS nozzle-check range entries,
 * with the same values as SmartClipper. The entries are added in preset order 3, 2, 1, 0, 4, after
 * the base constructor has created the synchronized collections. Presets 1 to 3 enable all five
 * parameters, while presets 0 and 4 disable them and leave their value lists null. CanSetting
 * requires a registered, non-offline printer with at least one named paper, as in the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PSMSDK.PSMSDKWrapper;
using PSMSDK.PSMSDKWrapper.DX400;
using static PSMSDK.PSMSDKWrapper.Define;

namespace Maintenance4
{
    public class SmartClipperO : Clipper
    {
        /// <summary>
        /// Runs after base(), so the collections already exist and are registered for cross-thread
        /// binding when entries are added here.
        /// </summary>
        public SmartClipperO() : base()
        {
            // Added without a Name, so CanSetting remains false until the name is set.
            Papers.Add(new MediaInfo() { SourceType = Define.PSM_PAPERSOURCE_TYPE.PSM_PAPERSOURCE_ROLL });
            // Ink IDs are passed as given and kept in this order in InkInfos.
            InkInfos.Add(new InkInfo(5, "Black"));
            InkInfos.Add(new InkInfo(3, "Cyan"));
            InkInfos.Add(new InkInfo(4, "Light Magenta"));
            InkInfos.Add(new InkInfo(2, "Light Cyan"));
            InkInfos.Add(new InkInfo(6, "Magenta"));
            InkInfos.Add(new InkInfo(1, "Yellow"));

            // Preset 3: Param1, Param3, Param4 and Param5 offer index lists of two, two, four and
            // two choices; Param2_1 runs from 0 to 100 in steps of 1, while Param2_2 has min, max
            // and step all 0.
            NozzleCheckSettingRange.Add(new CISSettingRange()
            {
                PrinterType = this.GetType(),
                PresetID = 3,
                Param1 = new List<int>() { 0, 1 },
                Param2_1Min = 0,
                Param2_1Max = 100,
                Param2_1Step = 1,
                Param2_2Min = 0,
                Param2_2Max = 0,
                Param2_2Step = 0,
                Param3 = new List<int>() { 0, 1 },
                Param4 = new List<int>() { 0, 1, 2, 3 },
                Param5 = new List<int>() { 0, 1 },
                IsEnabledParam1 = true,
                IsEnabledParam2 = true,
                IsEnabledParam3 = true,
                IsEnabledParam4 = true,
                IsEnabledParam5 = true
            });
            // Preset 2 uses exactly the same ranges as preset 3.
            NozzleCheckSettingRange.Add(new CISSettingRange()
            {
                PrinterType = this.GetType(),
                PresetID = 2,
                Param1 = new List<int>() { 0, 1 },
                Param2_1Min = 0,
                Param2_1Max = 100,
                Param2_1Step = 1,
                Param2_2Min = 0,
                Param2_2Max = 0,
                Param2_2Step = 0,
                Param3 = new List<int>() { 0, 1 },
                Param4 = new List<int>() { 0, 1, 2, 3 },
                Param5 = new List<int>() { 0, 1 },
                IsEnabledParam1 = true,
                IsEnabledParam2 = true,
                IsEnabledParam3 = true,
                IsEnabledParam4 = true,
                IsEnabledParam5 = true
            });
            // Preset 1 also matches presets 2 and 3.
            NozzleCheckSettingRange.Add(new CISSettingRange()
            {
                PrinterType = this.GetType(),
                PresetID = 1,
                Param1 = new List<int>() { 0, 1 },
                Param2_1Min = 0,
                Param2_1Max = 100,
                Param2_1Step = 1,
                Param2_2Min = 0,
                Param2_2Max = 0,
                Param2_2Step = 0,
                Param3 = new List<int>() { 0, 1 },
                Param4 = new List<int>() { 0, 1, 2, 3 },
                Param5 = new List<int>() { 0, 1 },
                IsEnabledParam1 = true,
                IsEnabledParam2 = true,
                IsEnabledParam3 = true,
                IsEnabledParam4 = true,
                IsEnabledParam5 = true
            });
            // Preset 0 turns off all five parameters, with null lists and Param2_1Step set to -1.
            NozzleCheckSettingRange.Add(new CISSettingRange()
            {
                PrinterType = this.GetType(),
                PresetID = 0,
                Param1 = null,
                Param2_1Min = 0,
                Param2_1Max = 0,
                Param2_1Step = -1,
                Param2_2Min = 0,
                Param2_2Max = 0,
                Param2_2Step = 0,
                Param3 = null,
                Param4 = null,
                Param5 = null,
                IsEnabledParam1 = false,
                IsEnabledParam2 = false,
                IsEnabledParam3 = false,
                IsEnabledParam4 = false,
                IsEnabledParam5 = false
            });
            // Preset 4 carries the same disabled values as preset 0.
            NozzleCheckSettingRange.Add(new CISSettingRange()
            {
                PrinterType = this.GetType(),
                PresetID = 4,
                Param1 = null,
                Param2_1Min = 0,
                Param2_1Max = 0,
                Param2_1Step = -1,
                Param2_2Min = 0,
                Param2_2Max = 0,
                Param2_2Step = 0,
                Param3 = null,
                Param4 = null,
                Param5 = null,
                IsEnabledParam1 = false,
                IsEnabledParam2 = false,
                IsEnabledParam3 = false,
                IsEnabledParam4 = false,
                IsEnabledParam5 = false
            });
        }

        /// <summary>
        /// Overrides with the same rule as Clipper.CanSetting: registered, not offline and at least
        /// one paper whose Name is non-empty.
        /// </summary>
        public override Boolean CanSetting
        {
            get
            {
                if (IsRegistered && ST != PSM_STATUS.PSM_STATUS_OFFLINE)
                {
                    if (Papers.Count(y => !String.IsNullOrEmpty(y.Name)) <= 0) return false;
                    return true;
                }
                return false;
            }
        }
    }
}
