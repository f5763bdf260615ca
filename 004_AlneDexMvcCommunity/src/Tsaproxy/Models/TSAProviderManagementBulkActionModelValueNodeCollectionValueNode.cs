/*
 * Concrete, serializable collection value node for bulk action value nodes, with everything
 * inherited from its abstract base.
 */
using System;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	[Serializable]
	public class TSAProviderManagementBulkActionModelValueNodeCollectionValueNode : TSAProviderManagementBulkActionModelValueNodeCollectionValueNodeGenerated
	{
	}
}
