/*
 * Plays whole games through the phone screen with the game clock frozen, so each landing time is
 * exact, and checks round targets, the half-second island margin, the lose and win pages, the
 * score posted to the shared sheet server and the exit and restart dialogs.
 */
using System;
using System.Linq;
using IslandLanding;
using IslandLanding.Data;
using IslandLanding.Enums;
using IslandLanding.ViewModel;
using IslandLanding.Views;
using Xunit;

namespace Game.Tests
{
    public class GameTests : AppTest
    {
        /// <summary>
        /// Time the game reads; only Jump moves it, so Jump to Land lasts exactly the seconds
        /// passed in.
        /// </summary>
        private DateTime now = DateTime.Now;

        public GameTests()
        {
            // Each test gets a new instance, so the clock is repointed at this instance's field.
            GameViewModel.Clock = () => now;
        }

        private string StartGame(string difficulty)
        {
            SignIn("Ada");
            Tap("Play");
            return Tap(difficulty);
        }

        private string Jump(double seconds)
        {
            Tap("Jump");
            now = now.AddSeconds(seconds);
            return Tap("Land");
        }

        [Fact]
        public void DifficultySetsTheTargetOfTheGame()
        {
            var screen = StartGame("Hard");
            Assert.Equal(Difficulty.Hard, GameData.Instance.Difficulty);
            Assert.IsType<GamePage>(Screen.Page);
            Assert.Contains("Round 1: land after 7 seconds", screen);
        }

        [Fact]
        public void HalfASecondFromTheTargetIsTheIslandAndMoreIsTheLake()
        {
            StartGame("Easy");
            // Easy targets 3 seconds, so 3.5 is exactly half a second off and still counts as the
            // island.
            var screen = Jump(3.5);
            Assert.IsType<NextPopupPage>(Screen.Page);
            Assert.Contains("It took you 3.5 seconds", screen);
            Tap("Next round");
            Assert.Contains("Round 2: land after 3 seconds", Screen.Draw());
            // Round 2 also targets 3 seconds; 2.49 misses by 0.51, just past the margin, so the
            // lose page opens.
            Jump(2.49);
            Assert.IsType<LosePage>(Screen.Page);
        }

        [Fact]
        public void LosingTellsHowEarlyOrLateThenTryAgainOrMainMenu()
        {
            StartGame("Medium");
            Assert.Contains("Sorry, Ada you have landed on the lake.", Jump(1.004));
            var screen = WaitFor("You lost the game");
            // 1.004 shows as 1 and its 3.996 miss as 4, so times appear rounded; the Sorry text is
            // gone once the lose text shows.
            Assert.Contains("It took you 1 seconds, which is 4 seconds too early", screen);
            Assert.DoesNotContain("Sorry", screen);

            Tap("Try Again");
            Assert.Equal(new[] { typeof(MainPage), typeof(DificullityPage), typeof(GamePage) }, Stack.Select(p => p.GetType()));
            Assert.Contains("Round 1: land after 5 seconds", Screen.Draw());
            Jump(6.257);
            Assert.Contains("It took you 6.26 seconds, which is 1.26 seconds too late", WaitFor("You lost the game"));
            Tap("Main Menu");
            Assert.IsType<MainPage>(Screen.Page);
        }

        private string WinGame(params double[] times)
        {
            Jump(times[0]);
            Tap("Next round");
            Jump(times[1]);
            Tap("Next round");
            Jump(times[2]);
            // The sheet's reply is held while Finish is tapped, and the rank only shows after the
            // lock is released.
            TapWhileTheSheetWaits("Finish");
            return WaitFor("Your rank is");
        }

        [Fact]
        public void WinningPostsTheMissesAndShowsTheRankThenTheReview()
        {
            // The sheet server is shared by every test, so its scores are cleared to start ranks
            // from an empty board.
            Sheet.Scores.Clear();
            StartGame("Medium");
            var screen = WinGame(5.2, 4.7, 5.1);
            Assert.Equal(0.6, Sheet.Scores.Single(s => s.Name == "Ada" && s.Difficuilty == "Medium").Score);
            Assert.Contains("Your rank is 1", screen);
            Assert.Contains("You've won the game", Do("back"));
            Tap("Yes");
            Assert.IsType<MainPage>(Screen.Page);
            Assert.Single(Stack);

            Tap("Play");
            Tap("Medium");
            // A score worse than 0.6 ranks second, since the sheet puts lower scores first.
            Assert.Contains("Your rank is 2", WinGame(5.5, 5.5, 5.5));
            Do("back");
            Tap("No");
            Assert.Equal(new[] { typeof(MainPage), typeof(FeedBackPage) }, Stack.Select(p => p.GetType()));
        }

        [Fact]
        public void ExitAndRestartAskFirst()
        {
            StartGame("Easy");
            Jump(3);
            Tap("Next round");
            // Items are numbered from 1 as in Tap; 2 asks to restart, and 1 below asks to exit.
            Do("2");
            Assert.Contains("Would you like to restart?", Screen.Draw());
            Tap("No");
            Assert.Contains("Round 2", Screen.Draw());
            Do("2");
            Tap("Yes");
            Assert.Contains("Round 1", Screen.Draw());

            Do("1");
            Assert.Contains("Would you like to exit?", Screen.Draw());
            Tap("No");
            Assert.IsType<GamePage>(Screen.Page);
            Do("1");
            Tap("Yes");
            Assert.IsType<DificullityPage>(Screen.Page);
        }
    }
}
