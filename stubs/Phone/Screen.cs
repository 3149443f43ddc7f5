// The phone stand-in's screen: the top popup, else the current page, as text. Visible labels
// (with their spans), numbered entries and editors with their text, numbered buttons and
// tappable images. Input: "N" taps item N, "N=text" types into entry N, "back" is the
// hardware back key. "\n" typed in a text is a line break.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Phone
{
    public class Screen
    {
        private readonly Application app;
        public List<Element> Items { get; } = new List<Element>();

        public Screen(Application app)
        {
            this.app = app;
        }

        public Page Page
        {
            get
            {
                var popups = PopupNavigation.Instance.PopupStack;
                return popups.Count > 0 ? popups[popups.Count - 1] : Current(app.MainPage);
            }
        }

        private static Page Current(Page page) => page is NavigationPage navigation ? Current(navigation.CurrentPage) : page;

        public string Draw()
        {
            Items.Clear();
            var text = new StringBuilder($"==== {Page.GetType().Name} ====\n");
            Walk(Page, text);
            return text.ToString();
        }

        private void Walk(Element element, StringBuilder text)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return;
            switch (element)
            {
                case Label label:
                    text.AppendLine(label.FormattedText == null ? label.Text : string.Concat(label.FormattedText.Spans.Select(s => s.Text)));
                    break;
                case InputView input:
                    Items.Add(input);
                    text.AppendLine($"[{Items.Count}] ___ {input.Text ?? input.Placeholder}");
                    break;
                case Button button:
                    Items.Add(button);
                    text.AppendLine($"[{Items.Count}] ( {button.Text} )");
                    break;
                case Image image when image.GestureRecognizers.Count > 0:
                    Items.Add(image);
                    var glyph = (image.Source as FontImageSource)?.Glyph ?? " ";
                    text.AppendLine($"[{Items.Count}] icon {(int)glyph[0]:x}");
                    break;
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
                Walk(child, text);
        }

        public void Input(string line)
        {
            line = line.Trim();
            if (line == "back")
            {
                if (PopupNavigation.Instance.PopupStack.Count > 0)
                    PopupNavigation.Instance.PopAsync();
                else if (!app.MainPage.SendBackButtonPressed())
                    app.Quit();
                return;
            }
            var equals = line.IndexOf('=');
            if (!int.TryParse(equals < 0 ? line : line.Substring(0, equals), out var number) || number < 1 || number > Items.Count)
                return;
            var item = Items[number - 1];
            if (equals >= 0 && item is InputView input)
                input.Text = line.Substring(equals + 1).Replace("\\n", "\n");
            else if (item is Button button)
                ((IButtonController)button).SendClicked();
            else if (item is Image image)
                foreach (var tap in image.GestureRecognizers.OfType<TapGestureRecognizer>())
                    tap.Command?.Execute(tap.CommandParameter);
        }
    }
}
