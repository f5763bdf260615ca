// Stand-in for the maker's framework: the lists of values (LOV) that screens offer for an enumeration.
namespace Fenlalio.CommonLibrary.Helpers
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;

    public static class LovHelper
    {
        /// <summary>Every value of the enumeration, in declaration order.</summary>
        public static CustomList<T> LoadLov<T>() where T : struct
        {
            return new CustomList<T>(Enum.GetValues(typeof(T)).Cast<T>());
        }
    }
}
