/*
 * Gives a concrete type to the include model creator for a change-reply assessment shown inside a
 * comparative-evaluation edit page; it adds no behavior and only hands the parent model to its
 * base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using global::AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    
    public class ComparativeEvaluationEditChangeReplyAssessmentModelCreator : ComparativeEvaluationEditChangeReplyAssessmentModelCreatorGenerated
    {
        
        public ComparativeEvaluationEditChangeReplyAssessmentModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditModel parentModel) : 
                base(parentModel)
        {
        }
    }
}
