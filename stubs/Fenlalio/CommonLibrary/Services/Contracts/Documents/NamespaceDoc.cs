// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Services.Contracts.Documents, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    internal static class NamespaceDoc
    {
    }
}
