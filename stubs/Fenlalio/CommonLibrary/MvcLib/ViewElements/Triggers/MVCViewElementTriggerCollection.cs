// Stand-in for the maker's framework: the triggers of an element's browser event (its OnClick, OnKeyPress), run in their order.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Collections.Generic;

    public class MVCViewElementTriggerCollection : Fenlalio.CommonLibrary.Collections.CustomList<MVCViewElementTrigger>
    {
        // The trigger at the index.
        public MVCViewElementTrigger GetElement(int index)
        {
            return this[index];
        }
    }
}
