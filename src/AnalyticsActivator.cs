/*
 * Builds an analytics service when the Unity object wakes, registering a GameAnalytics client with
 * a button-click sender and a Metrix client, then initializing the clients. The button handler
 * passes a click event to the service to send to all clients, and OnDestroy disposes the service.
 */
using Mosaic.Analytics.Runtime.Clients.GameAnalytics;
using Mosaic.Analytics.Runtime.Clients.Metrix;
using Mosaic.Analytics.Runtime.Core.Service;
using UnityEngine;

namespace Mosaic.Analytics.Sample
{
    public class AnalyticsActivator : MonoBehaviour
    {
        private AnalyticsService _analyticsService;
        
        private void Awake()
        {
            _analyticsService = new AnalyticsService();

            var gameAnalyticsClient = new GameAnalyticsClient();
            // Only the GameAnalytics client gets the click sender; the Metrix client is registered
            // without one.
            gameAnalyticsClient.EventHandler.RegisterEventSender<ButtonClickGameAnalyticsEvent>(new ButtonClickGameAnalyticsEventSender());
            _analyticsService.ClientManager.RegisterClient(gameAnalyticsClient);

            var metrixClient = new MetrixClient();
            _analyticsService.ClientManager.RegisterClient(metrixClient);
            
            _analyticsService.InitializeClients();
        }

        public void OnAnalyticsButtonClicked()
        {
            var evt = new ButtonClickGameAnalyticsEvent();
            _analyticsService.SendEventToAll(evt);
        }
        
        private void OnDestroy()
        {
            _analyticsService.Dispose();
        }
    }
}
