/*
 * Callback contract for receiving Trade pushes, named through INamedSubscriber.
 */
using OMSData.Data;

namespace OMSData.Subscribers
{
    public interface ITradeSubscriber : INamedSubscriber
    {
        void OnTrade(Trade trade);
    }
}
