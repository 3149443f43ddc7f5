/*
 * Popup page from Rg.Plugins.Popup whose layout is declared in XAML and compiled at build time.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IslandLanding.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SimplePopupTemplate : PopupPage
    {
        public SimplePopupTemplate()
        {
            InitializeComponent();
        }
    }
}
