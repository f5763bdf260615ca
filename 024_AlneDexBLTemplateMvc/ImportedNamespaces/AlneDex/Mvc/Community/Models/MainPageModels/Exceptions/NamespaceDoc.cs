// Stand-in for the product's own code: the namespace AlneDex.Mvc.Community.Models.MainPageModels.Exceptions, which part 024's files import; it hides no name the part reads.
namespace AlneDex.Mvc.Community.Models.MainPageModels.Exceptions
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
