/*
 * Order direction; BUY is 0 and therefore the enum's default value.
 */
namespace OMSData.Enums
{
    public enum EOrderSide
    {
        BUY = 0,
        SELL = 1,
    }
}
