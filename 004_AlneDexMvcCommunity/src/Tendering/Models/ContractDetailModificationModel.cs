/*
 * Declares the concrete contract detail modification model and its value-node wrapper, both
 * serializable. Each only inherits its generated base, and the wrapper's second constructor passes
 * the given model straight to that base.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractDetailModificationModel
        : ContractDetailModificationModelGenerated
    {
        public ContractDetailModificationModel()
        {
        }
    }

    [Serializable]
    public class ContractDetailModificationModelValueNode : ContractDetailModificationModelValueNodeGenerated
    {
        public ContractDetailModificationModelValueNode()
        {
        }

        public ContractDetailModificationModelValueNode(ContractDetailModificationModel value)
            : base(value)
        {

        }
    }
}
