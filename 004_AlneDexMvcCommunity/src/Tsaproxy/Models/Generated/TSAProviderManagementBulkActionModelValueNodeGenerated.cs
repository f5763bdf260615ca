/*
 * Abstract, serializable value node typed over TSAProviderManagementBulkActionModel, with a
 * parameterless constructor and one that passes a model straight to the MVCModelValueNodeBase
 * constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    [Serializable]
    public abstract class TSAProviderManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<TSAProviderManagementBulkActionModel>
	{
		public TSAProviderManagementBulkActionModelValueNodeGenerated()
		{
		}


		public TSAProviderManagementBulkActionModelValueNodeGenerated(TSAProviderManagementBulkActionModel value) : base(value)
		{
		}

	}
}
