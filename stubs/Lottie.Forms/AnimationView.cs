// Stand-in for the Com.Airbnb.Xamarin.Forms.Lottie package, which NuGet does not serve here:
// a view that only holds which animation it would play. Nothing is drawn.
using Xamarin.Forms;

namespace Lottie.Forms
{
    public enum AnimationSource { EmbeddedResource }

    public enum RepeatMode { Reverse }

    public class AnimationView : View
    {
        public string Animation { get; set; }
        public AnimationSource AnimationSource { get; set; }
        public bool AutoPlay { get; set; }
        public RepeatMode RepeatMode { get; set; }
    }
}
