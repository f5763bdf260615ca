/*
 * Concrete, serializable collection value node for parameters-model value nodes, with everything
 * inherited from its abstract base.
 */
using System;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	[Serializable]
	public class TSAProviderIndexedSearchQueryParametersModelValueNodeCollectionValueNode : TSAProviderIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
	}
}
