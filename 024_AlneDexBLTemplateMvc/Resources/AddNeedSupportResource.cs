// Stand-in for the part's own generated resources (not in the first commit): the texts of the AddNeedSupport resource file, which the
// plan edit's need dialog's generated pieces read (its confirm button's help text). The resource files and their translations are not
// in the first commit, so no text is known: as in the part's other resource stand-ins, the member answers its own name.
namespace AlneDex.BLTemplate.Mvc.Resources
{
    internal static class AddNeedSupportResource
    {
        internal const string Post_BtnConfirmAcquisitionNeedGenHelpText_Label = nameof(Post_BtnConfirmAcquisitionNeedGenHelpText_Label);
    }
}
