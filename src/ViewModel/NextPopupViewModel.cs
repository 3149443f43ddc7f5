/*
 * Drives the popup shown after a landing that hit the island. It captures the running
 * GameViewModel from the top of the navigation stack when built, so it must be created while the
 * game page is still on top. Next adds the round's miss to the game's score and either advances
 * the round or, after the last round, posts the score and stacks two more popups that both bind
 * back to this instance.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Input;
using IslandLanding.Communication.RequestModel;
using IslandLanding.Communication.Services.AddScore;
using IslandLanding.Controls;
using IslandLanding.Data;
using IslandLanding.Models;
using IslandLanding.Views;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace IslandLanding.ViewModel
{
    /// <summary>
    /// The landed popup. After the last round it posts the score, then serves the rank banner
    /// (PopupText) and the review popup (YesCommand, NoCommand).
    /// </summary>
    public class NextPopupViewModel : BaseViewModel
    {
        private readonly GameViewModel game;

        public string Seconds { get; }
        public string ButtonText { get; }
        public string PopupText { get; private set; }
        public ICommand NextCommand { get; }
        public ICommand YesCommand { get; }
        public ICommand NoCommand { get; }

        public NextPopupViewModel(GameModel gameModel)
        {
            game = Game;
            Seconds = "You landed on the island! It took you " + gameModel.MainTime + " seconds.";
            // Round is read once here, so the button says Finish only when this popup follows the
            // last round.
            ButtonText = game.Round < GameViewModel.Rounds ? "Next round" : "Finish";
            NextCommand = new Command(async () => await Next(gameModel));
            // Both answers clear every open popup before leaving the game; No also opens the
            // feedback page on top of the main menu.
            YesCommand = new Command(async () =>
            {
                await ClosePopups();
                await Navigation.PopToRootAsync();
            });
            NoCommand = new Command(async () =>
            {
                await ClosePopups();
                await Navigation.PopToRootAsync();
                await Navigation.PushAsync(new FeedBackPage());
            });
        }

        private async Task Next(GameModel gameModel)
        {
            await PopupNavigation.Instance.PopAsync();
            // Each miss counts by its absolute value, rounded to hundredths: misses of -0.3, 0.42
            // and 0.1 total 0.82.
            game.Score = Math.Round(game.Score + Math.Abs(gameModel.TakenTime), 2);
            // The round is not advanced until after this test, so on round 3 the test fails and
            // the game ends here.
            if (game.Round < GameViewModel.Rounds)
            {
                game.Round++;
                return;
            }
            // The score is sent as an invariant-culture string, so a comma-decimal locale still
            // sends 0.82 and not 0,82.
            var reply = await new AddScoreService().AddScore(new AddScoreRequestModel
            {
                Name = GameData.Instance.GamerTag,
                Score = game.Score.ToString(CultureInfo.InvariantCulture),
                Difficuilty = GameData.Instance.Difficulty.ToString()
            });
            // With a null reply, reply?.Rank is null and the text ends after "rank is " instead of
            // throwing.
            PopupText = "You won! Your rank is " + reply?.Rank;
            // The review popup is pushed first, so the rank banner sits above it and is seen
            // first.
            await PopupNavigation.Instance.PushAsync(new AppReviewPopupPage { BindingContext = this });
            await PopupNavigation.Instance.PushAsync(new SimplePopupTemplate { BindingContext = this });
        }// end next

        private static async Task ClosePopups()
        {
            // Pops one at a time until nothing is left, whatever number of popups is open.
            while (PopupNavigation.Instance.PopupStack.Count > 0)
                await PopupNavigation.Instance.PopAsync();
        }
    }// end class
} // end namespace
