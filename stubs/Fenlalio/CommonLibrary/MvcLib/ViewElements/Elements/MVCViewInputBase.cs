// Stand-in for the maker's framework: what the input elements share, the label shown for them (a generated screen sets it through
// this name).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public interface MVCViewInputBase
    {
        MVCViewLabel AssociatedLabel { get; set; }
    }
}
