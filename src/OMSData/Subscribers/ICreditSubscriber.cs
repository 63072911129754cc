/*
 * Callback contract for receiving Credit pushes, named through INamedSubscriber.
 */
using OMSData.Data;

namespace OMSData.Subscribers
{
    public interface ICreditSubscriber : INamedSubscriber
    {
        void OnCredit(Credit credit);
    }
}
