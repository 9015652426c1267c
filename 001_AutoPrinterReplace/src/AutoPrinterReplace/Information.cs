using System;
using BaseLibrary.Common;


namespace AutoPrinterReplace
{
    /// <summary>
    /// Information
    /// </summary>
    /// <remarks>
    /// function    page    
    /// cmd         p.43    PSM_GetCgrStatus
    /// 
    /// Example
	///	   information.txt
    ///    ***********************
    ///    **0123456789 ABC0000  ***
    ///    **2012/07/17  12:58:30***
    ///    **Test Call Back Function 2nd***
    ///    **code:91        ***
    ///    ***********************
    /// </remarks>
	public class Information : BindableBase
	{
		/// <summary>
		/// Holds one printer event for display, with its time, code, detail and the serial number
		/// of the printer it came from.
		/// </summary>
		private int typeID;
		private int id;
		private string name;
		private string code;
		private DateTime date;
		private string detail;
		private string tooltip;
		private string sn;

		/// <summary>
		/// TypeID
		/// </summary>
		public int TypeID {
			get { return (this.typeID); }
			set { SetProperty(ref this.typeID, value); }
		}

		/// <summary>
		/// ID
		/// </summary>
		public int ID {
			get { return (this.id); }
			set { SetProperty(ref this.id, value); }
		}

		/// <summary>
		/// PrinterName
		/// </summary>
		public string Name {
			get { return (this.name); }
			set { SetProperty(ref this.name, value); }
		}

		/// <summary>
		/// Error Code
		/// </summary>
		public string Code {
			get { return (this.code); }
			set { SetProperty(ref this.code, value); }
		}

		/// <summary>
		/// Time
		/// </summary>
		public DateTime Date {
			get { return (this.date); }
			set { SetProperty(ref this.date, value); }
		}
		/// <summary>
		/// Error Detail
		/// </summary>
		public string Detail {
			get { return (this.detail); }
			set { SetProperty(ref this.detail, value); }
		}
		/// <summary>
		/// Error tooltip
		/// </summary>
		public string ToolTip {
			get { return this.tooltip; }
			set { SetProperty(ref this.tooltip, value); }
		}

		/// <summary>
		/// Serial No
		/// </summary>
		public string SN {
			get { return (this.sn); }
			set { SetProperty(ref this.sn, value); }
		}
	}
}
