/*
 * Concrete collection of document-list models; it only forwards construction to the generated
 * tree-node base class.
 */
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
    public class ContractNoticeDocListModelCollection : ContractNoticeDocListModelCollectionGenerated
	{
    public ContractNoticeDocListModelCollection() : base()
    {
    }
  }
}
