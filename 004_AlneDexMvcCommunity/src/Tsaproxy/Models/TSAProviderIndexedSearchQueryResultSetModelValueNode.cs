/*
 * Concrete value node for the result-set model. Both constructors, parameterless and model-taking,
 * forward to the base constructors and add no logic.
 */
using System;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	[Serializable]
	public class TSAProviderIndexedSearchQueryResultSetModelValueNode : TSAProviderIndexedSearchQueryResultSetModelValueNodeGenerated
	{
		public TSAProviderIndexedSearchQueryResultSetModelValueNode()
		{
		}


		public TSAProviderIndexedSearchQueryResultSetModelValueNode(TSAProviderIndexedSearchQueryResultSetModel value) : base(value)
		{
		}

	}
}
