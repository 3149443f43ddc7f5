using IslandLanding.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IslandLanding.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GamePage : ContentPage
    {
        public GamePage()
        {
            InitializeComponent();
            // A new game at the difficulty in GameData.
            BindingContext = new GameViewModel();
        }
    }
}
