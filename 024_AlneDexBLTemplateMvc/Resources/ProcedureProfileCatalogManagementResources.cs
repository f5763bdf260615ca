// Stand-in for the part's own generated resources (not in the first commit): the texts of the procedure profile catalog management's
// resource file, of which its generated controller reads the help of the paging style link. The resource files and their translations
// are not in the first commit, so no text is known: as the framework's translator stand-in shows a sentence with no translation by its
// code, the member answers its own resource name. No text is made up here.
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Resources
{
    internal static class ProcedureProfileCatalogManagementResources
    {
        internal static string Get_grdCustomQueryResultGridLnkLinkChangePagingStyleHelp()
        {
            return nameof(Get_grdCustomQueryResultGridLnkLinkChangePagingStyleHelp).Substring(4);
        }
    }
}
