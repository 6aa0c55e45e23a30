using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;

namespace ChartError
{
	/// <summary>
	/// Base for view-model objects; raises PropertyChanged through a single backing delegate field.
	/// </summary>
	public abstract class BaseObject : INotifyPropertyChanged
	{
		private PropertyChangedEventHandler PropertyChanged2;
		#region INotifyPropertyChanged Members

		/// <summary>
		/// Add and remove retry a compare-and-swap until no other thread replaced the delegate in
		/// between, so concurrent subscribers are not lost.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler handler2;
				PropertyChangedEventHandler handler = PropertyChanged2;
				do
				{
					handler2 = handler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
					handler = Interlocked.CompareExchange(ref PropertyChanged2, value2, handler2);
				}
				while (handler != handler2);
			}
			remove
			{
				PropertyChangedEventHandler handler2;
				PropertyChangedEventHandler handler = PropertyChanged2;
				do
				{
					handler2 = handler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(handler2, value);
					handler = Interlocked.CompareExchange(ref PropertyChanged2, value2, handler2);
				}
				while (handler != handler2);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual void OnUnknownPropertyChanged()
		{
			// An empty name tells WPF bindings that every property of this object may have
			// changed.
			this.OnPropertyChanged(string.Empty);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Copied to a local first so a handler removed on another thread after the null check
			// cannot cause a null call.
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged2;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[DebuggerStepThrough]
		protected void SetProperty<T>(string propertyName, T newValue, ref T currentValue)
		{
			// Skips the notification only when both values are non-null and equal; assigning null
			// to null still notifies.
			bool flag = currentValue != null && newValue != null && currentValue.Equals(newValue);
			if (!flag)
			{
				currentValue = newValue;
				this.OnPropertyChanged(propertyName);
			}
		}

		[DebuggerStepThrough]
		protected void SetProperty<T>(string propertyName, T newValue, ref T currentValue, bool checkEquality)
		{
			// With checkEquality false the value is always assigned and the notification always
			// raised.
			bool flag = checkEquality && currentValue != null && newValue != null && currentValue.Equals(newValue);
			if (!flag)
			{
				currentValue = newValue;
				this.OnPropertyChanged(propertyName);
			}
		}

		#endregion
	}
}
