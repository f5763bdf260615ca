// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Services.Contracts.Archive.Base, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.Services.Contracts.Archive.Base
{
    internal static class NamespaceDoc
    {
    }
}
