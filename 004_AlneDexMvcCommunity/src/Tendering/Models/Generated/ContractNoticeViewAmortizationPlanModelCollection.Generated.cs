/*
 * Abstract, serializable base of the amortization plan model collection that adds nothing to
 * NodeBase; its protected constructor means only the concrete collection subclass can create one.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {

    [Serializable]
    public abstract class ContractNoticeViewAmortizationPlanModelCollectionGenerated: NodeBase<ContractNoticeViewAmortizationPlanModel> {
        
        /// <summary>
        /// instantiates the <see cref="ContractNoticeViewAmortizationPlanModelCollection"/> class
        /// </summary>
        protected ContractNoticeViewAmortizationPlanModelCollectionGenerated() {
        }
    }
}
