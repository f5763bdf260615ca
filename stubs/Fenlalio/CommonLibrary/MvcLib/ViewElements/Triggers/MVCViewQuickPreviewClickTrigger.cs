// Stand-in for the maker's framework: the quick preview (MVCViewQuickPreviewTrigger) opened by a click.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    public class MVCViewQuickPreviewClickTrigger : MVCViewQuickPreviewTrigger
    {
    }
}
