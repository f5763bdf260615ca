// Stand-in for the maker's framework: makes the elements (e.g. the options of a drop-down) that a view element shows.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;

    public interface IMVCViewElementCreator<T>
    {
        IEnumerable<T> CreateElements();
    }
}
