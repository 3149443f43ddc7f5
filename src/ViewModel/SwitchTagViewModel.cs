/*
 * Replaces the gamer tag from the switch screen: Save stores UserTag in GameData, returns to the
 * previous page and shows a welcome popup.
 */
using System.Windows.Input;
using IslandLanding.Data;
using IslandLanding.Views;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace IslandLanding.ViewModel
{
    public class SwitchTagViewModel : BaseViewModel
    {
        public string UserTag { get; set; }
        public ICommand SaveCommand { get; }
        public ICommand BackCommand { get; }

        public SwitchTagViewModel()
        {
            BackCommand = new Command(async () => await Navigation.PopAsync());
            SaveCommand = new Command(async () =>
            {
                // UserTag is stored as typed, even when null or empty. Score posts and lose
                // screens created after this point use the new tag.
                GameData.Instance.GamerTag = UserTag;
                await Navigation.PopAsync();
                await PopupNavigation.Instance.PushAsync(new WelcomePopupPage());
            });
        }
    }// end class
} // end namespace
