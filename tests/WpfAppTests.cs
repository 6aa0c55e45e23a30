/*
 * Exercises WpfApp's view model: a new ChartViewModel holds nine items, and the first one raises
 * PropertyChanged. DistrKey.GetKeys builds nine keys with Ids 1 to 9, each with value 0.
 */
using System.Collections.Generic;
using System.Linq;
using WpfApp.ViewModel;
using Xunit;

namespace Tests
{
    public class WpfAppTests
    {
        [Fact]
        public void ChangeRenotifiesEveryPropertyOfTheFirstItem()
        {
            var viewModel = new ChartViewModel();
            Assert.Equal(9, viewModel.ChartDataList.Count);
            var item = viewModel.ChartDataList[0];
            var names = new List<string>();
            item.PropertyChanged += (s, e) => names.Add(e.PropertyName);

            item.NotifyEntityChanged();
            Assert.Equal(new string[] { null }, names);

            names.Clear();
            item.Value = item.Value;
            Assert.Empty(names);
            item.Value = 7;
            Assert.Equal(new[] { "Value" }, names);
            // Unlike Value, Name is reported on both null assignments, so the second one counts as
            // a change even though it repeats the first.
            item.Name = null;
            item.Name = null;
            Assert.Equal(new[] { "Value", "Name", "Name" }, names);
        }

        [Fact]
        public void DistrKeysAreNineFreshKeysAtZero()
        {
            var keys = DistrKey.GetKeys();
            Assert.Equal(Enumerable.Range(1, 9), keys.Select(k => k.Id));
            Assert.All(keys, k => Assert.Equal(0, k.Value));
            // Each call returns a new collection, not a shared one.
            Assert.NotSame(keys, DistrKey.GetKeys());
        }
    }
}
