/*
 * Concrete collection of budget edit-model value nodes, making the abstract generated collection
 * instantiable.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Models
{
    [Serializable]
    public class OpportunityBudgetEditModelValueNodeCollectionValueNode : OpportunityBudgetEditModelValueNodeCollectionValueNodeGenerated
    {
        public OpportunityBudgetEditModelValueNodeCollectionValueNode() : base()
        {
        }
    }
}
