/*
 * Concrete, serializable collection of indexed-search rows, taking all its behaviour from its
 * generated NodeBase-derived base class.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models;


namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class ContractNoticeIndexedSearchQueryResultSetModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeIndexedSearchQueryResultSetModelCollectionGenerated
	{
	}
}
