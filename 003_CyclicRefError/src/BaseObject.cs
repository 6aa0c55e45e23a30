/*
 * Gives subclasses change notification: a setter calls SetProperty, which writes the backing field
 * through ref and raises PropertyChanged with the property's name.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace CyclicRefError
{
    public abstract class BaseObject : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged members

        public event PropertyChangedEventHandler PropertyChanged;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual void OnUnknownPropertyChanged()
        {
            // An empty property name tells WPF bindings that every property may have changed.
            OnPropertyChanged(string.Empty);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate first means a handler removed after the null check cannot make
            // the call throw.
            var tempEvent = PropertyChanged;
            if (tempEvent != null)
            {
                tempEvent(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [DebuggerStepThrough]
        protected void SetProperty<T>(string propertyName, T newValue, ref T currentValue)
        {
            // Skips only when both values are non-null and Equals; setting null over null still
            // assigns and raises the event.
            if (currentValue != null && newValue != null && currentValue.Equals(newValue))
                return;

            currentValue = newValue;
            OnPropertyChanged(propertyName);
        }

        [DebuggerStepThrough]
        protected void SetProperty<T>(string propertyName, T newValue, ref T currentValue, bool checkEquality)
        {
            if (checkEquality && currentValue != null && newValue != null && currentValue.Equals(newValue))
                return;

            currentValue = newValue;
            OnPropertyChanged(propertyName);
        }

        #endregion
    }
}
