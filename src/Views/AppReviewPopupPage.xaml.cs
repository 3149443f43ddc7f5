/*
 * Partial page class whose XAML is compiled at build time and loaded when constructed.
 */
using Xamarin.Forms.Xaml;

namespace IslandLanding.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppReviewPopupPage
    {
        public AppReviewPopupPage()
        {
            InitializeComponent();
        }
    }
}
