/*
 * Concrete, serializable result-set model that inherits its eight value nodes and its validator
 * from the abstract base.
 */
using System;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	[Serializable]
	public class TSAProviderIndexedSearchQueryResultSetModel : TSAProviderIndexedSearchQueryResultSetModelGenerated
	{
	}
}
