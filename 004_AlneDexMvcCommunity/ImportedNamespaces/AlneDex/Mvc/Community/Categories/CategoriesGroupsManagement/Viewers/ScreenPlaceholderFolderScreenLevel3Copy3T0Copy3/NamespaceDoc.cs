// The namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderScreenLevel3Copy3T0Copy3, which part 004 imports and no file declares; it hides no name the part reads.
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderScreenLevel3Copy3T0Copy3
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
