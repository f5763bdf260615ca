// Stand-in for the product's own code: the namespace BusinessItemLibrary.MVC.Mvc.TreeModel.Components.Settings, which part 024's files import; it hides no name the part reads.
namespace BusinessItemLibrary.MVC.Mvc.TreeModel.Components.Settings
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
