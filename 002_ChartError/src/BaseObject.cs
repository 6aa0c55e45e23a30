/*
 * Serves as a shared base for objects that report property changes to data binding. The event
 * accessors update the handler chain without locks, and derived setters call SetProperty, which
 * stores the value and raises PropertyChanged through the overridable OnPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;

namespace ChartError
{
	public abstract class BaseObject : INotifyPropertyChanged
	{
		private PropertyChangedEventHandler _PropertyChanged;
		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler expected;
				PropertyChangedEventHandler current = _PropertyChanged;
				// Combine into a snapshot and publish it only if the field still holds that
				// snapshot; if another thread changed it meanwhile, CompareExchange returns the
				// newer chain and the loop retries with it.
				do
				{
					expected = current;
					PropertyChangedEventHandler combined = (PropertyChangedEventHandler)Delegate.Combine(expected, value);
					current = Interlocked.CompareExchange(ref _PropertyChanged, combined, expected);
				}
				while (current != expected);
			}
			remove
			{
				PropertyChangedEventHandler expected;
				PropertyChangedEventHandler current = _PropertyChanged;
				do
				{
					expected = current;
					PropertyChangedEventHandler remaining = (PropertyChangedEventHandler)Delegate.Remove(expected, value);
					current = Interlocked.CompareExchange(ref _PropertyChanged, remaining, expected);
				}
				while (current != expected);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual void OnUnknownPropertyChanged()
		{
			// An empty name is the binding convention for all properties having changed.
			this.OnPropertyChanged(string.Empty);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Copying to a local keeps a handler removed on another thread after the null check
			// from making the call hit null.
			PropertyChangedEventHandler propertyChanged = this._PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[DebuggerStepThrough]
		protected void SetProperty<T>(string propertyName, T newValue, ref T currentValue)
		{
			// Skips only when both values are non-null and Equals; two nulls still reassign and
			// raise.
			if (!(currentValue != null && newValue != null && currentValue.Equals(newValue)))
			{
				currentValue = newValue;
				this.OnPropertyChanged(propertyName);
			}
		}

		[DebuggerStepThrough]
		protected void SetProperty<T>(string propertyName, T newValue, ref T currentValue, bool checkEquality)
		{
			// With checkEquality false the value is always stored and the event always raised.
			if (!(checkEquality && currentValue != null && newValue != null && currentValue.Equals(newValue)))
			{
				currentValue = newValue;
				this.OnPropertyChanged(propertyName);
			}
		}

		#endregion
	}
}
