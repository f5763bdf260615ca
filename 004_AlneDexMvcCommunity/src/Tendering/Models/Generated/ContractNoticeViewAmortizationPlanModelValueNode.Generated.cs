using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated {

    /// <summary>
    /// Abstract base for a value node holding a whole amortization plan row, so a row can sit as a
    /// single value inside a larger model tree.
    /// </summary>
    [Serializable]
    public abstract class ContractNoticeViewAmortizationPlanModelValueNodeGenerated: MVCEntityModelValueNodeBase<ContractNoticeViewAmortizationPlanModel> {
        /// <summary>
        /// creates a new instance of the <see cref="ContractNoticeViewAmortizationPlanModelValueNode"/> class
        /// </summary>
        public ContractNoticeViewAmortizationPlanModelValueNodeGenerated() 
            :base(){

            }

        /// <summary>
        /// creates a new instance of the <see cref="ContractNoticeViewAmortizationPlanModelValueNode"/> class for a specific value
        /// </summary>
        /// <param name="value">value of the node</param>
        public ContractNoticeViewAmortizationPlanModelValueNodeGenerated(ContractNoticeViewAmortizationPlanModel value)
            :base(value){

            }
  }
}
