/*
 * Callback contract for receiving AlgoReport pushes, named through INamedSubscriber.
 */
using OMSData.Data;

namespace OMSData.Subscribers
{
    public interface IAlgoReportSubscriber : INamedSubscriber
    {
        void OnAlgoReport(AlgoReport minReport);
    }
}
