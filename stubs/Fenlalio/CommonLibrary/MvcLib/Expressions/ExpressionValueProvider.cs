// Stand-in for the maker's framework: what gives a text wrapper its text from the expression it was given (part 024's procedure edit's
// feedback icons give theirs so).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    [Serializable]
    public abstract class ExpressionValueProvider
    {
        // The text the expression stands for.
        public abstract string GetValue(string expression);
    }
}
