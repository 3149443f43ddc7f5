using Xamarin.Forms;

namespace IslandLanding.Controls
{
    /// <summary>
    /// An Editor whose border the platform renderers remove.
    /// </summary>
    public class CustomEditorControl : Editor
    {
    }
}
