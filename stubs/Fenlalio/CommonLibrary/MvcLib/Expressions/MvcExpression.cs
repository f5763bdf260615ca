// Stand-in for the maker's framework: the expressions an element's values are given by (part 024's procedure edit's rows are shown by
// a delegate so).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    public static class MvcExpression
    {
        // A value computed by the delegate each time it is read.
        public static DelegateValueWrapper<T> DelegateValue<T>(Func<T> expression)
        {
            return new DelegateValueWrapper<T>(expression);
        }
    }
}
