/*
 * Checks that a new CyclicRefViewModel fills TabList with ten tabs in order, titled "Tab 1" to
 * "Tab 10" with contents "Content 1" to "Content 10".
 */
using System.Linq;
using CyclicRefError.ViewModel;
using Xunit;

namespace Tests
{
    public class CyclicRefErrorTests
    {
        [Fact]
        public void ViewModelHoldsTenTabs()
        {
            var tabs = new CyclicRefViewModel().TabList;
            Assert.Equal(Enumerable.Range(1, 10).Select(i => "Tab " + i), tabs.Select(t => t.Title));
            Assert.Equal(Enumerable.Range(1, 10).Select(i => "Content " + i), tabs.Select(t => t.Content));
        }
    }
}
