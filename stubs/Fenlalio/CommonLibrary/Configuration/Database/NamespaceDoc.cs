// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Configuration.Database, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.Configuration.Database
{
    internal static class NamespaceDoc
    {
    }
}
