using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace IslandLanding.ViewModel
{
    /// <summary>
    /// Raises PropertyChanged for the view models whose bound values change.
    /// </summary>
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private bool isBusy;
        public bool IsBusy
        {
            get { return isBusy; }
            set { SetProperty(ref isBusy, value); }
        }

        /// <summary>
        /// The app's navigation stack.
        /// </summary>
        protected static INavigation Navigation => Application.Current.MainPage.Navigation;

        /// <summary>
        /// The game being played: the binding context of the game screen on top of the stack.
        /// </summary>
        protected static GameViewModel Game => Navigation.NavigationStack.LastOrDefault()?.BindingContext as GameViewModel;

        protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }// end class
} // end namespace
