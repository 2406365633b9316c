/*
 * Composes the model, view model and main window, then shows the window.
 */
namespace FlexGridSutdy200211004
{
    class Startup
    {
        public void Start()
        {
            MainModel model = new MainModel();
            MainViewModel mainVM = new MainViewModel(model);
            MainView mainView = new MainView(mainVM);
            
            mainView.Show();
        }
    }
}
