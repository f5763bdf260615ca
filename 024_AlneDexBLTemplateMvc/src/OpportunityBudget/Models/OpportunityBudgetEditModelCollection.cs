/*
 * Concrete, instantiable collection of edit models built on the generated abstract collection.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Models
{
    [Serializable]
    public class OpportunityBudgetEditModelCollection : OpportunityBudgetEditModelCollectionGenerated
    {
        public OpportunityBudgetEditModelCollection() : base()
        {
        }
    }
}
