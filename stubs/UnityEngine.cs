// Stand-in for the engine, with an example in its part: Awake, a click a line of input, OnDestroy at the end.
using System;
using System.Reflection;
using Mosaic.Analytics.Sample;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public static class Engine
    {
        public static void Main()
        {
            var activator = new AnalyticsActivator();
            Call(activator, "Awake");
            while (Console.ReadLine() != null)
                activator.OnAnalyticsButtonClicked();
            Call(activator, "OnDestroy");
        }

        public static void Call(MonoBehaviour behaviour, string message)
            => behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(behaviour, null);
    }
}
