/*
 * Concrete collection value node for operation models, adding nothing beyond its generated base.
 */
namespace AlneDex.Mvc.Community.Operations.Models
{
	using System;
	using AlneDex.Mvc.Community.Operations.Models.Generated;

	[Serializable]
	public class PublicOperationModelValueNodeCollectionValueNode : PublicOperationModelValueNodeCollectionValueNodeGenerated
	{
	}
}
