/*
 * Takes single BrokerPosition objects, so a class that implements both broker position interfaces
 * gets two OnBrokerPosition overloads.
 */
using OMSData.Data;

namespace OMSData.Subscribers
{
    public interface IBrokerPositionTransferSubscriber : INamedSubscriber
    {
        void OnBrokerPosition(BrokerPosition brokerPosition);
    }
}
