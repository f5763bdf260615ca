// Stand-in for the part's own generated resources (not in the first commit): the texts of the ProcurementRecord resource file, which
// the procedure assessment edit's generated controller (its InitializeEnvelopesAllReplysReplysReplyTablerow1cell5span1 piece: a
// reply's "view" link) reads. The resource files and their translations are not in the first commit, so no text is known: as in
// the part's other resource stand-ins, each member answers its own resource name. No text is made up here.
namespace AlneDex.BLTemplate.Mvc.Resources
{
    internal static class ProcurementRecord
    {
        internal const string View = nameof(View);
    }
}
