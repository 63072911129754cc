/*
 * Callback contract for receiving WithdrawList pushes, named through INamedSubscriber.
 */
using OMSData.Data;

namespace OMSData.Subscribers
{
    public interface IWithdrawSubscriber : INamedSubscriber
    {
        void OnWithdraw(WithdrawList withdrawList);
    }
}
