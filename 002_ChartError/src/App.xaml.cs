using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Windows;
using System.Windows.Markup;

namespace ChartError
{
	[GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode]
	public class App : Application
	{
		[DebuggerNonUserCode]
		public void InitializeComponent()
		{
			base.StartupUri = new Uri("ChartWindow.xaml", UriKind.Relative);
		}

		[STAThread, DebuggerNonUserCode]
		public static void Main()
		{
			App app = new App();
			app.InitializeComponent();
			app.Run();
		}
	}
}
