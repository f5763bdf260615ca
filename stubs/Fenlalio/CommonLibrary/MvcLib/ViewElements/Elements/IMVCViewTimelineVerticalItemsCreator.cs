// Stand-in for the maker's framework: makes the items a vertical timeline shows.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;

    public interface IMVCViewTimelineVerticalItemsCreator
    {
        IEnumerable<MVCViewTimelineVerticalItem> CreateItems();
    }
}
