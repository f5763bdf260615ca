// Stand-in for the maker's framework: one resolved value of a sentence's format (its attribute's name and value), as the elements write
// them in their data-sentencevalues attribute.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class EncapsulateResolvedValuesKVO<TName, TValue>
    {
        public EncapsulateResolvedValuesKVO(TName attributeName, TValue attributeValue)
        {
            AttributeName = attributeName;
            AttributeValue = attributeValue;
        }

        public TName AttributeName { get; private set; }

        public TValue AttributeValue { get; private set; }
    }
}
