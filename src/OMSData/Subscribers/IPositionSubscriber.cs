/*
 * Callback contract for receiving Position pushes, named through INamedSubscriber.
 */
using OMSData.Data;

namespace OMSData.Subscribers
{
    public interface IPositionSubscriber : INamedSubscriber
    {
        void OnPosition(Position position);
    }
}
