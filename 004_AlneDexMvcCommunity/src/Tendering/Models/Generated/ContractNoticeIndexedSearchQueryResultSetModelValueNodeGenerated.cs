/*
 * Abstract generated base of the indexed-search value-node wrapper, built on MVCModelValueNodeBase
 * typed on the row model. Both constructors only forward to the matching base constructors.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class ContractNoticeIndexedSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<ContractNoticeIndexedSearchQueryResultSetModel>
	{
		/// <inheritdoc/>
		public ContractNoticeIndexedSearchQueryResultSetModelValueNodeGenerated() { }

		/// <inheritdoc/>
		public ContractNoticeIndexedSearchQueryResultSetModelValueNodeGenerated(ContractNoticeIndexedSearchQueryResultSetModel value): base(value) { }
	}
}
