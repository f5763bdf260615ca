// Stand-in for the product's own code: the namespace Fenlalio.Communityfenlaliocom.UI.MVC.Automation, which the parts import; its types are added as the parts use them.
namespace Fenlalio.Communityfenlaliocom.UI.MVC.Automation
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
