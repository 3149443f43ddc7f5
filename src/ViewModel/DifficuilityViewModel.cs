/*
 * Backs the difficulty screen: a chosen level is stored in the shared GameData and a new game page
 * is pushed.
 */
using System;
using System.Windows.Input;
using IslandLanding.Data;
using IslandLanding.Enums;
using IslandLanding.Views;
using Xamarin.Forms;

namespace IslandLanding.ViewModel
{
    public class DifficuilityViewModel : BaseViewModel
    {
        public ICommand BackCommand { get; }
        public ICommand DiffcultyCommand { get; }

        public DifficuilityViewModel()
        {
            BackCommand = new Command(async () => await Navigation.PopAsync());
            DiffcultyCommand = new Command<string>(async difficulty =>
            {
                // Enum.Parse is case-sensitive and throws on a parameter naming no Difficulty
                // member. This is set before the push because GamePage builds its GameViewModel,
                // which reads Difficulty, in its constructor.
                GameData.Instance.Difficulty = (Difficulty)Enum.Parse(typeof(Difficulty), difficulty);
                await Navigation.PushAsync(new GamePage());
            });
        }
    }// end class
} // end namespace
