// Stand-in for the product's own code: the namespace AlneDex.Mvc.Community.Users.Translations, which part 004's password policy edit imports; it hides no name the part reads.
namespace AlneDex.Mvc.Community.Users.Translations
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
