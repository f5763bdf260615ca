// Stand-in for the maker's framework: the base of the boxes one types a value in, holding the value shown (of the wrapper
// kind the box takes) when the box has no model node.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public abstract class MVCViewTextBoxBase<T> : MVCViewTextBoxBase where T : IValueWrapper
    {
        protected MVCViewTextBoxBase()
        {
        }

        protected MVCViewTextBoxBase(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public T Value { get; set; }
    }
}
