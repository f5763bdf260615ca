// Stand-in for the maker's framework: the base of the value nodes that hold a text (the generated screens set a search criterion's
// text through it).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;

    [Serializable]
    public abstract class StringValueWrapperBase : ValueNodeBase<string, INode>
    {
        protected StringValueWrapperBase()
        {
        }

        protected StringValueWrapperBase(string value)
            : base(value)
        {
        }
    }
}
