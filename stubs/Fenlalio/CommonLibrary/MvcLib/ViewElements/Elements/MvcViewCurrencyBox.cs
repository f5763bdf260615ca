// Stand-in for the maker's framework: a numeric field for an amount of money.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MvcViewCurrencyBox : MvcViewNumericBox
    {
        public MvcViewCurrencyBox()
        {
        }

        public MvcViewCurrencyBox(string sentenceCode)
            : base(sentenceCode)
        {
        }

    }
}
