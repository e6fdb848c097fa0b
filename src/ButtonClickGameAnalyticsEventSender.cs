/*
 * Accepts only button-click events and reports each one to GameAnalytics as the same fixed design
 * event, ignoring the event's contents.
 */
using GameAnalyticsSDK;
using Mosaic.Analytics.Runtime.Abstractions;

namespace Mosaic.Analytics.Sample
{
    public class ButtonClickGameAnalyticsEventSender : IAnalyticEventSender
    {
        public bool CanSend(IAnalyticEvent evt)
        {
            return evt is ButtonClickGameAnalyticsEvent;
        }

        public void Send(IAnalyticEvent evt)
        {
            GameAnalytics.NewDesignEvent("Button Clicked");
        }
    }
}
