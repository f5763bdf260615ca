// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Services.Contracts.Configurability.Workflows, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.Services.Contracts.Configurability.Workflows
{
    internal static class NamespaceDoc
    {
    }
}
