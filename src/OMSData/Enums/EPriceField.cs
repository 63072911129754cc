/*
 * Which quote field to read: last price, best ask or best bid.
 */
namespace OMSData.Enums
{
    public enum EPriceField
    {
        LastPrice = 0,
        Ask1 = 1,
        Bid1 = 2,
    }
}
