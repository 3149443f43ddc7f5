/*
 * Answers the restart popup: Yes closes it and resets the game on the top page to round 1 with a
 * zero score; No only closes it.
 */
using System.Windows.Input;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace IslandLanding.ViewModel
{
    public class RestartPopupViewModel : BaseViewModel
    {
        public ICommand YesCommand { get; }
        public ICommand NoCommand { get; }

        public RestartPopupViewModel()
        {
            YesCommand = new Command(async () =>
            {
                await PopupNavigation.Instance.PopAsync();
                // Popups do not sit on the navigation stack, so the game page is still on top when
                // Game is read here.
                Game.Restart();
            });
            NoCommand = new Command(async () => await PopupNavigation.Instance.PopAsync());
        }
    }// end class
} // end namespace
