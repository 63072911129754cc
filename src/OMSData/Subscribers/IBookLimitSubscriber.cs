/*
 * Callback contract for receiving BookLimit pushes, named through INamedSubscriber.
 */
using OMSData.Data;

namespace OMSData.Subscribers
{
    public interface IBookLimitSubscriber : INamedSubscriber
    {
        void OnBookLimit(BookLimit bookLimit);
    }
}
