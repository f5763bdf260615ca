// The namespace Fenlalio.CommonLibrary.SOA.ServiceBus, which the Administration, Administrativedocuments or Help area's screens import and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.SOA.ServiceBus
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
