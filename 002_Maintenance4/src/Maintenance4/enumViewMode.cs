/*
 * Names two view modes; ListView implicitly gets 0, which makes it the default, and IconView gets
 * 1.
 */
namespace Maintenance4
{
    using System.Windows;
    using System.Windows.Controls;

    public enum enumViewMode
    {
        ListView,
        IconView
    }
}
