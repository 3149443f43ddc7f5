// Stand-in for the Xamarin.Forms.PancakeView package, which NuGet does not serve here:
// a content view that holds its corner radius and border. Nothing is drawn.
namespace Xamarin.Forms.PancakeView
{
    public class PancakeView : ContentView
    {
        public CornerRadius CornerRadius { get; set; }
        public Border Border { get; set; }
    }

    public class Border
    {
        public Color Color { get; set; }
        public double Thickness { get; set; }
    }
}
