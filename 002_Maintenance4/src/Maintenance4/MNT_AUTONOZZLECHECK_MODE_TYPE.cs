/*
 * Lists five modes with explicit values 0 through 4, so each name keeps a fixed number; OFF is 0
 * and so is the default.
 */
namespace Maintenance4
{
    public enum MNT_AUTONOZZLECHECK_MODE_TYPE
    {
        MNT_AUTONOZZLECHECK_MODE_OFF         = 0,
        MNT_AUTONOZZLECHECK_MODE_PAPERSAVE   = 1,
        MNT_AUTONOZZLECHECK_MODE_STD         = 2,
        MNT_AUTONOZZLECHECK_MODE_HIGHQUALITY = 3,
        MNT_AUTONOZZLECHECK_MODE_FACTORYRESET= 4,
    }
}
