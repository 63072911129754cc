/*
 * Base contract giving every subscriber a readable and writable name.
 */
namespace OMSData.Subscribers
{
    public interface INamedSubscriber
    {
        string SubscriberName
        {
            get;
            set;
        }
    }
}
