/*
 * Loads the page's XAML layout, then binds it to a new MainViewModel.
 */
using IslandLanding.ViewModel;
using Xamarin.Forms;

namespace IslandLanding
{
    public partial class MainPage : ContentPage
    {
        public MainPage()
        {
            InitializeComponent();
            BindingContext = new MainViewModel();
        }
    }
}
