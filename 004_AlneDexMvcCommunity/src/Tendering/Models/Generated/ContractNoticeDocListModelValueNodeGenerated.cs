/*
 * Generated value-node base wrapping one document-list model; the empty constructor leaves the
 * library base to set itself up, and the other passes the given model straight to it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class ContractNoticeDocListModelValueNodeGenerated : MVCEntityModelValueNodeBase<ContractNoticeDocListModel>
	{
		public ContractNoticeDocListModelValueNodeGenerated()
		{
		
		}
		
		public ContractNoticeDocListModelValueNodeGenerated(ContractNoticeDocListModel value)
		: base (value)
		{
		
		}
	}
}
