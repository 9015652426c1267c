/*
 * Names two length units; inch implicitly gets 0, which makes it the default, and mm gets 1.
 */
namespace Maintenance4
{
    public enum UnitType
    {
        inch,
        mm
    }
}
