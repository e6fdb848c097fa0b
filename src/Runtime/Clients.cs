/*
 * Two clients: the GameAnalytics client starts that SDK on Initialize, while the Metrix client
 * keeps the base initialization, which does nothing.
 */
using Mosaic.Analytics.Runtime.Core.Service;

namespace Mosaic.Analytics.Runtime.Clients.GameAnalytics
{
    public class GameAnalyticsClient : AnalyticsClient
    {
        public override void Initialize() => GameAnalyticsSDK.GameAnalytics.Initialize();
    }
}

namespace Mosaic.Analytics.Runtime.Clients.Metrix
{
    public class MetrixClient : AnalyticsClient
    {
    }
}
