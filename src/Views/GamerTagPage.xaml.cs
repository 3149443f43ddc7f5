/*
 * Loads the page's compiled XAML layout and binds it to a new GamerTagViewModel.
 */
using IslandLanding.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IslandLanding.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GamerTagPage : ContentPage
    {
        public GamerTagPage()
        {
            InitializeComponent();
            // Each page instance gets its own view model.
            BindingContext = new GamerTagViewModel();
        }
    }
}
