using IslandLanding.Views;
using Xamarin.Forms;

namespace IslandLanding
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
            // The player picks a gamer tag first; saving it opens the main menu.
            MainPage = new NavigationPage(new GamerTagPage());
        }
    }
}
