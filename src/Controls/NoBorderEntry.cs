using Xamarin.Forms;

namespace IslandLanding.Controls
{
    /// <summary>
    /// An Entry whose border the platform renderers remove.
    /// </summary>
    public class NoBorderEntry : Entry
    {
    }
}
