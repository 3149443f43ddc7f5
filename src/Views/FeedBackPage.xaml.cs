/*
 * Compiled XAML page whose controls bind to a freshly created FeedBackViewModel.
 */
using IslandLanding.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IslandLanding.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FeedBackPage : ContentPage
    {
        public FeedBackPage()
        {
            InitializeComponent();
            // Each page instance gets its own view model.
            BindingContext = new FeedBackViewModel();
        }
    }
}
