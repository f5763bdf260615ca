// Stand-in for the maker's framework: what the translator holds of a screen element (the code its sentences are kept under and
// their texts in the user's language: its label, help text and title, none where the translator has none).
namespace Fenlalio.CommonLibrary.MvcLib.Localization
{
    public class ScreenElementLocalization
    {
        public string ScreenElementCode { get; set; }

        public string Label { get; set; }

        public string HelpText { get; set; }

        public string Title { get; set; }
    }
}
