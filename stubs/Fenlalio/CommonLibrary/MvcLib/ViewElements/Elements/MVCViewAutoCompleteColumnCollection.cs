// Stand-in for the maker's framework: the columns of a lookup field's suggestion, each added by name as part 004's Spanish
// registration adds its suggested user name's column (column:).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;

    public class MVCViewAutoCompleteColumnCollection : List<MVCViewAutoCompleteColumn>
    {
        public new void Add(MVCViewAutoCompleteColumn column)
        {
            base.Add(column);
        }
    }
}
