/*
 * Concrete value node for the bulk action model. Both constructors only forward to the base
 * constructors and add no logic.
 */
using System;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	[Serializable]
	public class TSAProviderManagementBulkActionModelValueNode : TSAProviderManagementBulkActionModelValueNodeGenerated
	{
		public TSAProviderManagementBulkActionModelValueNode()
		{
		}


		public TSAProviderManagementBulkActionModelValueNode(TSAProviderManagementBulkActionModel value) : base(value)
		{
		}

	}
}
