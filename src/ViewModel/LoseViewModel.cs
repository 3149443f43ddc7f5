using System;
using System.Windows.Input;
using IslandLanding.Data;
using IslandLanding.Models;
using IslandLanding.Views;
using Xamarin.Forms;

namespace IslandLanding.ViewModel
{
    /// <summary>
    /// The lose screen: first the landing in the lake, then after a few seconds the result.
    /// </summary>
    public class LoseViewModel : BaseViewModel
    {
        private bool isLosing = true;
        public bool IsLosing
        {
            get { return isLosing; }
            set { SetProperty(ref isLosing, value); }
        }

        public string UserTag { get; } = GameData.Instance.GamerTag;
        public GameModel GameModel { get; }
        public string TooLateText { get; }
        public ICommand MainCommand { get; }
        public ICommand TryAginCommand { get; }

        public LoseViewModel(GameModel game)
        {
            TooLateText = game.TakenTime > 0 ? " seconds too late" : " seconds too early";
            // The page tells how far off the landing was; early or late is in TooLateText.
            GameModel = new GameModel { MainTime = game.MainTime, TakenTime = Math.Abs(game.TakenTime) };
            MainCommand = new Command(async () => await Navigation.PopToRootAsync());
            TryAginCommand = new Command(async () =>
            {
                var stack = Navigation.NavigationStack;
                var losePage = stack[stack.Count - 1];
                Navigation.RemovePage(stack[stack.Count - 2]);
                await Navigation.PushAsync(new GamePage());
                Navigation.RemovePage(losePage);
            });
            Device.StartTimer(TimeSpan.FromSeconds(3), () =>
            {
                IsLosing = false;
                return false;
            });
        }
    }// end class
} // end namespace
