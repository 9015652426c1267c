/*
 * Names the icon choices for a tooltip, from no icon through error.
 */
using System.Windows.Controls;
using System.Windows.Forms;

namespace AutoPrinterReplace
{
    /// <summary>
    /// ツールチップアイコン情報
    /// </summary>
    public enum ToolTipIconEx
    {
        None
        ,
        Info
        ,
        Warning
        ,
        Error
        ,
    };
}
