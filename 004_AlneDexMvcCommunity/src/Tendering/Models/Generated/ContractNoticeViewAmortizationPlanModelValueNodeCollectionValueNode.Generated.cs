/*
 * Abstract, serializable base for a collection node that pairs
 * ContractNoticeViewAmortizationPlanModelValueNode items with the model type they wrap. All
 * collection behaviour comes from MVCEntityModelValueNodeCollectionBase, and the protected
 * constructor means only the concrete subclass can create it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Collections;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    [Serializable]
    public abstract class ContractNoticeViewAmortizationPlanModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ContractNoticeViewAmortizationPlanModelValueNode,ContractNoticeViewAmortizationPlanModel>
    {
        /// <summary>
        /// instantiates the <see cref="ContractNoticeViewAmortizationPlanModelValueNodeCollectionValueNode"/> class
        /// </summary>
        protected ContractNoticeViewAmortizationPlanModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
}
