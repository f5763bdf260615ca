/*
 * Concrete collection value node for search parameters models, adding nothing beyond its generated
 * base class.
 */
namespace AlneDex.Mvc.Community.Operations.Models
{
	using System;
	using AlneDex.Mvc.Community.Operations.Models.Generated;

	[Serializable]
	public class PublicOperationSearchQueryParametersModelValueNodeCollectionValueNode : PublicOperationSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
	}
}
