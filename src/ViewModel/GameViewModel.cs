using System;
using System.Threading.Tasks;
using System.Windows.Input;
using IslandLanding.Data;
using IslandLanding.Models;
using IslandLanding.Views;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace IslandLanding.ViewModel
{
    /// <summary>
    /// A game of three rounds. Each round the player jumps and must land within half a second
    /// of the round's target time to reach the island; otherwise they land in the lake.
    /// </summary>
    public class GameViewModel : BaseViewModel
    {
        public const int Rounds = 3;
        public const double Tolerance = 0.5;

        /// <summary>
        /// The clock the jumps are timed by.
        /// </summary>
        public static Func<DateTime> Clock = () => DateTime.Now;

        private DateTime jumpTime;

        private int round;
        public int Round
        {
            get { return round; }
            set { SetProperty(ref round, value); }
        }

        private bool isJumping;
        public bool IsJumping
        {
            get { return isJumping; }
            set { SetProperty(ref isJumping, value); }
        }

        /// <summary>
        /// Seconds from jump to landing that hit the island: 3, 5 or 7 by difficulty.
        /// </summary>
        public int TargetTime { get; }

        /// <summary>
        /// The total of the rounds' misses in seconds; lower is better.
        /// </summary>
        public double Score { get; set; }

        public ICommand JumpCommand { get; }
        public ICommand LandCommand { get; }
        public ICommand BackCommand { get; }
        public ICommand RestartCommand { get; }

        public GameViewModel()
        {
            TargetTime = 3 + 2 * (int)GameData.Instance.Difficulty;
            Restart();
            JumpCommand = new Command(() =>
            {
                jumpTime = Clock();
                IsJumping = true;
            });
            LandCommand = new Command(async () => await Land());
            BackCommand = new Command(async () => await PopupNavigation.Instance.PushAsync(new ExitPopupPage()));
            RestartCommand = new Command(async () => await PopupNavigation.Instance.PushAsync(new RestartPopupPage()));
        }

        public void Restart()
        {
            Round = 1;
            Score = 0;
            IsJumping = false;
        }

        private async Task Land()
        {
            IsJumping = false;
            var mainTime = Math.Round((Clock() - jumpTime).TotalSeconds, 2);
            var gameModel = new GameModel { MainTime = mainTime, TakenTime = Math.Round(mainTime - TargetTime, 2) };
            if (Math.Abs(gameModel.TakenTime) <= Tolerance)
                await PopupNavigation.Instance.PushAsync(new NextPopupPage(gameModel));
            else
                await Navigation.PushAsync(new LosePage(gameModel));
        }// end land
    }// end class
} // end namespace
