/*
 * Callback for BrokerPositionList pushes; it shares its method name with
 * IBrokerPositionTransferSubscriber.
 */
using OMSData.Data;

namespace OMSData.Subscribers
{
    public interface IBrokerPositionSubscriber : INamedSubscriber
    {
        void OnBrokerPosition(BrokerPositionList brokerPositionList);
    }
}
