using PSMSDK.PSMSDKWrapper.DX400;
using static PSMSDK.PSMSDKWrapper.Define;

namespace AutoPrinterReplace
{
	/// <summary>
	/// SmartClipper is Roll used device.
	/// </summary>
	public class SmartClipper : Clipper
	{
		/// <summary>
		/// Adds a single roll source when the object is created.
		/// </summary>
		public SmartClipper()
		{
			// ROLL
			Papers.Add(new MediaInfo() { SourceType =  PSM_PAPERSOURCE_TYPE.PSM_PAPERSOURCE_ROLL });
		}
	}
}
