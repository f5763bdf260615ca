// Stand-in for the product's own code: the namespace AlneDex.Services.Marketplace.Contracts.Tendering.IService, which one piece of
// part 022 imports; none of its types is called. It stays in this part: in AlneDex/ it would hide the framework's IService from the
// tendering contract of part 028.
namespace AlneDex.Services.Marketplace.Contracts.Tendering.IService
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
