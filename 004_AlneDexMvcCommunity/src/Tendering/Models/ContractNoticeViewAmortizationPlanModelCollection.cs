/*
 * Concrete, serializable collection of amortization plan models that gets all its behaviour from
 * NodeBase through its generated base; it exists to give that base's protected constructor a
 * public one.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models {
    [Serializable]
    public class ContractNoticeViewAmortizationPlanModelCollection: ContractNoticeViewAmortizationPlanModelCollectionGenerated 
    { 
        /// <summary>
        /// instantiates the <see cref="ContractNoticeViewAmortizationPlanModelCollection"/> class
        /// </summary>
        public ContractNoticeViewAmortizationPlanModelCollection() 
            : base() {
        }
    }
}
