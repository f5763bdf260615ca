namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// AmortizationPlanEditModelValueNode generated ValueNode.
    /// </summary>
    [Serializable]
    public abstract class AmortizationPlanEditModelValueNodeGenerated : MVCModelValueNodeBase<AmortizationPlanEditModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AmortizationPlanEditModelValueNodeGenerated" /> class.
        /// </summary>
        public AmortizationPlanEditModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AmortizationPlanEditModelValueNodeGenerated" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public AmortizationPlanEditModelValueNodeGenerated(AmortizationPlanEditModel  value) : base(value)
        {
        }
    }
}
