/*
 * Supplies the values a welcome popup binds to: the shared GameData instance and a background
 * color. Both are set once in the constructor, and the setters only assign, so later changes do
 * not update bound views.
 */
using Xamarin.Forms;
using IslandLanding.Data;


namespace IslandLanding.ViewModel
{
    public class WelcomePopupViewModel
    {
        private GameData gameData;
        public GameData GameData
        {
            get
            {
                return gameData;
            }

            set
            {
                gameData = value;
            }
        }

        private Color backgroundColor;
        public Color BackgroundColor
        {
            get
            {
                return backgroundColor;
            }

            set
            {
                backgroundColor = value;
            }
        }

        public WelcomePopupViewModel()
        {
            GameData = Data.GameData.Instance;
            // Assumes the application resources define an "orange" entry holding a Color. A
            // missing key or a value of another type makes construction throw.
            BackgroundColor = (Color)Xamarin.Forms.Application.Current.Resources["orange"];
        }
    }
}
