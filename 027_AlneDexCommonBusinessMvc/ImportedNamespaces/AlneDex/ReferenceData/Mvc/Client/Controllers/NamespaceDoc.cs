// Stand-in for the product's own namespace AlneDex.ReferenceData.Mvc.Client.Controllers, which part 027's files import; it stands here and not in
// stubs/Fenlalio or AlneDex/ because there a namespace of the same name in another casing already stands, and only one of the two is emitted.
namespace AlneDex.ReferenceData.Mvc.Client.Controllers
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
