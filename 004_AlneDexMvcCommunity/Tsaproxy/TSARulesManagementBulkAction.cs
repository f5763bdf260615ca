// Stand-in for the part's own generated sentences (not in the first commit): the sentence codes of the TSA rules bulk action's buttons
// and their confirmations that its generated controller reads (Community.Tsaproxy.TSARulesManagementBulkAction.*). The translations are
// not in the first commit, so no text is known: as the framework's translator stand-in shows a sentence with no translation by its
// code, each member answers its own sentence code. No text is made up here.
namespace AlneDex.Mvc.Community.Tsaproxy
{
    internal static class TSARulesManagementBulkAction
    {
        private const string Prefix = "Community.Tsaproxy.TSARulesManagementBulkAction.";

        internal static string nullCancel => Prefix + nameof(nullCancel);

        internal static string nullDelete => Prefix + nameof(nullDelete);

        internal static string nullPrint => Prefix + nameof(nullPrint);

        internal static string tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp => Prefix + nameof(tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp);

        internal static string tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete => Prefix + nameof(tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete);

        internal static string tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopPrint => Prefix + nameof(tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopPrint);
    }
}
