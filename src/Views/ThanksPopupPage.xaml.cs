/*
 * Code-behind for an Rg.Plugins.Popup popup page that only loads its compiled XAML.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms.Xaml;

namespace IslandLanding.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ThanksPopupPage : PopupPage
	{
		public ThanksPopupPage ()
		{
			InitializeComponent ();
		}
	}
}
