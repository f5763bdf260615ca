using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models {
    /// <summary>
    /// Concrete value node for one amortization plan row; adds nothing to the base and lets a row
    /// be used as one value in the model tree.
    /// </summary>
    [Serializable]
    public class ContractNoticeViewAmortizationPlanModelValueNode: ContractNoticeViewAmortizationPlanModelValueNodeGenerated {
        /// <summary>
        /// creates a new instance of the <see cref="ContractNoticeViewAmortizationPlanModelValueNode"/> class
        /// </summary>
        public ContractNoticeViewAmortizationPlanModelValueNode(){

        }

        /// <summary>
        /// creates a new instance of the <see cref="ContractNoticeViewAmortizationPlanModelValueNode"/> class for a specific value
        /// </summary>
        /// <param name="value">value of the node</param>
        public ContractNoticeViewAmortizationPlanModelValueNode(ContractNoticeViewAmortizationPlanModel value) : base(value){
                    
        }
    }
}
