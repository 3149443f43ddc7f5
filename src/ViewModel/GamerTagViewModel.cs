/*
 * Saves the first gamer tag into GameData, then replaces the whole navigation stack with a new one
 * rooted at the main menu, so back cannot return to this page.
 */
using System.Windows.Input;
using IslandLanding.Data;
using Xamarin.Forms;

namespace IslandLanding.ViewModel
{
    public class GamerTagViewModel
    {
        public string UserTag { get; set; }
        public ICommand SaveCommand { get; }

        public GamerTagViewModel()
        {
            SaveCommand = new Command(() =>
            {
                GameData.Instance.GamerTag = UserTag;
                Application.Current.MainPage = new NavigationPage(new MainPage());
            });
        }
    }// end class
} // end namespace
