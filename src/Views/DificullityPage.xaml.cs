/*
 * Code-behind for a compiled XAML page whose bindings resolve against its own view model.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using IslandLanding.ViewModel;

namespace IslandLanding.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DificullityPage : ContentPage
    {
        public DificullityPage()
        {
            InitializeComponent();
            // Each page creates its own view model, so pages don't share view model state.
            this.BindingContext = new DifficuilityViewModel();
        }
    }
}
