// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Common.ModelElements.ExpressionModelElements, which the first commit imports (parts 011, 026) while no caller
// uses a type of it; this marker alone makes the import resolve. Add the namespace's types here as callers need them.
namespace Fenlalio.CommonLibrary.Common.ModelElements.ExpressionModelElements
{
    internal static class NamespaceDoc
    {
    }
}
