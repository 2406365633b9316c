/*
 * Exposes the sub model to the grid window's bindings and follows the same guarded dispose pattern
 * as the main view model.
 */
using System;
using System.Reactive.Disposables;
using Reactive.Bindings;

namespace FlexGridSutdy200211004
{
    public class SubViewModel : NotifyBase, IDisposable
    {
        public SubModel Model { get; }

        public SubViewModel(SubModel model)
        {
            this.Model = model;
        }

        private bool disposedValue = false;

        private CompositeDisposable Disposable { get; } = new CompositeDisposable();

        /// <summary>
        /// The flag ensures cleanup runs once, and managed resources are released only when
        /// disposing is true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    Disposable.Dispose();
                }
                
                GC.Collect();
                disposedValue = true;
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
        }
    }
}
