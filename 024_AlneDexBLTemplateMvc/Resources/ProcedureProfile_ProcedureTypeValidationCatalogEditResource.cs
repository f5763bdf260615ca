// Stand-in for the part's own generated resources (not in the first commit): the texts of the procedure type validation catalog edit's
// resource file, which its generated controller reads under the name PTVCatalog (the placeholder title of each perspective). The
// resource files and their translations are not in the first commit, so no text is known: as the framework's translator stand-in
// shows a sentence with no translation by its code, each member answers its own resource name. No text is made up here.
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.PTVCatalog
{
    internal static class ProcedureProfile_ProcedureTypeValidationCatalogEditResource
    {
        internal const string PlaceHolder_Title = nameof(PlaceHolder_Title);
    }
}
