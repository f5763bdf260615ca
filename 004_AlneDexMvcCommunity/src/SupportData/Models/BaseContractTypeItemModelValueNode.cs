/*
 * Serializable value node around a base contract type item model; the second constructor passes
 * the model to the generated base, and the first relies on its default.
 */
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class BaseContractTypeItemModelValueNode : BaseContractTypeItemModelValueNodeGenerated
    {
        public BaseContractTypeItemModelValueNode()
        {
        }

        public BaseContractTypeItemModelValueNode(BaseContractTypeItemModel value)
            : base(value)
        {
        }
    }
}
