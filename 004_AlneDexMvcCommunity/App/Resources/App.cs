// Stand-in for the part's own generated resources (not in the first commit): the texts of the App area that the plan management
// screen's generated controller reads. The resource files and their translations are not in the first commit, so no text is
// known: as the framework's translator stand-in shows a sentence with no translation by its code, each member answers its own
// resource name. No text is made up here.
namespace AlneDex.Mvc.Community.Resources.Resources.Areas.App
{
    internal static class App
    {
        internal static string Tran_cdc56e67ec014883a57151b129b017ac_Text => nameof(Tran_cdc56e67ec014883a57151b129b017ac_Text);
    }
}
