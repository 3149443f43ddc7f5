/*
 * Code-behind for a Xamarin.Forms page that loads its compiled XAML and binds it to a view model.
 */
using IslandLanding.Controls;
using IslandLanding.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IslandLanding.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SwitchUserAccountPage : ContentPage
	{
		public SwitchUserAccountPage ()
		{
            InitializeComponent ();

            // Each page instance creates its own SwitchTagViewModel, so none is shared between
            // pages.
            BindingContext = new SwitchTagViewModel();
        }
    }
}
