// Stand-in for the maker's framework: the namespace Fenlalio.CommonBusiness.MVC.Models, which part 004's Companies models imports; it hides no name the part reads.
namespace Fenlalio.CommonBusiness.MVC.Models
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
