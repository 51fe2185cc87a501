// Stand-in for DevComponents DotNetBar's VisualControlBase (the base of its input editors): a
// PopupItemControl that keeps its focus-highlight setting; its BackgroundStyle is BaseItemControl's.
namespace DevComponents.Editors
{
    public class VisualControlBase : DevComponents.DotNetBar.PopupItemControl
    {
        public bool FocusHighlightEnabled { get; set; }
    }
}
