namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

    /// <summary>
    /// AmortizationPlanEditModel MVC model.
    /// </summary>
    [Serializable]
    public class AmortizationPlanEditModel : AmortizationPlanEditModelGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AmortizationPlanEditModel" /> class.
        /// Use this constructor only for initialization of new model.
        /// </summary>
        /// <param name="initAction">The initial action parameter of model.</param>
        /// <param name="initPerspective">The initial CurrentPerspective parameter of model.</param>
        public AmortizationPlanEditModel(AmortizationPlanEditInitActionEnum? initAction, AmortizationPlanEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
