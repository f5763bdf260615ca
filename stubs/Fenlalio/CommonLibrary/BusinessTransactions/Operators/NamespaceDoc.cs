// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.BusinessTransactions.Operators, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.BusinessTransactions.Operators
{
    internal static class NamespaceDoc
    {
    }
}
