// Stand-in for the maker's framework: the element id builder that generated controllers name their elements with.
namespace Fenlalio.CommonLibrary.MvcLib.Identifiers
{
    public static class MVCViewIdentification
    {
        // The element's id is the qualified name it is given (its screen's and its own), as the elements built from a plain name
        // take it.
        public static string BuildElementId(string qualifiedName)
        {
            return qualifiedName;
        }
    }
}
