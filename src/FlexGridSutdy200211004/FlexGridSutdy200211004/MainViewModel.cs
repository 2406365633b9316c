/*
 * Connects the main window's button command to the model's grid-opening call and keeps the
 * subscription in a composite disposable that is released on disposal.
 */
using System;
using System.Reactive.Disposables;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace FlexGridSutdy200211004
{
    public class MainViewModel : NotifyBase, IDisposable
    {
        public MainModel Model { get; }
        public ReactiveCommand ButtonShowGrid { get; } = new ReactiveCommand();
        
        private bool disposedValue = false;
        
        private CompositeDisposable Disposable { get; } = new CompositeDisposable();
        
        public MainViewModel(MainModel model)
        {
            Model = model;

            // FlexGridの表示
            ButtonShowGrid.Subscribe(_ => ShowGrid()).AddTo(Disposable);
        }

        private void ShowGrid()
        {
            Model.ShowGrid();
        }
        
        protected virtual void Dispose(bool disposing)
        {
            // This flag makes repeated Dispose calls do nothing.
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
