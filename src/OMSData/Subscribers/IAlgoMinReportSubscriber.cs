/*
 * Callback contract for receiving AlgoMinReport pushes, named through INamedSubscriber.
 */
using OMSData.Data;

namespace OMSData.Subscribers
{
    public interface IAlgoMinReportSubscriber: INamedSubscriber
    {
        void OnAlgoMinReport(AlgoMinReport minReport);
    }
}
