/*
 * Concrete evaluation system selection view that adds nothing to its base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class SelectEvaluationSystemView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.SelectEvaluationSystemViewGenerated
    {
        
    }
}
