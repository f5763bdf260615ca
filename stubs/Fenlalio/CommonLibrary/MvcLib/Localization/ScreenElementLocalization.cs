// Stand-in for the maker's framework: what the translator holds of a screen element (the code its sentences are kept under and
// its label in the user's language, none where the translator has none).
namespace Fenlalio.CommonLibrary.MvcLib.Localization
{
    public class ScreenElementLocalization
    {
        public string ScreenElementCode { get; set; }

        public string Label { get; set; }
    }
}
