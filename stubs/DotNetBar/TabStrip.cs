// Stand-in for DevComponents DotNetBar's TabStrip: only its event's delegate type is called.
namespace DevComponents.DotNetBar
{
    public class TabStrip
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);
    }
}
