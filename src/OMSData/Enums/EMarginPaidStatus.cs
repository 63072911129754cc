/*
 * Repayment progress of a margin debt, from UNPAID (0) up to FULLYPAID (3).
 */
namespace OMSData.Enums
{
    public enum EMarginPaidStatus
    {
        UNPAID = 0,
        PARTIALPAID = 1,
        STOCKPAID = 2,
        FULLYPAID = 3,
    }
}
