using PSMSDK.PSMSDKWrapper.DX400;
using static PSMSDK.PSMSDKWrapper.Define;

namespace AutoPrinterReplace
{
	/// <summary>
	/// Otsu is ASF used device.
	/// </summary>
	public class Otsu : Clipper
	{
		/// <summary>
		/// Adds a single ASF source when the object is created.
		/// </summary>
		public Otsu()
		{
			// ASF
			Papers.Add(new MediaInfo() { SourceType =  PSM_PAPERSOURCE_TYPE.PSM_PAPERSOURCE_ASF });
		}
	}
}
