/*
 * Starts the MAUI application with MainPage as its root page.
 */
using punch.Razor;

namespace punch.Client
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
            MainPage = new MainPage();
        }
    }
}
