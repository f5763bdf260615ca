// Stand-in for the maker's framework: builds the repeated elements of a repeater.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;

    public interface IMVCViewRepeaterElementsCreator
    {
        IEnumerable<MVCViewRepeaterElement> CreateElements();
    }
}
