/*
 * Tests the first item of a new ChartViewModel's ChartDataList: NotifyEntityChanged raises
 * PropertyChanged once with a null name, meaning all properties. Setting Name raises it only when
 * the value differs, and only while a handler is attached.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ChartError.ViewModel;
using Xunit;

namespace Tests
{
    public class ChartErrorTests
    {
        [Fact]
        public void ChangeRenotifiesEveryPropertyOfTheFirstItem()
        {
            var item = new ChartViewModel().ChartDataList[0];
            var names = new List<string>();
            item.PropertyChanged += (s, e) => names.Add(e.PropertyName);

            item.NotifyEntityChanged();

            Assert.Equal(new string[] { null }, names);
        }

        [Fact]
        public void SetPropertyNotifiesChangesOnlyToSubscribedHandlers()
        {
            var item = new ChartViewModel().ChartDataList[0];
            var names = new List<string>();
            PropertyChangedEventHandler handler = (s, e) => names.Add(e.PropertyName);
            item.PropertyChanged += handler;

            // Assigning the current value raises nothing, so only the change to "Other" is
            // recorded.
            item.Name = item.Name;
            item.Name = "Other";
            item.PropertyChanged -= handler;
            item.Name = "Third";

            Assert.Equal(new[] { "Name" }, names);
        }
    }
}
