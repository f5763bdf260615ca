/*
 * Concrete value node wrapping one OpportunityBudgetEditModel; both constructors defer to the
 * generated base.
 */
using System;
using Fenlalio.CommonLibrary.Common;

using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Models
{
    [Serializable]
    public class OpportunityBudgetEditModelValueNode : OpportunityBudgetEditModelValueNodeGenerated
    {
        public OpportunityBudgetEditModelValueNode()
        {     }

        /// <summary>
        /// Hands the model to the generated constructor, which passes it on to the value-node base.
        /// </summary>
        public OpportunityBudgetEditModelValueNode(OpportunityBudgetEditModel value) : base(value)
        {}
    }
}
