// Stand-in for the maker's framework: builds the rows of a grid.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;

    public interface IMVCViewGridRowsCreator
    {
        IEnumerable<MVCViewGridRow> CreateRows();
    }
}
