// Stand-in for the part's own generated naming constants (not in the first commit): the texts of the ad zone management's option and
// folder boxes that its generated controller reads (their help text; the boxes' titles are set after, "Options" and "Views"). The
// resource files behind them are not in the first commit, so no text is known: as the Certificatekb area's resources, each answers
// its own element's name. No text is made up here.
namespace AlneDex.Mvc.Community.Advertising.Controllers.Naming
{
    internal static class AdZoneManagement
    {
        internal static class tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions
        {
            internal const string HELP_TEXT = nameof(tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions);
        }

        internal static class tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders
        {
            internal const string HELP_TEXT = nameof(tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders);
        }
    }
}
