// Stand-in for the maker's framework: the structures' constants (the opportunity detail's numeric boxes show an element's
// blank display value, an empty text, where they have no value).
namespace Fenlalio.CommonLibrary.MvcLib.Common
{
    public static class TidyFlowStructures
    {
        public static class MVCViewElement
        {
            public const string BlankDisplayValue = "";
        }
    }
}
