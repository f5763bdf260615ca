// Stand-in for the maker's framework: makes the options of a drop-down from the model when it renders.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;

    public interface IMVCViewOptionsCreator
    {
        IEnumerable<MVCViewOption> CreateOptions();
    }
}
