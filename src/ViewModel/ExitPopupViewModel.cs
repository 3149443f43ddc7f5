/*
 * Answers the leave-game popup: Yes closes the popup and then pops the game page, No only closes
 * the popup.
 */
using System.Windows.Input;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace IslandLanding.ViewModel
{
    public class ExitPopupViewModel : BaseViewModel
    {
        public ICommand YesCommand { get; }
        public ICommand NoCommand { get; }

        public ExitPopupViewModel()
        {
            YesCommand = new Command(async () =>
            {
                // The popup goes first so it does not stay open over the page revealed by the pop
                // below.
                await PopupNavigation.Instance.PopAsync();
                await Navigation.PopAsync();
            });
            NoCommand = new Command(async () => await PopupNavigation.Instance.PopAsync());
        }
    }// end class
} // end namespace
