using System.Reflection;
using System.Resources;
using System.Text;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        // Each program starts its window from the BAML that the markup compiler put into
        // <assembly>.g.resources; the window's markup names its view model and members.
        [Theory]
        [InlineData("WpfApp", "chartwindow.baml", "WpfApp.ViewModel.ChartViewModel", "buttonChange")]
        [InlineData("ChartError", "chartwindow.baml", "ChartError.ViewModel.ChartViewModel", "buttonChange")]
        [InlineData("CyclicRefError", "cyclicrefwindow.baml", "CyclicRefError.ViewModel.CyclicRefViewModel", "TabList")]
        public void WindowMarkupIsCompiledIntoTheProgram(string assembly, string baml, string viewModel, string member)
        {
            var resources = Assembly.Load(assembly).GetManifestResourceStream(assembly + ".g.resources");
            Assert.NotNull(resources);
            using var reader = new ResourceReader(resources);
            reader.GetResourceData(baml, out _, out byte[] data);
            string text = Encoding.UTF8.GetString(data);
            Assert.Contains(viewModel, text);
            Assert.Contains(member, text);
        }
    }
}
