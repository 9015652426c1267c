using BaseLibrary.Common;

namespace AutoPrinterReplace
{
	/// <summary>
	/// Printer information class for MIVOLIX printer.
	/// This class is an inherited class for MIVOLIX.
	/// If making you want to the class for big format printer original,
	/// Please give an independent definition.
	/// </summary>
	public class EpPrinter : BindableBase
	{
		/// <summary>
		/// Every property raises change notification through SetProperty, so the values can be
		/// bound in WPF. All values start out null.
		/// </summary>
		private string name = null;
		private string modelName = null;
		private string sn = null;
		private string fmver = null;
		private string comment = null;
		private string portname = null;
		private string serialNumber = null;

		/// <summary>
		/// Printer Name.
		/// </summary>
		public string Name
		{
			get { return (this.name); }
			set { SetProperty(ref this.name, value); }
		}

		/// <summary>
		/// Printer Model Name.
		/// </summary>
		public string ModelName
		{
			get { return (this.modelName); }
			set { SetProperty(ref this.modelName, value); }
		}
		/// <summary>
		/// Printer SerialNumber.
		/// </summary>
		public string SN
		{
			get { return (this.sn); }
			set { SetProperty(ref this.sn, value); }
		}
		/// <summary>
		/// Printer Firmware version.
		/// </summary>
		public string FWVer
		{
			get { return (this.fmver); }
			set { SetProperty(ref this.fmver, value); }
		}
		/// <summary>
		/// Printer Comment.
		/// </summary>
		public string Comment
		{
			get { return (this.comment); }
			set { SetProperty(ref this.comment, value); }
		}
		/// <summary>
		/// Port name.
		/// </summary>
		public string Portname
		{
			get { return (this.portname); }
			set { SetProperty(ref this.portname, value); }
		}

		/// <summary>
		/// Serial number.
		/// </summary>
		public string SerialNumber
		{
			get { return (this.serialNumber); }
			set { SetProperty(ref this.serialNumber, value); }
		}
	}
}
