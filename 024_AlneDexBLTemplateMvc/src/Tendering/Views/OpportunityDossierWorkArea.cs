/*
 * Concrete classes for the work area page and its two support views. Each is empty, so an
 * InitControls override added here, calling the base first, is where further ViewData elements
 * would be read on top of the inherited ones.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    public class OpportunityDossierWorkAreaView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.OpportunityDossierWorkAreaViewGenerated
    {
    }
    
    public class ChangeProcTeamSuplier_DeprecatedSupportView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.ChangeProcTeamSuplier_DeprecatedSupportViewGenerated
    {
    }
    
    public class ChangeMainInfo_DeprecatedSupportView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.ChangeMainInfo_DeprecatedSupportViewGenerated
    {
    }
}
