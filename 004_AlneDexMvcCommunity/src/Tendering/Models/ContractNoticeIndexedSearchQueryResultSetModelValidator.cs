/*
 * Concrete validator that the indexed-search row constructor attaches; it adds nothing, so the
 * inherited OnValidate always returns true.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class ContractNoticeIndexedSearchQueryResultSetModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeIndexedSearchQueryResultSetModelValidatorGenerated
	{
	}
}
