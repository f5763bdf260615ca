namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    /// <summary>
    /// Concrete model creator for EvaluationScaleEditEvaluationScaleIncludeModelCreator
    /// </summary>
    public class EvaluationScaleEditEvaluationScaleIncludeModelCreator: AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated.EvaluationScaleEditEvaluationScaleIncludeModelCreatorGenerated
    {
    	/// <summary>
        /// Initializes a new instance of the <see cref="EvaluationScaleEditEvaluationScaleIncludeModelCreator" /> class.
        /// </summary>
        /// <param name="parentModel">The parent model.</param>
        public EvaluationScaleEditEvaluationScaleIncludeModelCreator(AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditModel parentModel) : base(parentModel)
        {
        }
    }
}
