// Stand-in for DevComponents DotNetBar's PopupItemControl: a BaseItemControl that keeps its style.
namespace DevComponents.DotNetBar
{
    public class PopupItemControl : BaseItemControl
    {
        public eDotNetBarStyle Style { get; set; }
    }
}
