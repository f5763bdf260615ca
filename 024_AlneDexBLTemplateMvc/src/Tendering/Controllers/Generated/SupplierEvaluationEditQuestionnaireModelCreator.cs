/*
 * Derives from the generated questionnaire creator and only passes the parent edit model to the
 * base constructor, adding no behaviour.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    public class SupplierEvaluationEditQuestionnaireModelCreator : SupplierEvaluationEditQuestionnaireModelCreatorGenerated
    {
        public SupplierEvaluationEditQuestionnaireModelCreator(SupplierEvaluationEditModel parentModel)
            : base(parentModel)
        {
        }
    }
}
