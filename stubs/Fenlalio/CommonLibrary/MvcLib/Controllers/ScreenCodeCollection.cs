// Stand-in for the maker's framework: the codes of the screens whose sentences a page loads (a controller's IncludedScreenCodes).
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System.Collections.Generic;

    public class ScreenCodeCollection : List<string>
    {
        // Adds the code unless the list holds it already.
        public void AddIfNew(string screenCode)
        {
            if (!Contains(screenCode))
                Add(screenCode);
        }
    }
}
