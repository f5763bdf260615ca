/*
 * Abstract generated base that binds the indexed-search collection node to
 * MVCModelValueNodeCollectionBase, typed on both the value-node wrapper and the row model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class ContractNoticeIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractNoticeIndexedSearchQueryResultSetModelValueNode, ContractNoticeIndexedSearchQueryResultSetModel>
	{
	}
}
