// Stand-in for the maker's framework: the screen codes whose texts a screen's page includes, each once.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System.Collections.Generic;

    public class ScreenCodeList : List<string>
    {
        // Adds the code unless the list holds it already.
        public void AddIfNew(string screenCode)
        {
            if (!Contains(screenCode))
                Add(screenCode);
        }

        // The same for a code given as another object (its text).
        public void AddIfNew<T>(T screenCode)
        {
            AddIfNew(screenCode?.ToString());
        }
    }
}
