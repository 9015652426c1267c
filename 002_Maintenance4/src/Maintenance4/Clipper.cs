/*
 * Holds the bindable state of one printer of this family for a WPF maintenance UI: media, paper
 * sources, ink entries, status, CIS nozzle-check settings and several optional device options. The
 * ST and IsRegistered setters re-raise change notifications for the derived capability flags, so
 * views bound to IsOnline, CanMaintenance, CanSetting and the like refresh when either input
 * changes. AddPaperSource fills the paper-source and media collections without duplicating a
 * source type. LastMainte is read lazily from AppConfig and written back to it under the printer's
 * serial number. CISSetting carries the current nozzle-check parameters, and subclasses describe
 * the allowed ranges in NozzleCheckSettingRange.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Data;
using System.Linq;
using BaseLibrary.Common;
using PSMSDK.PSMSDKWrapper.DX400;
using static PSMSDK.PSMSDKWrapper.Define;

namespace Maintenance4
{
    /// <summary>
    /// Adds device state to the name, model, serial and firmware record of EpPrinter; subclasses
    /// such as SmartClipper fill in inks, media and CIS ranges in their own constructors and may
    /// override the virtual capability flags.
    /// </summary>
    public class Clipper : EpPrinter
    {
        ObservableCollection<MediaInfo> paperFeedingDevice;
        /// <summary>
        /// Public field behind NozzleCheckSettingRange; it starts empty, and subclass constructors
        /// such as SmartClipper's add one entry per preset ID.
        /// </summary>
        public List<CISSettingRange> nozzleCheckSettingRange = new List<CISSettingRange>();

        /// <summary>
        /// Starts with the defaults set by the CISSetting constructor, so it holds a value until a
        /// caller assigns something else.
        /// </summary>
        private CISSetting cisSetting = new CISSetting();

        ObservableCollection<MediaInfo> papers;
        Boolean hasHagakiMedia;
        PSM_STATUS st;
        ObservableCollection<InkInfo> inkInfos;
        /// <summary>
        /// Held outside InkInfos; the ST setter raises a change notification for it alongside
        /// InkInfos.
        /// </summary>
        InkInfo inkMnt = new InkInfo(7, "Mnt");
        UInt32 printedNum;
        Boolean isRegistered;
        Boolean isSelected;
        DateTime? lastMainte;
        Boolean initialized;
        int sleepTime = 10;   //Sleep Time 변수

        PSM_BUZZER? buzzer;

        Boolean? periodNC;
        Boolean? hiSpeed;
        Boolean? dryAddition;
        PSM_CENTERING? centering;
        Boolean? breakerInterlock;
        PSM_NOTIFY_CUSTOM_TYPE hagakiNoticeType1;
        /// <summary>
        /// Unlike the other nullable option flags, which start as null, this one starts as false.
        /// </summary>
        Boolean? hagakiNoticeType2 = false;
        PSM_NOTIFY_TYPE noticeType;
        Boolean? remainMgr;
        IntPtr handle = IntPtr.Zero;

        /// <summary>
        /// Creates the three collections and registers each with WPF collection synchronization
        /// under its own lock object, so bindings can follow changes made off the UI thread.
        /// Subclass constructors add their entries after this runs. A collection assigned later
        /// through a setter is not covered by these registrations.
        /// </summary>
        public Clipper()
        {
            Papers = new ObservableCollection<MediaInfo>();
            BindingOperations.EnableCollectionSynchronization(Papers, new object());

            // Assigned to the field directly, so no InkInfos notification is raised; the
            // registration below still reaches it because the getter returns this field.
            inkInfos = new ObservableCollection<InkInfo>();
            BindingOperations.EnableCollectionSynchronization(InkInfos, new object());

            PaperFeedingDevice = new ObservableCollection<MediaInfo>();
            BindingOperations.EnableCollectionSynchronization(PaperFeedingDevice, new object());
        }

        /// <summary>
        /// CIS 옵션에 대한 항목별 호환 정보
        /// </summary>
        public List<CISSettingRange> NozzleCheckSettingRange
        {
            get { return nozzleCheckSettingRange; }
            set
            {
                SetProperty<List<CISSettingRange>>(ref nozzleCheckSettingRange, value, "NozzleCheckSettingRange");
            }
        }

        /// <summary>
        /// Ensures both collections hold an entry for the given source type and returns the media
        /// entry for it. An existing entry of that type is reused, so repeated calls add nothing
        /// and return the same object. Manual feed is recorded only in PaperFeedingDevice and
        /// yields null. Example: on a SmartClipper, whose constructor already put a roll entry into
        /// Papers, AddPaperSource(ROLL) adds a roll entry only to PaperFeedingDevice and returns
        /// the existing roll entry from Papers.
        /// </summary>
        public MediaInfo AddPaperSource(PSM_PAPERSOURCE_TYPE type)
        {
            if (PaperFeedingDevice.Count(x => x.SourceType == type) == 0)
                PaperFeedingDevice.Add(new MediaInfo() { SourceType = type });

            if (type != PSM_PAPERSOURCE_TYPE.PSM_PAPERSOURCE_MANUAL)
            {
                if (Papers.Count(x => x.SourceType == type) == 0)
                    Papers.Add(new MediaInfo() { SourceType = type });

                return Papers.FirstOrDefault(x => x.SourceType == type);
            }
            return null;
        }

        public string MediaNames
        {
            get
            {
                // Joins the names in Papers order with a slash. A null name contributes an empty
                // segment, so papers named "A" and null give "A/", and an empty Papers gives an
                // empty string.
                return string.Join("/", Papers.Select(x=>x.Name).ToArray());
            }
        }


        /// <summary>
        /// Clipper가 지원하는 PaperFeedingDevice 목록
        /// </summary>
        public ObservableCollection<MediaInfo> PaperFeedingDevice
        {
            get { return paperFeedingDevice; }
            set
            {
                SetProperty<ObservableCollection<MediaInfo>>(ref paperFeedingDevice, value, "PaperFeedingDevice");
            }
        }

        public ObservableCollection<MediaInfo> Papers
        {
            get { return papers; }
            set
            {
                SetProperty<ObservableCollection<MediaInfo>>(ref papers, value, "Papers");
            }
        }

        public Boolean HasHagakiMedia
        {
            get { return hasHagakiMedia; }
            set
            {
                SetProperty<Boolean>(ref hasHagakiMedia, value, "HasHagakiMedia");
            }
        }

        /// <summary>
        /// Every assignment also raises notifications for InkInfos, InkMnt and every status-derived
        /// flag, because those getters compute their values from ST and cannot signal the change
        /// themselves.
        /// </summary>
        public PSM_STATUS ST
        {
            get { return st; }
            set
            {
                SetProperty<PSM_STATUS>(ref st, value, "ST");

                OnPropertyChanged("InkInfos");
                OnPropertyChanged("InkMnt");

                OnPropertyChanged("IsOnline");
                OnPropertyChanged("IsOffline");
                OnPropertyChanged("CanMaintenance");
                OnPropertyChanged("CanDiagnosis");
                OnPropertyChanged("CanSetting");

                OnPropertyChanged("CanGrayAdjustment");
            }
        }

        public CISSetting CisSetting
        {
            get { return cisSetting; }
            set
            {
                SetProperty<CISSetting>(ref cisSetting, value, "CisSetting");
            }
        }

        public ObservableCollection<InkInfo> InkInfos
        {
            get { return inkInfos; }
            set
            {
                SetProperty<ObservableCollection<InkInfo>>(ref inkInfos, value, "InkInfos");
            }
        }

        public InkInfo InkMnt
        {
            get { return inkMnt; }
            set
            {
                SetProperty<InkInfo>(ref inkMnt, value, "InkMnt");
            }
        }

        public UInt32 PrintedNum
        {
            get { return printedNum; }
            set
            {
                SetProperty<UInt32>(ref printedNum, value, "PrintedNum");
            }
        }

        /// <summary>
        /// Raises the same derived-flag notifications as ST, because every capability flag also
        /// tests registration; InkInfos and InkMnt are not re-signalled here.
        /// </summary>
        public Boolean IsRegistered
        {
            get { return isRegistered; }
            set
            {
                SetProperty<Boolean>(ref isRegistered, value, "IsRegistered");

                OnPropertyChanged("IsOnline");
                OnPropertyChanged("IsOffline");
                OnPropertyChanged("CanMaintenance");
                OnPropertyChanged("CanDiagnosis");
                OnPropertyChanged("CanSetting");

                OnPropertyChanged("CanGrayAdjustment");
            }
        }

        public Boolean IsSelected
        {
            get { return isSelected; }
            set
            {
                SetProperty<Boolean>(ref isSelected, value, "IsSelected");
            }
        }

        /// <summary>
        /// IsOnline and IsOffline are both false for an unregistered printer, so they are not
        /// simple opposites.
        /// </summary>
        public Boolean IsOnline
        {
            get { return IsRegistered && ST != PSM_STATUS.PSM_STATUS_OFFLINE; }
        }

        public Boolean IsOffline
        {
            get { return IsRegistered && ST == PSM_STATUS.PSM_STATUS_OFFLINE; }
        }

        /// <summary>
        /// Virtual like the other capability flags, so subclasses can change the rule, as Otsu and
        /// SmartClipper do for CanSetting.
        /// </summary>
        public virtual Boolean CanMaintenance
        {
            get { return IsRegistered && ST != PSM_STATUS.PSM_STATUS_OFFLINE; }
        }

        public virtual Boolean CanDiagnosis
        {
            get { return IsRegistered && ST != PSM_STATUS.PSM_STATUS_OFFLINE; }
        }

        /// <summary>
        /// Requires a registered, non-offline printer and at least one entry in Papers with a
        /// non-empty Name. Example: a registered online printer whose only paper has a null Name
        /// gives false, and naming that paper makes it true.
        /// </summary>
        public virtual Boolean CanSetting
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

        public DateTime? LastMainte
        {
            // On the first read, loads the date stored in AppConfig under this printer's SN and
            // caches it in the field. If nothing is stored, the field stays null and the lookup
            // repeats on each read.
            get
            {
                if (lastMainte == null)
                {
                    var str = AppConfig.Instance.GetDateProperty(this.SN);
                    if (!String.IsNullOrEmpty(str))
                    {
                        // DateTime.Parse uses the current culture, as does the ToString call in
                        // the setter; a stored string it cannot read throws FormatException out of
                        // this getter.
                        lastMainte = DateTime.Parse(str);
                    }
                }
                return lastMainte;
            }
            set
            {
                SetProperty<DateTime?>(ref lastMainte, value, "LastMainte");
                // Only non-null values are written, so assigning null clears the cache but leaves
                // the stored date, which the next read loads again.
                if (lastMainte != null) AppConfig.Instance.SetDateProperty(this.SN, lastMainte.ToString());
            }
        }

        public Boolean Initialized
        {
            get { return initialized; }
            set
            {
                SetProperty<Boolean>(ref initialized, value, "Initialized");
            }
        }

        public PSM_BUZZER? Buzzer
        {
            get { return buzzer; }
            set
            {
                SetProperty<PSM_BUZZER?>(ref buzzer, value, "Buzzer");
            }
        }

        public int SleepTime
        {
            get { return sleepTime; }
            set
            {
                SetProperty<int>(ref sleepTime, value, "SleepTime");
            }
        }

        public Boolean? PeriodNC
        {
            get { return periodNC; }
            set
            {
                SetProperty<Boolean?>(ref periodNC, value, "PeriodNC");
            }
        }

        public Boolean? HiSpeed
        {
            get { return hiSpeed; }
            set
            {
                SetProperty<Boolean?>(ref hiSpeed, value, "HiSpeed");
            }
        }

        public Boolean? DryAddition
        {
            get { return dryAddition; }
            set
            {
                SetProperty<Boolean?>(ref dryAddition, value, "DryAddition");
            }
        }

        public PSM_CENTERING? Centering
        {
            get { return centering; }
            set
            {
                SetProperty<PSM_CENTERING?>(ref centering, value, "Centering");
            }
        }

        public Boolean? BreakerInterlock
        {
            get { return breakerInterlock; }
            set
            {
                SetProperty<Boolean?>(ref breakerInterlock, value, "BreakerInterlock");
            }
        }

        public PSM_NOTIFY_CUSTOM_TYPE HagakiNoticeType1
        {
            get { return hagakiNoticeType1; }
            set
            {
                SetProperty<PSM_NOTIFY_CUSTOM_TYPE>(ref hagakiNoticeType1, value, "HagakiNoticeType1");
            }
        }

        public Boolean? HagakiNoticeType2
        {
            get { return hagakiNoticeType2; }
            set
            {
                SetProperty<Boolean?>(ref hagakiNoticeType2, value, "HagakiNoticeType2");
            }
        }

        public PSM_NOTIFY_TYPE NoticeType
        {
            get { return noticeType; }
            set
            {
                SetProperty<PSM_NOTIFY_TYPE>(ref noticeType, value, "NoticeType");
            }
        }

        public Boolean? RemainMgr
        {
            get { return remainMgr; }
            set
            {
                SetProperty<Boolean?>(ref remainMgr, value, "RemainMgr");
            }
        }

        public IntPtr Handle
        {
            get { return handle; }
            set
            {
                SetProperty<IntPtr>(ref handle, value, "Handle");
            }
        }

        public virtual Boolean CanGrayAdjustment
        {
            get { return IsRegistered && ST != PSM_STATUS.PSM_STATUS_OFFLINE; }
        }
    }
    /// <summary>
    /// Holds one set of CIS nozzle-check parameters for binding. The setters store any int, so the
    /// ranges in the member comments and in CISSettingRange are not enforced here.
    /// </summary>
    public class CISSetting : BindableBase
    {
        int? presetID;

        int param1;
        int param2_1;
        int param2_2;

        int param3;
        int param4;
        int param5;

        /// <summary>
        /// 기본 설정값이 아닌경우 Preset ID, 기본값인경우 null
        /// </summary>
        public int? PresetID
        {
            get { return presetID; }
            set { SetProperty(ref presetID, value, "PresetID"); }
        }

        /// <summary>
        /// Optimization Item (0: Standard, 1: Top Priority)
        /// </summary>
        public int Param1
        {
            get { return param1; }
            set { SetProperty(ref param1, value, "Param1"); }
        }

        /// <summary>
        /// Sensitivity(%) (25~100)
        /// </summary>
        public int Param2_1
        {
            get { return param2_1; }
            set { SetProperty(ref param2_1, value, "Param2_1"); }
        }

        /// <summary>
        /// Density(%) (0~200)
        /// </summary>
        public int Param2_2
        {
            get { return param2_2; }
            set { SetProperty(ref param2_2, value, "Param2_2"); }
        }

        /// <summary>
        /// Test Pattern (0:Greyscale, 1:YMCLcLk)
        /// </summary>
        public int Param3
        {
            get { return param3; }
            set { SetProperty(ref param3, value, "Param3"); }
        }

        /// <summary>
        /// Nozzle Counting Method
        /// (0:Light CIS OFF?Dark CIS OFF, 
        ///  1:Light CIS OFF?Dark CIS ON, 
        ///  2:Light CIS ON?Dark CIS OFF, 
        ///  3:Light CIS ON?Dark CIS ON)
        /// </summary>
        public int Param4
        {
            get { return param4; }
            set { SetProperty(ref param4, value, "Param4"); }
        }

        /// <summary>
        /// Emphasize the test pattern. (0:No, 1:Yes)
        /// </summary>
        public int Param5
        {
            get { return param5; }
            set { SetProperty(ref param5, value, "Param5"); }
        }

        /// <summary>
        /// 초기값 : Standard
        /// </summary>
        public CISSetting()
        {
            // Param2_1 starts at 25, the low end of its documented 25~100 range, and Param2_2
            // starts at 100 within 0~200. Param4 and Param5 start on the options numbered 1 in
            // their comments.
            presetID = null;
            param1 = 0;

            param2_1 = 25;
            param2_2 = 100;

            param3 = 0;
            param4 = 1;
            param5 = 1;
        }
    }
}
