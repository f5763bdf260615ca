/*
 * Generated base for a collection node of document-list value nodes; all its behaviour comes from
 * the library's entity value-node collection base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class ContractNoticeDocListModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ContractNoticeDocListModelValueNode, ContractNoticeDocListModel>
	{
	}
}
