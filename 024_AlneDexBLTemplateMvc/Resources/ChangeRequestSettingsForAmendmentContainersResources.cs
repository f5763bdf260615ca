// Stand-in for the part's own generated resources (not in the first commit): the business line's container resources of the
// amendment settings dialog, whose samples submission's label its generated controller (its ViewElementConstructors piece)
// reads. The resource files are not in the first commit, so no text is known: as in the part's other resource stand-ins, the
// member answers its own name.
namespace AlneDex.BLTemplate.Mvc.BusinessLine.Tendering.Resources.Tendering.containers
{
    internal static class ChangeRequestSettingsForAmendment
    {
        internal const string lblRequireSubmissionOfSamplesLabel = nameof(lblRequireSubmissionOfSamplesLabel);
    }
}
