/*
 * Concrete integration item edit view that adds nothing to its generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class SIIFIntegrationItemEditView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.SIIFIntegrationItemEditViewGenerated
    {
        
    }
}
