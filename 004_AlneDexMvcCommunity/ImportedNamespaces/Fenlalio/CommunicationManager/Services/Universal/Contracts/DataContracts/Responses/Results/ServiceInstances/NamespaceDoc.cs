// Stand-in for the maker's framework: the namespace Fenlalio.CommunicationManager.Services.Universal.Contracts.DataContracts.Responses.Results.ServiceInstances, which the parts import; its types are added as the parts use them.
namespace Fenlalio.CommunicationManager.Services.Universal.Contracts.DataContracts.Responses.Results.ServiceInstances
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
