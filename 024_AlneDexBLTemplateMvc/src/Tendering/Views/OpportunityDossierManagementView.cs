/*
 * Concrete dossier management page; it inherits its form and table binding unchanged from the
 * generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    public class OpportunityDossierManagementView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.OpportunityDossierManagementViewGenerated
    {
    }
}
