/*
 * A yes/no question view whose text and two commands come in through bindable properties, so each
 * popup page can reuse the same layout while its binding context supplies the actions, as the view
 * models that expose YesCommand and NoCommand do.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IslandLanding.Controls
{
    /// <summary>
    /// A question with Yes and No buttons, for the popups that ask before they act.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupTemplate : ContentView
    {
        public static readonly BindableProperty TitleTextProperty = BindableProperty.Create(nameof(TitleText), typeof(string), typeof(PopupTemplate));
        /// <summary>
        /// Both commands default to null, and a button whose command is null does nothing when
        /// tapped, so a popup that binds only one of them leaves the other button inert.
        /// </summary>
        public static readonly BindableProperty YesCommandProperty = BindableProperty.Create(nameof(YesCommand), typeof(ICommand), typeof(PopupTemplate));
        public static readonly BindableProperty NoCommandProperty = BindableProperty.Create(nameof(NoCommand), typeof(ICommand), typeof(PopupTemplate));

        public string TitleText
        {
            get { return (string)GetValue(TitleTextProperty); }
            set { SetValue(TitleTextProperty, value); }
        }

        public ICommand YesCommand
        {
            get { return (ICommand)GetValue(YesCommandProperty); }
            set { SetValue(YesCommandProperty, value); }
        }

        public ICommand NoCommand
        {
            get { return (ICommand)GetValue(NoCommandProperty); }
            set { SetValue(NoCommandProperty, value); }
        }

        public PopupTemplate()
        {
            InitializeComponent();
        }
    }
}
