namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

    /// <summary>
    /// AmortizationPlanEditModelValueNode ValueNode.
    /// </summary>
    [Serializable]
    public class AmortizationPlanEditModelValueNode : AmortizationPlanEditModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AmortizationPlanEditModelValueNode" /> class.
        /// </summary>
        public AmortizationPlanEditModelValueNode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AmortizationPlanEditModelValueNode" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public AmortizationPlanEditModelValueNode(AmortizationPlanEditModel value) : base(value)
        {
        }
    }
}
