/*
 * Empty marker event: its type alone identifies a button click to senders.
 */
using Mosaic.Analytics.Runtime.Abstractions;

namespace Mosaic.Analytics.Sample
{
    public class ButtonClickGameAnalyticsEvent : IAnalyticEvent
    {
    }
}
