// The namespace AlneDex.Mvc.Community.Help.ViewModels, which the Administration, Administrativedocuments or Help area's screens import and no project declares; it hides no name the part reads.
namespace AlneDex.Mvc.Community.Help.ViewModels
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
