// Stand-in for the part's own generated resources (not in the first commit): the resource provider the award edit's generated pieces
// read their link and button texts from by key. The resource files and their translations are not in the first commit, so no text
// is known: as the framework's translator stand-in shows a sentence with no translation by its code, it answers the key. No text is
// made up here.
namespace AlneDex.BLTemplate.Mvc.Resources
{
    internal static class ServiceProvider
    {
        internal static string GetString(string key)
        {
            return key;
        }
    }
}
