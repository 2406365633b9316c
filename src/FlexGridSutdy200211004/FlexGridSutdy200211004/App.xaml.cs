/*
 * On application startup, hands off to Startup, which builds and shows the main window.
 */
using System.Windows;

namespace FlexGridSutdy200211004
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private void App_OnStartup(object sender, StartupEventArgs e)
        {
            Startup start = new Startup();
            start.Start();
        }
    }
}
