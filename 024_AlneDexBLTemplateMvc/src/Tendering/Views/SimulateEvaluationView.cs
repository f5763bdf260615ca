/*
 * Concrete evaluation simulation view that adds nothing to its base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class SimulateEvaluationView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.SimulateEvaluationViewGenerated
    {
        
    }
}
