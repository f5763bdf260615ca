// The namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderT1, which part 004 imports and no file declares; it hides no name the part reads.
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderT1
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
