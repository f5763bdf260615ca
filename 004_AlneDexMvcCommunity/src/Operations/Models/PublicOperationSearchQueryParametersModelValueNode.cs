/*
 * Concrete value node holding a PublicOperationSearchQueryParametersModel; both constructors defer
 * to the generated base, either empty or seeded with a given model.
 */
namespace AlneDex.Mvc.Community.Operations.Models
{
	using System;
	using AlneDex.Mvc.Community.Operations.Models.Generated;
	
	[Serializable]
	public class PublicOperationSearchQueryParametersModelValueNode : PublicOperationSearchQueryParametersModelValueNodeGenerated
	{
		public PublicOperationSearchQueryParametersModelValueNode() : base() { }
		public PublicOperationSearchQueryParametersModelValueNode(PublicOperationSearchQueryParametersModel value) : base(value) { }
	}
}
