/*
 * Wraps one indexed-search row as a value node; the parameterless constructor adds nothing, and
 * the other passes the given row unchanged to the generated base.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models;


namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class ContractNoticeIndexedSearchQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeIndexedSearchQueryResultSetModelValueNodeGenerated
	{
		/// <inheritdoc/>
		public ContractNoticeIndexedSearchQueryResultSetModelValueNode() { }

		/// <inheritdoc/>
		public ContractNoticeIndexedSearchQueryResultSetModelValueNode(ContractNoticeIndexedSearchQueryResultSetModel value): base(value) { }
	}
}
