/*
 * Concrete document-list model; its fields, dirty checks and cloning all come from the generated
 * base.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
    public class ContractNoticeDocListModel : ContractNoticeDocListModelGenerated
	{
    public ContractNoticeDocListModel() : base()
    {
    }
  }
}
