/*
 * Limit or market pricing; LMT is 0 and so the default.
 */
namespace OMSData.Enums
{
    public enum EPriceType
    {
        LMT = 0,
        MKT = 1,
    }
}
