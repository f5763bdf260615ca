// Stand-in for the maker's framework: the child elements of an element, in render order.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    using System.Collections.Generic;

    public class MVCViewElementCollection<T> : Fenlalio.CommonLibrary.Collections.CustomList<T> where T : MVCViewElement
    {
        public MVCViewElementCollection()
        {
        }

        public MVCViewElementCollection(IEnumerable<T> elements)
            : base(elements)
        {
        }
    }
}
