/*
 * Concrete, serializable edit model for opportunity budgets; all state and behavior come from the
 * generated base class.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Models
{
    [Serializable]
    public class OpportunityBudgetEditModel : OpportunityBudgetEditModelGenerated
    {
        /// <summary>
        /// Both arguments are nullable and are passed unchanged to the generated base constructor.
        /// </summary>
        public OpportunityBudgetEditModel(OpportunityBudgetEditInitActionEnum? initAction, OpportunityBudgetEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
