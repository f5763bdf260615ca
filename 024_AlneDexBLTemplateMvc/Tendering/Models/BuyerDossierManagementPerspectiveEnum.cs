// Stand-in for the product's own generated code (not in the first commit): the perspectives of the BuyerDossierManagement screen, as
// its generated controller and model name them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum BuyerDossierManagementPerspectiveEnum
    {
        Default,
        LastModifiedBuyerDossiers,
        AllBuyerDossiers,
        DraftBuyerDossiers,
        UnderApprovalBuyerDossiers,
        UnderApprovalRequest,
        ActiveBuyerDossiers,
        PublishedBuyerDossiers,
        AwardedBuyerDossiers,
        ReadyforAnalysisBuyerDossiers,
        UnderAnalysisBuyerDossiers,
        CanceledBuyerDossiers
    }
}
