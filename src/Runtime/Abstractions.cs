/*
 * Event marker type and sender contract; a sender is used only when CanSend accepts the event.
 */
namespace Mosaic.Analytics.Runtime.Abstractions
{
    public interface IAnalyticEvent
    {
    }

    public interface IAnalyticEventSender
    {
        bool CanSend(IAnalyticEvent evt);

        void Send(IAnalyticEvent evt);
    }
}
