// Stand-in for the maker's framework: makes the options of a drop-down from the model when it renders.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;

    // An options creator is an element creator of options (a select takes either).
    public interface IMVCViewOptionsCreator : IMVCViewElementCreator<MVCViewOption>
    {
        IEnumerable<MVCViewOption> CreateOptions();
    }
}
