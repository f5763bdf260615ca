// Stand-in for the part's own generated resources (not in the first commit): the texts of the opportunity dossier management bulk
// action's resource file, which its generated controller reads. The resource files and their translations are not in the first
// commit, so no text is known: as the framework's translator stand-in shows a sentence with no translation by its code, each member
// answers its own resource name. No text is made up here.
namespace AlneDex.BLTemplate.Mvc.Tendering.Resources.BLTemplate.Tendering
{
    internal static class OpportunityDossierManagementBulkAction
    {
        internal const string Search = nameof(Search);
    }
}
