/*
 * Concrete collection node holding document-list value nodes; construction is forwarded unchanged
 * to the generated collection base.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
    public class ContractNoticeDocListModelValueNodeCollectionValueNode : ContractNoticeDocListModelValueNodeCollectionValueNodeGenerated
	{
    public ContractNoticeDocListModelValueNodeCollectionValueNode() : base()
    {
    }
  }
}
