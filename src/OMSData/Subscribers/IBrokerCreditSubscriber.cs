/*
 * Callback contract for receiving BrokerCredit pushes, named through INamedSubscriber.
 */
using OMSData.Data;

namespace OMSData.Subscribers
{
    public interface IBrokerCreditSubscriber : INamedSubscriber
    {
        void OnBrokerCredit(BrokerCredit brokerCredit);
    }
}
