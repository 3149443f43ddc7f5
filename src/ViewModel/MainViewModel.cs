using System.Windows.Input;
using IslandLanding.Views;
using Xamarin.Forms;

namespace IslandLanding.ViewModel
{
    /// <summary>
    /// The main menu: play (choose a difficulty), switch the gamer tag, send feedback.
    /// </summary>
    public class MainViewModel : BaseViewModel
    {
        public ICommand PlayCommand { get; }
        public ICommand SwitchCommand { get; }
        public ICommand FeedbackCommand { get; }

        public MainViewModel()
        {
            PlayCommand = new Command(async () => await Navigation.PushAsync(new DificullityPage()));
            SwitchCommand = new Command(async () => await Navigation.PushAsync(new SwitchUserAccountPage()));
            FeedbackCommand = new Command(async () => await Navigation.PushAsync(new FeedBackPage()));
        }
    }// end class
} // end namespace
