/*
 * Abstract generated base that ties the indexed-search row collection to NodeBase and adds no
 * members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class ContractNoticeIndexedSearchQueryResultSetModelCollectionGenerated : NodeBase<ContractNoticeIndexedSearchQueryResultSetModel>
	{
	}
}
