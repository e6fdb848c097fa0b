/*
 * Runs Awake, a click, OnDestroy and another click with the console captured, and expects the
 * initialization line and a single design event.
 */
using System;
using System.IO;
using Mosaic.Analytics.Sample;
using UnityEngine;
using Xunit;

namespace Mosaic.Analytics.Tests
{
    public class AnalyticsActivatorTests
    {
        [Fact]
        public void EachClickGivesOneDesignEventUntilDestroyed()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            var activator = new AnalyticsActivator();

            Engine.Call(activator, "Awake");
            activator.OnAnalyticsButtonClicked();
            Engine.Call(activator, "OnDestroy");
            // This click comes after OnDestroy, so the expected output holds no second design
            // event.
            activator.OnAnalyticsButtonClicked();

            Assert.Equal("GameAnalytics initialized\nGameAnalytics design event: Button Clicked\n", output.ToString());
        }
    }
}
