// Stand-in for the maker's framework: makes a list from the items given (the action codes of a service action configuration ...).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System.Collections.Generic;

    public static class DynamicList<T>
    {
        public static List<T> Create(params T[] items)
        {
            return new List<T>(items);
        }
    }
}
