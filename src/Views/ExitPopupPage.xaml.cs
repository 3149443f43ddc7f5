/*
 * Code-behind for a popup page that loads its compiled XAML layout and binds it to a new exit view
 * model.
 */
using IslandLanding.ViewModel;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms.Xaml;

namespace IslandLanding.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ExitPopupPage : PopupPage
	{
		public ExitPopupPage ()
		{
			InitializeComponent ();

			// Each page instance creates its own view model, so no state is shared between popups.
			BindingContext = new ExitPopupViewModel ();
		}
	}
}
