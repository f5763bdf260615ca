// Stand-in for the part's own generated resources (not in the first commit): the texts of the StringResources resource file, which the
// plan edit's need dialog's generated pieces read (the caption of an empty choice). The resource files and their translations are not
// in the first commit, so no text is known: as in the part's other resource stand-ins, the member answers its own name.
namespace AlneDex.BLTemplate.Mvc
{
    internal static class StringResources
    {
        internal const string vtEmptyCaption = nameof(vtEmptyCaption);
    }
}
