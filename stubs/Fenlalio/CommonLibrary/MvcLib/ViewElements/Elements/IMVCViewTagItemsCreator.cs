// Stand-in for the maker's framework: makes the items a tag list shows.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;

    public interface IMVCViewTagItemsCreator
    {
        IEnumerable<MVCViewTagItem> CreateItems();
    }
}
