/*
 * Concrete bulk action page; it adds nothing, so the form and table binding come entirely from its
 * generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    public class OpportunityDossierManagementBulkActionView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.OpportunityDossierManagementBulkActionViewGenerated
    {
    }
}
