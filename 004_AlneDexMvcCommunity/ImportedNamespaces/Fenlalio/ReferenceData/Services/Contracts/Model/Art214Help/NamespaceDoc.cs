// Stand-in for the product's own code: the namespace Fenlalio.ReferenceData.Services.Contracts.Model.Art214Help, which the parts import; its types are added as the parts use them.
namespace Fenlalio.ReferenceData.Services.Contracts.Model.Art214Help
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
