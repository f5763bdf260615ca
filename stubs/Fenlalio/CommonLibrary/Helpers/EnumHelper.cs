// Stand-in for the maker's framework: compares two enumeration values of any type (equal when both are missing, or both are
// of the same type and value).
namespace Fenlalio.CommonLibrary.Helpers
{
    using System;

    public static class EnumHelper
    {
        public static bool Equal(Enum first, Enum second)
        {
            if (first == null || second == null)
                return first == null && second == null;
            return first.GetType() == second.GetType() && first.Equals(second);
        }
    }
}
