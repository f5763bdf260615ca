// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.MvcLib.Controllers.ActionResults.Handlers, which part 004's password policy display imports; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.ActionResults.Handlers
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
