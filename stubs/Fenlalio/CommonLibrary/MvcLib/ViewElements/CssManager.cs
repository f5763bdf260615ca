// Stand-in for the maker's framework: the style classes of a step's place shown (the current step) and hidden (the others), as the
// steps place holder writes them.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public static class CssManager
    {
        public const string PlaceHolderDisplay = "PlaceHolderDisplay";

        public const string PlaceHolderHidden = "PlaceHolderHidden";
    }
}
