/*
 * Code-behind for a popup page. It builds its compiled XAML layout, then binds it to a new
 * WelcomePopupViewModel.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Rg.Plugins.Popup.Animations;
using IslandLanding.ViewModel;

namespace IslandLanding.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class WelcomePopupPage : Rg.Plugins.Popup.Pages.PopupPage
	{
		public WelcomePopupPage ()
		{
			InitializeComponent();
			BindingContext = new WelcomePopupViewModel();
		}
	}
}
