// Stand-in for DevComponents DotNetBar's InputButtonSettings (a DateTimeInput's drop-down button):
// it keeps the values set on it; the DateTimePicker underneath always shows its own drop-down.
namespace DevComponents.Editors
{
    public class InputButtonSettings
    {
        public DevComponents.DotNetBar.eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
    }
}
