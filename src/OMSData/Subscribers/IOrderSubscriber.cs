/*
 * Callback contract for receiving Order pushes, named through INamedSubscriber.
 */
using OMSData.Data;

namespace OMSData.Subscribers
{
    public interface IOrderSubscriber : INamedSubscriber
    {
        void OnOrder(Order order);
    }
}
