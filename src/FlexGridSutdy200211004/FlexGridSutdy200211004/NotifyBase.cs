/*
 * Provides property-change notification for bindable objects and defines Item, whose setters raise
 * change events only when a value actually changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FlexGridSutdy200211004
{
    public abstract class NotifyBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler? PropertyChanged;
        
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// CallerMemberName fills in the calling property's name, so setters pass no string; it
        /// returns false and raises nothing when the new value equals the old one under the type's
        /// default comparer.
        /// </summary>
        protected bool SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null!)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }
    }

    /// <summary>
    /// A grid row record whose setters notify only on a real change.
    /// </summary>
    public class Item : NotifyBase
    {
        private int _id;
        private int _order;
        private string _title;
        public int Id
        {
            get => _id;
            set => SetField(ref _id, value);
        }

        public int Order
        {
            get => _order;
            set => SetField(ref _order, value);
        }

        public string Title
        {
            get => _title;
            set => SetField(ref _title, value);
        }
    }
}
