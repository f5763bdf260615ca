// Stand-in for the maker's framework: the base of the boxes one types a value in, whatever the kind of value (the most characters
// the box takes).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public abstract class MVCViewTextBoxBase : MVCViewNamedElement
    {
        protected MVCViewTextBoxBase()
        {
        }

        protected MVCViewTextBoxBase(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public int? MaxLength { get; set; }
    }
}
