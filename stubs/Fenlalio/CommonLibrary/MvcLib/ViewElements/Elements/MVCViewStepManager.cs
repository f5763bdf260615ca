// Stand-in for the maker's framework: the element that shows the steps of a screen in steps.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewStepManager : MVCViewContainerElement
    {
        protected override string TagName => "div";
    }
}
