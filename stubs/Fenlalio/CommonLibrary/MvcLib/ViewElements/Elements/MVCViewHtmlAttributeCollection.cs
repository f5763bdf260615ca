// Stand-in for the maker's framework: the attributes a view helper adds to the tag it writes (part 024's buyer dossier management's
// check boxes of the users chosen).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;

    public class MVCViewHtmlAttributeCollection : List<MVCViewHtmlAttribute>
    {
    }
}
