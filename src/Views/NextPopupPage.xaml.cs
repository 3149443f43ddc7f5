/*
 * Popup page code-behind that loads its compiled XAML, then binds it to a view model built from
 * the game model passed in.
 */
using IslandLanding.Models;
using IslandLanding.ViewModel;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IslandLanding.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NextPopupPage : PopupPage
	{
		public NextPopupPage (GameModel gameModel)
		{
			InitializeComponent ();
			BindingContext = new NextPopupViewModel(gameModel);
		}
	}
}
