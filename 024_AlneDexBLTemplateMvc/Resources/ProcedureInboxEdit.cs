// Stand-in for the part's own generated resources (not in the first commit): the translation resources of the procedure inbox
// (ProcedureInboxEdit), whose generated controller's InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopes piece names their
// translation group. The resource files are not in the first commit, so no text is known: as in the part's other resource
// stand-ins, the member answers its own name.
namespace AlneDex.BLTemplate.Resources
{
    internal static class ProcedureInboxEdit
    {
        internal static class _tr
        {
            internal const string GroupBltemplateProcedureInboxEdit = nameof(GroupBltemplateProcedureInboxEdit);
        }
    }
}
