/*
 * Concrete, serializable collection node that holds
 * ContractNoticeViewAmortizationPlanModelValueNode items wrapping amortization plan models. It
 * adds nothing beyond a public parameterless constructor, which is the only way to reach the
 * generated base's protected one.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Collections;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models {
    [Serializable]
    public class ContractNoticeViewAmortizationPlanModelValueNodeCollectionValueNode: ContractNoticeViewAmortizationPlanModelValueNodeCollectionValueNodeGenerated 
    {
        /// <summary>
        /// instantiates the <see cref="ContractNoticeViewAmortizationPlanModelValueNodeCollectionValueNode"/> class
        /// </summary>
        public ContractNoticeViewAmortizationPlanModelValueNodeCollectionValueNode() 
            : base() {
        }
    }
}
