/*
 * Concrete value node holding a PublicOperationModel; both constructors defer to the generated
 * base, either empty or seeded with a model.
 */
namespace AlneDex.Mvc.Community.Operations.Models
{
	using System;
	using AlneDex.Mvc.Community.Operations.Models.Generated;
	
	[Serializable]
	public class PublicOperationModelValueNode : PublicOperationModelValueNodeGenerated
	{
		public PublicOperationModelValueNode() : base() { }
		public PublicOperationModelValueNode(PublicOperationModel value) : base(value) { }
	}
}
