/*
 * Converts between the SDK's paper width ID enum and its paper width enum in both directions. Each
 * named width from 3.5 inch to A4 maps one to one, while anything unmatched falls back to a
 * neutral value on each side.
 */
using static PSMSDK.PSMSDKWrapper.Define;

namespace PSMSDK.PSMSDKWrapper.DX400
{
	public static class PSMSDKHelper
	{
		public static PSM_PAPERWIDTH PaperWidthIDToMm(PSM_PAPERWIDTH_ID widthID)
		{
			switch (widthID)
			{
				case PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_35INCH:
					return PSM_PAPERWIDTH.PSM_PAPERWIDTH_3_5INCH;
				case PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_4INCH:
					return PSM_PAPERWIDTH.PSM_PAPERWIDTH_4INCH;
				case PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_5INCH:
					return PSM_PAPERWIDTH.PSM_PAPERWIDTH_5INCH;
				case PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_6INCH:
					return PSM_PAPERWIDTH.PSM_PAPERWIDTH_6INCH;
				case PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_8INCH:
					return PSM_PAPERWIDTH.PSM_PAPERWIDTH_8INCH;
				case PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_A4:
					return PSM_PAPERWIDTH.PSM_PAPERWIDTH_A4;
				// 85INCH has no counterpart, so it and CURRENT both become PSM_PAPERWIDTH_0.
				// Converting that back gives ID_CURRENT, so an 85INCH ID does not survive a round
				// trip.
				case PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_85INCH:
				case PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_CURRENT:
				default:
					return PSM_PAPERWIDTH.PSM_PAPERWIDTH_0;
			}
		}
		public static PSM_PAPERWIDTH_ID PaperWidthMmToId(PSM_PAPERWIDTH width)
		{
			switch (width)
			{
				case PSM_PAPERWIDTH.PSM_PAPERWIDTH_3_5INCH:
					return PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_35INCH;
				case PSM_PAPERWIDTH.PSM_PAPERWIDTH_4INCH:
					return PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_4INCH;
				case PSM_PAPERWIDTH.PSM_PAPERWIDTH_5INCH:
					return PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_5INCH;
				case PSM_PAPERWIDTH.PSM_PAPERWIDTH_6INCH:
					return PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_6INCH;
				case PSM_PAPERWIDTH.PSM_PAPERWIDTH_8INCH:
					return PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_8INCH;
				case PSM_PAPERWIDTH.PSM_PAPERWIDTH_A4:
					return PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_A4;
				// PSM_PAPERWIDTH_0 and any unlisted width map to ID_CURRENT. For example,
				// PSM_PAPERWIDTH_4INCH returns ID_4INCH, the inverse of PaperWidthIDToMm.
				case PSM_PAPERWIDTH.PSM_PAPERWIDTH_0:
				default:
					return PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_CURRENT;
			}
		}
	}
}
