// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Services.Contracts.DataContracts, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.Services.Contracts.DataContracts
{
    internal static class NamespaceDoc
    {
    }
}
