/*
 * Concrete, serializable collection node of indexed-search row value nodes, taking all behaviour
 * from MVCModelValueNodeCollectionBase through its generated base.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models;


namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class ContractNoticeIndexedSearchQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}
}
