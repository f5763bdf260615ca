/*
 * Concrete procedure profile catalog view that adds nothing to its base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class SelectProcedureProfileCatalogView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.SelectProcedureProfileCatalogViewGenerated
    {
        
    }
}
