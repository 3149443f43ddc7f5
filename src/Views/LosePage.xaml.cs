/*
 * Shows the losing screen by binding its XAML-defined view to a LoseViewModel built from the given
 * game.
 */
using IslandLanding.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using IslandLanding.Models;
namespace IslandLanding.Views {
	[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class LosePage : ContentPage {
		public LosePage(GameModel game)
		{
			InitializeComponent();
			// Set after InitializeComponent so the XAML bindings attach to elements that already
			// exist.
			BindingContext = new LoseViewModel(game);
		}
	}
}
