/*
 * Popup page code-behind that loads its compiled XAML, then binds it to a new view model that
 * takes no game data.
 */
using IslandLanding.ViewModel;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IslandLanding.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RestartPopupPage : PopupPage
	{
		public RestartPopupPage ()
		{
			InitializeComponent ();
			BindingContext = new RestartPopupViewModel();
		}
	}
}
