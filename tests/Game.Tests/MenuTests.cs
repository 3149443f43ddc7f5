/*
 * Checks the menu flow from the gamer tag screen: saving a tag, opening and leaving each menu
 * screen and switching the tag held in the shared game data.
 */
using IslandLanding;
using IslandLanding.Data;
using IslandLanding.Views;
using Xamarin.Forms;
using Xunit;

namespace Game.Tests
{
    public class MenuTests : AppTest
    {
        [Fact]
        public void StartsOnTheGamerTagScreen()
        {
            Assert.Contains("Enter a gamer tag below:", Screen.Draw());
            Assert.IsType<GamerTagPage>(Screen.Page);
            Assert.IsType<Color>(App.Resources["orange"]);
        }

        [Fact]
        public void SavingAGamerTagOpensTheMenu()
        {
            SignIn("Ada");
            Assert.Equal("Ada", GameData.Instance.GamerTag);
            Assert.IsType<MainPage>(Screen.Page);
        }

        [Fact]
        public void MenuOpensItsThreeScreensAndTheirBackReturns()
        {
            SignIn("Ada");
            Tap("Play");
            Assert.IsType<DificullityPage>(Screen.Page);
            // Item 1 on each opened screen is expected to go back, so every pick leaves MainPage
            // showing again.
            Do("1");
            Tap("Switch Gamer Tag");
            Assert.IsType<SwitchUserAccountPage>(Screen.Page);
            Do("1");
            Tap("Feedback");
            Assert.IsType<FeedBackPage>(Screen.Page);
            Do("1");
            Assert.IsType<MainPage>(Screen.Page);
        }

        [Fact]
        public void SwitchingTheTagGoesBackAndWelcomesIt()
        {
            SignIn("Ada");
            Tap("Switch Gamer Tag");
            // The new tag is typed into the screen's second item, then Switch saves it and shows
            // the welcome.
            Do("2=Grace");
            var screen = Tap("Switch");
            Assert.Equal("Grace", GameData.Instance.GamerTag);
            Assert.Contains("Welcome back Grace", screen);
            Do("back");
            Assert.IsType<MainPage>(Screen.Page);
        }
    }
}
