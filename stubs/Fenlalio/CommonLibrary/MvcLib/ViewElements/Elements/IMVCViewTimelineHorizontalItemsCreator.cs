// Stand-in for the maker's framework: makes the items a horizontal timeline shows.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;

    public interface IMVCViewTimelineHorizontalItemsCreator
    {
        IEnumerable<MVCViewTimelineHorizontalItem> CreateItems();
    }
}
