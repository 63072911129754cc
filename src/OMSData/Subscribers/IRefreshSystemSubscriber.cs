/*
 * Callback contract for receiving RefreshAction pushes, named through INamedSubscriber.
 */
using OMSData.Data;

namespace OMSData.Subscribers
{
    public interface IRefreshSystemSubscriber : INamedSubscriber
    {
        void OnRefreshAction(RefreshAction action);
    }
}
