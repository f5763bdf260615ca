// Stand-in for the product's own code: a value node holding what a print template prints (its target document).
namespace AlneDex.Mvc.Marketplace.Office.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Office;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class PDocTargetDataContractValueNode : EnumValueNodeBase<PDocTargetDataContract>
    {
        public PDocTargetDataContractValueNode()
        {
        }

        public PDocTargetDataContractValueNode(PDocTargetDataContract? value)
            : base(value)
        {
        }
    }
}
