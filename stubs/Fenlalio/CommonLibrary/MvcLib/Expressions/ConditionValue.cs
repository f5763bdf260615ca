// Stand-in for the maker's framework: a value a conditional value answers (its return value) when its condition holds.
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class ConditionValue<T>
    {
        public IValueWrapper<T> ReturnValue { get; set; }
    }
}
