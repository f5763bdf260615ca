// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.AuditLogging, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.AuditLogging
{
    internal static class NamespaceDoc
    {
    }
}
