/*
 * Concrete child evaluation simulation view that adds nothing to its base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class SimulateChildEvaluationSupportView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.SimulateChildEvaluationSupportViewGenerated
    {
        
    }
}
