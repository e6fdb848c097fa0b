/*
 * Fans each event out to every registered client, and each client hands it to at most one sender,
 * chosen by the event's exact runtime type.
 */
using System;
using System.Collections.Generic;
using Mosaic.Analytics.Runtime.Abstractions;

namespace Mosaic.Analytics.Runtime.Core.Service
{
    public class AnalyticsService : IDisposable
    {
        public ClientManager ClientManager { get; } = new();

        public void InitializeClients() => ClientManager.ForEach(client => client.Initialize());

        public void SendEventToAll(IAnalyticEvent evt) => ClientManager.ForEach(client => client.EventHandler.Send(evt));

        /// <summary>
        /// Dispose only empties the client list, so later sends reach no client.
        /// </summary>
        public void Dispose() => ClientManager.Clear();
    }

    public class ClientManager : List<AnalyticsClient>
    {
        public void RegisterClient(AnalyticsClient client) => Add(client);
    }

    public abstract class AnalyticsClient
    {
        public EventHandler EventHandler { get; } = new();

        public virtual void Initialize()
        {
        }
    }

    public class EventHandler : Dictionary<Type, IAnalyticEventSender>
    {
        /// <summary>
        /// Registering again for the same event type replaces the earlier sender instead of
        /// throwing.
        /// </summary>
        public void RegisterEventSender<TEvent>(IAnalyticEventSender sender) => this[typeof(TEvent)] = sender;

        public void Send(IAnalyticEvent evt)
        {
            // The lookup matches the exact runtime type, so an event whose type has no registered
            // sender is silently dropped.
            if (TryGetValue(evt.GetType(), out var sender) && sender.CanSend(evt))
                sender.Send(evt);
        }
    }
}
