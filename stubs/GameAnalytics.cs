// Stand-in for the GameAnalytics SDK: each call prints one line.
using System;

namespace GameAnalyticsSDK
{
    public static class GameAnalytics
    {
        public static void Initialize() => Console.WriteLine("GameAnalytics initialized");

        public static void NewDesignEvent(string eventName) => Console.WriteLine("GameAnalytics design event: " + eventName);
    }
}
