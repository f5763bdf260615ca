// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.DataBase.Helpers, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.DataBase.Helpers
{
    internal static class NamespaceDoc
    {
    }
}
