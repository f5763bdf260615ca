// Stand-in for the maker's framework: a fixed integer.
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    [Serializable]
    public class IntValueWrapper : IValueWrapper<int>
    {
        public IntValueWrapper(int value)
        {
            Value = value;
        }

        public int Value { get; set; }

        public bool HasValue => true;
    }
}
