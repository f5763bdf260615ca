// Stand-in for the maker's framework: what an element does on a browser event, written as the
// script of the event attribute.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Collections.Generic;
    using System.Linq;

    public abstract class MVCViewElementTrigger
    {
        public abstract string GetScript(MVCViewElement element);

        public static string Script(IEnumerable<MVCViewElementTrigger> triggers, MVCViewElement element)
        {
            return string.Join(" ", triggers.Where(t => t != null).Select(t => t.GetScript(element)));
        }
    }
}
