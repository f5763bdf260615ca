/*
 * Serializable value node over a collection of item value nodes, with all behaviour inherited from
 * the generated base.
 */
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class BaseContractTypeItemModelValueNodeCollectionValueNode : BaseContractTypeItemModelValueNodeCollectionValueNodeGenerated
    {
        public BaseContractTypeItemModelValueNodeCollectionValueNode()
        {
        }
    }
}
