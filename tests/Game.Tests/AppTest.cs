using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using IslandLanding;
using IslandLanding.Helper;
using Phone;
using Rg.Plugins.Popup.Services;
using SheetServer;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>
    /// Starts the app on the phone stand-in's platform, with the services pointed at an
    /// in-process SheetServer on a free port, and drives it through the phone's screen.
    /// </summary>
    public abstract class AppTest
    {
        protected static readonly Server Sheet;
        protected readonly App App;
        protected readonly Screen Screen;

        static AppTest()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Constants.Api_Url = $"http://localhost:{port}/scores";
            Constants.Feedback_Api_Url = $"http://localhost:{port}/feedback";
            Sheet = new Server(port);
        }
        protected AppTest()
        {
            PhoneServices.Init();
            while (PopupNavigation.Instance.PopupStack.Count > 0)
                PopupNavigation.Instance.PopAsync();
            App = new App();
            Screen = new Screen(App);
        }

        /// <summary>Types each line at the phone, each on a freshly drawn screen.</summary>
        protected string Do(params string[] lines)
        {
            foreach (var line in lines)
            {
                Screen.Draw();
                Screen.Input(line);
            }
            return Screen.Draw();
        }

        protected string Tap(string buttonText)
        {
            Screen.Draw();
            var number = Screen.Items.FindIndex(i => i is Button b && b.Text == buttonText) + 1;
            Assert.True(number > 0, buttonText + " is not on the screen");
            return Do(number.ToString());
        }

        protected string WaitFor(string text)
        {
            for (var i = 0; i < 100 && !Screen.Draw().Contains(text); i++)
                Thread.Sleep(100);
            return Screen.Draw();
        }

        /// <summary>Taps while the sheet holds its replies; the screen must not wait for them.</summary>
        protected void TapWhileTheSheetWaits(string buttonText)
        {
            lock (Sheet)
                Assert.True(Task.Run(() => Tap(buttonText)).Wait(5000), buttonText + " froze the screen until the sheet replied");
        }

        protected string SignIn(string tag)
        {
            Do("1=" + tag);
            return Tap("Save");
        }

        protected Page[] Stack => App.MainPage.Navigation.NavigationStack.ToArray();
    }
}
