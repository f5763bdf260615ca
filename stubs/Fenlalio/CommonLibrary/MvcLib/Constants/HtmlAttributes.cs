// Stand-in for the maker's framework: the names of the HTML attributes the framework's client side reads.
namespace Fenlalio.CommonLibrary.MvcLib.Constants
{
    public static class HtmlAttributes
    {
        // The values (JSON) that fill the placeholders of an element's translated text.
        public const string DATA_SENTENCEVALUES = "data-sentencevalues";
    }
}
