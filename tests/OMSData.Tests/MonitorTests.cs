/*
 * Checks that the monitor status objects raise PropertyChanged with the name of each property set,
 * in the order the properties are set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using OMSData.Monitor;
using Xunit;

namespace OMSData.Tests
{
    public class MonitorTests
    {
        [Fact]
        public void ActionStatusNamesTheChangedProperty()
        {
            var status = new OMSCommActionStatus();
            var changed = new List<string>();
            Assert.IsAssignableFrom<INotifyPropertyChanged>(status).PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            status.ProcessedTimes = 3;
            status.MaxProcessingCost = 1.5m;

            Assert.Equal(new[] { "ProcessedTimes", "MaxProcessingCost" }, changed);
        }

        [Fact]
        public void ThreadStatusNamesRatioWithProcessingCost()
        {
            var status = new OMSCommThreadStatus { StartTime = DateTime.Now.AddSeconds(-10) };
            var changed = new List<string>();
            Assert.IsAssignableFrom<INotifyPropertyChanged>(status).PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            status.ProcessingCost = 2;
            status.SentBytes = 64;

            // Setting ProcessingCost raises a second event for ProcessingCostRatio right after its
            // own, so the derived ratio is announced too. SentBytes raises only its own event.
            Assert.Equal(new[] { "ProcessingCost", "ProcessingCostRatio", "SentBytes" }, changed);
        }
    }
}
