// The namespace Fenlalio.CommonLibrary.OutputTransmitter.Services.Contracts.DataContracts, which the Certificatekb area's Ping page imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.OutputTransmitter.Services.Contracts.DataContracts
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
