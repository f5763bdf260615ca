// Stand-in for the maker's framework: a value node holding a value of an enumeration.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public abstract class EnumValueNodeBase<TEnum> : ValueNodeBase<TEnum?, INode> where TEnum : struct
    {
        protected EnumValueNodeBase()
        {
        }

        protected EnumValueNodeBase(TEnum? value)
            : base(value)
        {
        }
    }
}
