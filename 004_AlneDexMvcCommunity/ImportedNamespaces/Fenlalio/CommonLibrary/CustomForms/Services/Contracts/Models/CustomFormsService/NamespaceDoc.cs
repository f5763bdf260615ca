// The namespace Fenlalio.CommonLibrary.CustomForms.Services.Contracts.Models.CustomFormsService, which a piece of the Credits area imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.CustomForms.Services.Contracts.Models.CustomFormsService
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
