/*
 * Converts between the SDK's paper-width ID enum and its width enum for six known widths: 3.5, 4,
 * 5, 6 and 8 inch, and A4. For those six the two methods are inverses, and each falls back to a
 * default member for any other input.
 */
namespace PSMSDK.PSMSDKWrapper.DX400
{
    public static class PSMSDKHelper
    {
        /// <summary>
        /// Any ID outside the six, including PSM_PAPERWIDTH_ID_CURRENT, maps to PSM_PAPERWIDTH_0.
        /// </summary>
        public static Define.PSM_PAPERWIDTH PaperWidthIDToMm(Define.PSM_PAPERWIDTH_ID widthID)
        {
            switch (widthID)
            {
                case Define.PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_35INCH:
                    return Define.PSM_PAPERWIDTH.PSM_PAPERWIDTH_3_5INCH;
                case Define.PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_4INCH:
                    return Define.PSM_PAPERWIDTH.PSM_PAPERWIDTH_4INCH;
                case Define.PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_5INCH:
                    return Define.PSM_PAPERWIDTH.PSM_PAPERWIDTH_5INCH;
                case Define.PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_6INCH:
                    return Define.PSM_PAPERWIDTH.PSM_PAPERWIDTH_6INCH;
                case Define.PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_8INCH:
                    return Define.PSM_PAPERWIDTH.PSM_PAPERWIDTH_8INCH;
                case Define.PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_A4:
                    return Define.PSM_PAPERWIDTH.PSM_PAPERWIDTH_A4;
                default:
                    return Define.PSM_PAPERWIDTH.PSM_PAPERWIDTH_0;
            }
        }

        /// <summary>
        /// Any width outside the six, including PSM_PAPERWIDTH_0, maps to
        /// PSM_PAPERWIDTH_ID_CURRENT. So ID_CURRENT goes to PSM_PAPERWIDTH_0 and back to
        /// ID_CURRENT, while an A4 ID returns to itself.
        /// </summary>
        public static Define.PSM_PAPERWIDTH_ID PaperWidthMmToId(Define.PSM_PAPERWIDTH width)
        {
            switch (width)
            {
                case Define.PSM_PAPERWIDTH.PSM_PAPERWIDTH_3_5INCH:
                    return Define.PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_35INCH;
                case Define.PSM_PAPERWIDTH.PSM_PAPERWIDTH_4INCH:
                    return Define.PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_4INCH;
                case Define.PSM_PAPERWIDTH.PSM_PAPERWIDTH_5INCH:
                    return Define.PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_5INCH;
                case Define.PSM_PAPERWIDTH.PSM_PAPERWIDTH_6INCH:
                    return Define.PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_6INCH;
                case Define.PSM_PAPERWIDTH.PSM_PAPERWIDTH_8INCH:
                    return Define.PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_8INCH;
                case Define.PSM_PAPERWIDTH.PSM_PAPERWIDTH_A4:
                    return Define.PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_A4;
                default:
                    return Define.PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_CURRENT;
            }
        }
    }
}
