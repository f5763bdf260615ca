/*
 * Derives from the generated creator of the weighting-model include and only forwards the parent
 * edit model to the base constructor.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public class EvaluationSystemEditWeightingModelEditModelCreator : EvaluationSystemEditWeightingModelEditModelCreatorGenerated
    {
        public EvaluationSystemEditWeightingModelEditModelCreator(EvaluationSystemEditModel parentModel) : base(parentModel) { }
    }
}
