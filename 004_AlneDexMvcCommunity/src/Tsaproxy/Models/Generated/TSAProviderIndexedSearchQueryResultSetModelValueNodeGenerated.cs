/*
 * Abstract, serializable value node typed over TSAProviderIndexedSearchQueryResultSetModel, with a
 * parameterless constructor and one that passes a model straight to the MVCModelValueNodeBase
 * constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    [Serializable]
    public abstract class TSAProviderIndexedSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<TSAProviderIndexedSearchQueryResultSetModel>
	{
		public TSAProviderIndexedSearchQueryResultSetModelValueNodeGenerated()
		{
		}


		public TSAProviderIndexedSearchQueryResultSetModelValueNodeGenerated(TSAProviderIndexedSearchQueryResultSetModel value) : base(value)
		{
		}

	}
}
