using ChartError.ViewModel;
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace ChartError
{
	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public class ChartWindow : Window, IComponentConnector
	{
		internal Button buttonChange;
		private bool _contentLoaded;

		private ChartViewModel _ViewModel;

		public ChartWindow()
		{
			this.InitializeComponent();
		}

		private void buttonChange_Click(object sender, RoutedEventArgs e)
		{
			if (this._ViewModel == null)
			{
				this._ViewModel = (sender as Button).DataContext as ChartViewModel;
				if (this._ViewModel == null)
				{
					return;
				}
			}
			this._ViewModel.ChartDataList[0].NotifyEntityChanged();
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[System.Diagnostics.DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (!this._contentLoaded)
			{
				this._contentLoaded = true;
				Uri resourceLocator = new Uri("/ChartError;component/chartwindow.xaml", UriKind.Relative);
				Application.LoadComponent(this, resourceLocator);
			}
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0"), System.Diagnostics.DebuggerNonUserCode, System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			if (connectionId != 1)
			{
				this._contentLoaded = true;
				return;
			}
			this.buttonChange = (Button)target;
			this.buttonChange.Click += new RoutedEventHandler(this.buttonChange_Click);
		}
	}
}
