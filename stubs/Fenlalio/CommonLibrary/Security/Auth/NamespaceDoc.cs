// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Security.Auth, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.Security.Auth
{
    internal static class NamespaceDoc
    {
    }
}
