// Stand-in for the product's own code: the namespace Fenlalio.Communityfenlaliocom.UI.MVC.Configuration, which the parts import; its types are added as the parts use them.
namespace Fenlalio.Communityfenlaliocom.UI.MVC.Configuration
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
