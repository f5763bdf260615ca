// Stand-in for the maker's framework: builds the suggestions of a lookup field.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;

    public interface IMVCViewAutoCompleteRowsCreator
    {
        IEnumerable<MVCViewAutoCompleteRow> CreateRows();
    }
}
