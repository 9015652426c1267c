/*
 * Turns an array of per-slot ink remaining values into InkCartridge objects, each with an unknown
 * state. The element's index picks its color, and slots with no mapped color are left out, so the
 * result can be shorter than the input.
 */
using static PSMSDK.PSMSDKWrapper.Define;
using System.Collections.Generic;

namespace AutoPrinterReplace
{
	static class InkIDExtensions
	{
		public static IEnumerable<InkCartridge> ToInkInfo(this int[] in_ink) {
			List<InkCartridge> ret = new List<InkCartridge>();

			for(int i = 0; i < in_ink.Length; i++) {
				InkCartridge ci = new InkCartridge(){State = InkState.Unknown, Remaining = in_ink[i]};

				// The array index itself is cast to the ink ID, so the caller's array must be laid
				// out in PSM_INK_ID order.
				switch ((PSM_INK_ID)i) {
				case PSM_INK_ID.PSM_INK_ID_YELLOW:
					ci.Color = InkColor.Yellow;
					break;
				case PSM_INK_ID.PSM_INK_ID_LIGHTCYAN:
					ci.Color = InkColor.LightCyan;
					break;
				case PSM_INK_ID.PSM_INK_ID_CYAN:
					ci.Color = InkColor.Cyan;
					break;
				case PSM_INK_ID.PSM_INK_ID_LIGHTMAGENTA:
					ci.Color = InkColor.LightMagenta;
					break;
				case PSM_INK_ID.PSM_INK_ID_BLACK:
					ci.Color = InkColor.Black;
					break;
				case PSM_INK_ID.PSM_INK_ID_MAGENTA:
					ci.Color = InkColor.Magenta;
					break;
				// RESERVED2 and any index past the listed IDs become Undefined and are dropped by
				// the check below.
				case PSM_INK_ID.PSM_INK_ID_RESERVED2:
				default:
					ci.Color = InkColor.Undefined;
					break;
				}
				if(ci.Color != InkColor.Undefined) {
					ret.Add(ci);
				}
			}
			return ret;
		}
	}
}
