using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IslandLanding.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NextPopupPage : global::Rg.Plugins.Popup.Pages.PopupPage
	{
		public NextPopupPage (IslandLanding.Models.GameModel gameModel)
		{
			InitializeComponent ();
			// The XAML binds Seconds, ButtonText and NextCommand to this view model, built from
			// the given game model.
			BindingContext = new IslandLanding.ViewModel.NextPopupViewModel(gameModel);
		}
	}
}
