// Stand-in for the product's own generated code (not in the first commit): the perspectives of the OpportunityDossierManagement screen,
// as its generated controller and model name them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum OpportunityDossierManagementPerspectiveEnum
    {
        Default,
        AllOpportunityDossiers,
        ActiveOpportunityDossiers,
        NewOpportunityDossiers,
        ViewedOpportunityDossiers,
        RepliedOpportunityDossiers,
        AwardedOpportunityDossiers,
        DeclinedOpportunityDossiers,
        LastModifiedOpportunityDossiers,
        Favorite,
        MarketOpportunityDossiers,
        LeadsOpportunityDossiers,
        ManualOpportunityDossiers
    }
}
