// Stand-in for the product's own code: the namespace AlneDex.AlriTo.Services.Contracts.ServiceContracts.Base.Translations, which the first commit imports; none of its types is called yet.
namespace AlneDex.AlriTo.Services.Contracts.ServiceContracts.Base.Translations
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
