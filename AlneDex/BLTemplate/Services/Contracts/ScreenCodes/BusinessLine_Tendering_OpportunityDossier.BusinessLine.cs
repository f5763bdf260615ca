// Stand-in for the product's own generated code (no part ships it): the screen codes of the business line's opportunity dossier
// screens, as part 024's opportunity dossier management records its bulk action's among the screens it includes.
namespace AlneDex.BLTemplate.Services.Contracts.ScreenCodes.BusinessLine_Tendering_OpportunityDossier
{
    public static class BusinessLine
    {
        // The bulk action of the opportunity dossier management (release, area and screen, as the screens' codes read).
        public static string BusinessLine_Tendering_OpportunityDossierManagementBulkAction()
        {
            return "BusinessLine.Tendering.OpportunityDossierManagementBulkAction";
        }
    }
}
