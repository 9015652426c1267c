using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Data;
using System.ComponentModel;
using PSMSDK.PSMSDKWrapper.DX400;
using static PSMSDK.PSMSDKWrapper.Define;

namespace AutoPrinterReplace
{
	/// <summary>
	/// Clipper information class for MIVOLIX printer.
	/// This class is Clipper class inherits "EpPrinter".
	/// </summary>
	public class Clipper : EpPrinter
	{
		/// <summary>
		/// Printer model that also carries paper sources, ink levels and statuses, device settings,
		/// and the device handle.
		/// </summary>
		private ObservableCollection<MediaInfo> papers;

		/// <summary>
		/// Printer Status.
		/// </summary>
		private PSM_STATUS st;

		/// <summary>
		/// Paper Information.(The first paper is ASF, the second paper is Roll.)
		/// </summary>
		public ObservableCollection<MediaInfo> Papers {
			get { return (this.papers); }
            set {SetProperty(ref this.papers, value);}
		}

		// MIVOLIX specification Original parameter (API) 
		private bool isRegistered;      /* True : Registered / False : unregistered */
		private bool isSelected;        /* True : Selected / False : Not selected */
		private int inkY;               /*  Yellow Ink (ink remaining) */
		private int inkLC;              /*  LightCyan Ink (ink remaining)*/
		private int inkC;               /*  Cyan Ink (ink remaining)*/
		private int inkLM;              /*  LightMagenta Ink (ink remaining)*/
		private int inkBK;              /*  Black Ink (ink remaining)*/
		private int inkM;               /*  Magenta Ink (ink remaining)*/
		private int inkMT;              /*  Matte Ink (ink remaining)*/
		private int inkYST;             /*  Yellow Ink (ink status)*/
		private int inkLCST;            /*  LightCyan Ink (ink status)*/
		private int inkCST;             /*  Cyan Ink (ink status)*/
		private int inkLMST;            /*  LightMagenta Ink (ink status)*/
		private int inkBKST;            /*  Black Ink (ink status)*/
		private int inkMST;             /*  Magenta Ink (ink status)*/
		private int inkMTST;			/*  Matte Ink (ink status) */
		private PSM_BUZZER buzzer       /*  Buzzer */
					= PSM_BUZZER.PSM_BUZZER_ON_VOL1;
        private int sleepTime = 10;          /*  Max ink full nozzle wait sleep time */
		private bool? periodNC;          /* Nozzle chack period. true:ON false:OFF null:very long*/
        private bool? hiSpeed;           /* high speed mode */
        private bool? hagakiNoticeType2  /* e-mail notification function of media-out PC powered-off time                    */
                    = false;
        private PSM_NOTIFY_CUSTOM_TYPE hagakiNoticeType1;    /**<	Media out notification function of media-out.(PC relationship ) */
		private PSM_NOTIFY_TYPE noticeType; /* e-mail notification function */
		private bool? remainMgr;			/* Remain Management of paper set */
        private bool? breakerInterlock;     /* Breaker Interlock of printer power */
		private IntPtr handle           /*  Handle of each device */
		            = IntPtr.Zero;

		/// <summary>
		/// The constructor of Clipper.
		/// </summary>
		public Clipper() {
			Papers = new ObservableCollection<MediaInfo>();
			// Lets the bound collection be changed from threads other than the UI thread, with a
			// private lock object.
			BindingOperations.EnableCollectionSynchronization(Papers, new object());
			Papers.CollectionChanged += PaperCollectionChanged; 
		}

		/// <summary>
		/// Keeps a PropertyChanged handler attached to each paper, so a change inside any paper
		/// raises a "Papers" notification for the whole collection.
		/// </summary>
		private void PaperCollectionChanged(Object sender, NotifyCollectionChangedEventArgs e) {
			switch(e.Action) {
				case NotifyCollectionChangedAction.Replace:
					foreach (MediaInfo i in e.OldItems) {
						i.PropertyChanged -= PaperPropertyChanged;
					}
					foreach(MediaInfo i in e.NewItems) {
						i.PropertyChanged += PaperPropertyChanged;
					}
					break;
				case NotifyCollectionChangedAction.Add:
					foreach (MediaInfo i in e.NewItems) {
						i.PropertyChanged += PaperPropertyChanged;
					}
					break;
				case NotifyCollectionChangedAction.Remove:
					foreach (MediaInfo i in e.OldItems) {
						i.PropertyChanged -= PaperPropertyChanged;
					}
					break;
				// A Reset gives no old items, so handlers on cleared papers are not detached here.
				case NotifyCollectionChangedAction.Reset:
					OnPropertyChanged("Papers");
					break;
			} 
		}
		void PaperPropertyChanged(object sender, PropertyChangedEventArgs e) {
			OnPropertyChanged("Papers");
		}
		/// <summary>
		/// This add a PaperSourceType if not has it.
		/// </summary>
		/// <param name="type">Source of paper</param>
		/// <returns>Item added or enabled</returns>
		public MediaInfo AddPaperSource(PSM_PAPERSOURCE_TYPE type) {
			// The manual source is never added, and the method returns null for it.
			if(type == PSM_PAPERSOURCE_TYPE.PSM_PAPERSOURCE_MANUAL) {
				return null;
			}
			// Each source type is added at most once, and the existing entry is returned when the
			// type is already there.
			if(Papers.Count(x => (x.SourceType == type)) == 0) {
				Papers.Add(new MediaInfo() {SourceType = type});
			}
			return Papers.FirstOrDefault(x => (x.SourceType == type));
		}

		/// <summary>
		/// Part of Papers'MediaName
		/// </summary>
		public string MediaNames {
			// Joins the paper names with "/", for example "L/2L". It returns an empty string when
			// there are no papers. No change notification is raised for this property.
			get { return string.Join("/", Papers.Select(x => x.Name).ToArray()); }
		}


		/// <summary>
		/// Printer Status.
		/// </summary>
		public PSM_STATUS ST
		{
			get { return (this.st); }
			set
			{
				// IsOnline and IsOffline depend on ST, so they are notified here by hand,
				// as IsRegistered's setter does too.
				SetProperty(ref this.st, value);
				OnPropertyChanged("IsOnline");
				OnPropertyChanged("IsOffline");
			}
		}

		/// <summary>
		/// Printer status is "Registered" or "unregistered" whether.
		/// </summary>
		public bool IsRegistered
		{
			get { return (this.isRegistered);}
			set
			{
				SetProperty(ref this.isRegistered, value);
				OnPropertyChanged("IsOnline");
				OnPropertyChanged("IsOffline");
			}
		}

		/// <summary>
		/// Is printer selected?
		/// </summary>
		public bool IsSelected
		{
			get { return (this.isSelected); }
			set { SetProperty(ref this.isSelected, value); }
		}

		/// <summary>
		/// Printer status is online whether (not utilize the set value of ST).
		/// </summary>
		public bool IsOnline {
			// An unregistered printer is neither online nor offline.
			get { return IsRegistered && (ST != PSM_STATUS.PSM_STATUS_OFFLINE); }
		}

		/// <summary>
		/// Printer status is Offline whether (not utilize the set value of ST).
		/// </summary>
		public bool IsOffline { 
			get { return IsRegistered && (ST == PSM_STATUS.PSM_STATUS_OFFLINE); }
		}

		/// <summary>
		/// Yellow ink (if negative 0, it will work as 0).
		/// </summary>
		public int InkY
		{
			get { return (this.inkY); }
			set {SetProperty(ref this.inkY, value); }
		}

		/// <summary>
		/// Light cyan ink (if negative 0, it will work as 0).
		/// </summary>
		public int InkLC
		{
			get { return (this.inkLC); }
			set { SetProperty(ref this.inkLC, value); }
		}
		/// <summary>
		/// Cyan ink (if negative 0, it will work as 0).
		/// </summary>
		public int InkC
		{
			get { return (this.inkC); }
			set { SetProperty(ref this.inkC, value); }
		}
		/// <summary>
		/// Light magenta ink (if negative 0, it will work as 0).
		/// </summary>
		public int InkLM
		{
			get { return (this.inkLM); }
			set { SetProperty(ref this.inkLM, value); }
		}
		/// <summary>
		/// Black ink (if negative 0, it will work as 0).
		/// </summary>
		public int InkBK
		{
			get { return (this.inkBK); }
			set { SetProperty(ref this.inkBK, value); }
		}
		/// <summary>
		/// Magenta ink (if negative 0, it will work as 0).
		/// </summary>
		public int InkM
		{
			get { return (this.inkM); }
			set { SetProperty(ref this.inkM, value); }
		}
		/// <summary>
		/// Matte ink (if negative 0, it will work as 0).
		/// </summary>
		public int InkMT
		{
			get { return (this.inkMT); }
			set { SetProperty(ref this.inkMT, value); }
		}

		#region Ink_Status

		/// <summary>
		/// Yellow ink (ink status).
		/// </summary>
		public int InkYST
		{
			get { return (this.inkYST); }
			set {SetProperty(ref this.inkYST, value); }
		}
		/// <summary>
		/// Light cyan ink (ink status).
		/// </summary>
		public int InkLCST
		{
			get { return (this.inkLCST); }
			set { SetProperty(ref this.inkLCST, value); }
		}
		/// <summary>
		/// Cyan ink (ink status).
		/// </summary>
		public int InkCST
		{
			get { return (this.inkCST); }
			set { SetProperty(ref this.inkCST, value); }
		}
		/// <summary>
		/// Light magenta ink (ink status).
		/// </summary>
		public int InkLMST
		{
			get { return (this.inkLMST); }
			set { SetProperty(ref this.inkLMST, value); }
		}
		/// <summary>
		/// Black ink (ink status).
		/// </summary>
		public int InkBKST
		{
			get { return (this.inkBKST); }
			set { SetProperty(ref this.inkBKST, value); }
		}
		/// <summary>
		/// Magenta ink (ink status).
		/// </summary>
		public int InkMST
		{
			get { return (this.inkMST); }
			set {SetProperty(ref this.inkMST, value); }
		}
		/// <summary>
		/// Matte ink (ink status).
		/// </summary>
		public int InkMTST
		{
			get { return (this.inkMTST); }
			set { SetProperty(ref this.inkMTST, value); }
		}
		#endregion

		/// <summary>
		/// Step sound of buzzer sound volume.
		/// </summary>
		public PSM_BUZZER Buzzer
		{
			get { return (this.buzzer); }
			set { SetProperty(ref this.buzzer, value); }
		}

		/// <summary>
		/// Maximum ink full nozzle wait sleep time (it works when nozzle chack time is "OFF").
		/// </summary>
		public int SleepTime
		{
			get { return (this.sleepTime); }
			set { SetProperty(ref this.sleepTime, value); }
		}

		/// <summary>
		/// Nozzle chack period. true:ON false:OFF null:very long.
		/// </summary>
		public bool? PeriodNC
		{
			get { return (this.periodNC); }
			set { SetProperty(ref this.periodNC, value); }
		}

		/// <summary>
		/// high speed mode
		/// </summary>
		public bool? HiSpeed
		{
			get { return (this.hiSpeed); }
			set { SetProperty(ref this.hiSpeed, value); }
		}

        /// <summary>
        /// Breaker Interlock of printer power
        /// </summary>
        public bool? BreakerInterlock
        {
            get { return (this.breakerInterlock); }
            set { SetProperty(ref this.breakerInterlock, value); }
        }

        /// <summary>
        /// Media out notification function of media-out (PC relationship ).
        /// </summary>
        public PSM_NOTIFY_CUSTOM_TYPE HagakiNoticeType1
		{
			get { return (this.hagakiNoticeType1); }
			set { SetProperty(ref this.hagakiNoticeType1, value); }
		}

		/// <summary>
		/// e-mail notification function of media-out PC powered-off time.
		/// </summary>
		public bool? HagakiNoticeType2
		{
			get { return (this.hagakiNoticeType2); }
			set { SetProperty(ref this.hagakiNoticeType2, value); }
		}

		/// <summary>
		/// e-mail notification function.
		/// </summary>
		public PSM_NOTIFY_TYPE NoticeType
		{
			get { return (this.noticeType); }
			set { SetProperty(ref this.noticeType, value); }
		}

		/// <summary>
		/// Remain Management of paper set.
		/// </summary>
		public bool? RemainMgr
		{
			get { return (this.remainMgr); }
			set { SetProperty(ref this.remainMgr, value); }
		}


		/// <summary>
		/// Handle of each device.
		/// </summary>
		public IntPtr Handle
		{
			get { return (this.handle); }
			set { SetProperty(ref this.handle, value); }
		}
		

	}
}
