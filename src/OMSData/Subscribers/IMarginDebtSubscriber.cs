/*
 * Callback contract for receiving MarginDebt pushes, named through INamedSubscriber.
 */
using OMSData.Data;

namespace OMSData.Subscribers
{
    public interface IMarginDebtSubscriber : INamedSubscriber
    {
        void OnMarginDebt(MarginDebt withdrawList);
    }
}
