/*
 * Two margin debt kinds, RZ and RQ, coded as 0 and 1.
 */
namespace OMSData.Enums
{
    public enum EMarginDebtType
    {
        RZ = 0,
        RQ = 1,
    }
}
