// Stand-in for the maker's framework: the layout's footer widget. Its standard options come from the framework's own footer
// configuration, which is not here: the stand-in knows no standard option, so a skin's footer holds only its own options.
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib;

    public class MVCViewFooterWidget
    {
        public static List<FooterBarItem> GetStandardFooterItems(bool isCCE)
        {
            return new List<FooterBarItem>();
        }
    }
}
