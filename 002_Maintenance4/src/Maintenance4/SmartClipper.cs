/*
 * Configures a Clipper with one roll media entry, six inks and five CIS nozzle-check range
 * entries. The constructor runs after the base constructor has created and synchronized the
 * collections, then adds the media, inks and preset ranges. Presets 1 to 3 open all five
 * parameters with identical ranges, while presets 0 and 4 disable every parameter and leave their
 * lists null. CanSetting keeps the base rule of a registered, online printer with at least one
 * named paper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PSMSDK.PSMSDKWrapper;
using PSMSDK.PSMSDKWrapper.DX400;
using static PSMSDK.PSMSDKWrapper.Define;

namespace Maintenance4
{
    /// <summary>
    /// Each range entry is stamped with GetType(), so an instance of a derived type would record
    /// that derived type as PrinterType.
    /// </summary>
    public class SmartClipper : Clipper
    {
        public SmartClipper() : base()
        {
            // The roll entry is created with no Name, so CanSetting stays false until that name is
            // filled in.
            Papers.Add(new MediaInfo() { SourceType = Define.PSM_PAPERSOURCE_TYPE.PSM_PAPERSOURCE_ROLL });
            // Inks are added in this order with their numeric IDs as given; InkMnt stays outside
            // this list.
            InkInfos.Add(new InkInfo(5, "Black"));
            InkInfos.Add(new InkInfo(3, "Cyan"));
            InkInfos.Add(new InkInfo(4, "Light Magenta"));
            InkInfos.Add(new InkInfo(2, "Light Cyan"));
            InkInfos.Add(new InkInfo(6, "Magenta"));
            InkInfos.Add(new InkInfo(1, "Yellow"));

            // 추가 테스트 패턴 CIS Setting 범위 정의 호환 정보 (Value는 index)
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
            // Nozzle Check Smart Clipper CIS Setting 범위 정의 호환 정보
            // (Param1 값은 index)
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
            // Preset 1 repeats the ranges of presets 2 and 3: Param2_1 runs from 0 to 100 in steps
            // of 1, Param2_2 is fixed at 0 with step 0, and Param1, Param3, Param4 and Param5 take
            // index lists.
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
            // Preset 0 enables no parameter: its lists are null and Param2_1Step is -1, so any
            // reader of this entry finds null lists here.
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
            // Defined with the same all-disabled values as preset 0.
            NozzleCheckSettingRange.Add(new CISSettingRange()
            {
                PrinterType = this.GetType(),
                PresetID = 4, // 사용 암함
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
        /// Same test as the base CanSetting: registered, not offline and at least one paper with a
        /// non-empty Name, which the roll entry added above needs before this becomes true.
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
