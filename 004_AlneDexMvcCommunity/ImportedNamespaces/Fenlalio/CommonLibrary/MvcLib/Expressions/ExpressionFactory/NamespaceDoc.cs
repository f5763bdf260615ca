// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.MvcLib.Expressions.ExpressionFactory, which part 004's email content edit screen (in an import alias nothing uses) imports; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.ExpressionFactory
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
