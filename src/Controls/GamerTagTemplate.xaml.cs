/*
 * A reusable gamer-tag form whose four values arrive through bindable properties that a page sets
 * or binds. Each CLR property is only a typed wrapper over GetValue and SetValue on its static
 * BindableProperty, so bindings, styles and code all share one store. The control holds no logic
 * of its own: what happens on submit is whatever command the page hands in through SubmitCommand.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IslandLanding.Controls
{
    /// <summary>
    /// A title, an entry for the gamer tag and a button that runs SubmitCommand. The inner views
    /// bind to these properties, so the page's BindingContext stays the control's.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GamerTagTemplate : ContentView
    {
        public static readonly BindableProperty TitleTextProperty = BindableProperty.Create(nameof(TitleText), typeof(string), typeof(GamerTagTemplate));
        public static readonly BindableProperty ButtonTextProperty = BindableProperty.Create(nameof(ButtonText), typeof(string), typeof(GamerTagTemplate));
        public static readonly BindableProperty SubmitCommandProperty = BindableProperty.Create(nameof(SubmitCommand), typeof(ICommand), typeof(GamerTagTemplate));
        /// <summary>
        /// TwoWay by default, so text typed into the entry also reaches whatever the page bound
        /// GamerTag to, without that binding naming a mode; the other three properties use the
        /// default mode and only flow in.
        /// </summary>
        public static readonly BindableProperty GamerTagProperty = BindableProperty.Create(nameof(GamerTag), typeof(string), typeof(GamerTagTemplate), defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Keep these setters to a plain SetValue: bindings write through the BindableProperty and
        /// skip the CLR wrapper, so logic added here would not run for bound values.
        /// </summary>
        public string TitleText
        {
            get { return (string)GetValue(TitleTextProperty); }
            set { SetValue(TitleTextProperty, value); }
        }

        public string ButtonText
        {
            get { return (string)GetValue(ButtonTextProperty); }
            set { SetValue(ButtonTextProperty, value); }
        }

        public ICommand SubmitCommand
        {
            get { return (ICommand)GetValue(SubmitCommandProperty); }
            set { SetValue(SubmitCommandProperty, value); }
        }

        public string GamerTag
        {
            get { return (string)GetValue(GamerTagProperty); }
            set { SetValue(GamerTagProperty, value); }
        }

        public GamerTagTemplate()
        {
            InitializeComponent();
        }
    }
}
