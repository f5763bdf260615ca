// Stand-in for the maker's framework: a wrapper holding a fixed value of T (a fixed text ...).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    [Serializable]
    public class ValueWrapper<T> : ValueWrapperBase<T>
    {
    }
}
