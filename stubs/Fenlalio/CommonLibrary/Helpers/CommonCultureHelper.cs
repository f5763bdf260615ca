// Stand-in for the maker's framework: the cultures the platform formats values with.
using System.Globalization;

namespace Fenlalio.CommonLibrary.Helpers
{
    public static class CommonCultureHelper
    {
        public static CultureInfo Invariant
        {
            get { return CultureInfo.InvariantCulture; }
        }
    }
}
