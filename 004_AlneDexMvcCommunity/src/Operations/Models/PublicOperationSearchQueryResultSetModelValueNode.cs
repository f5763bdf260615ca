/*
 * Concrete value node holding a PublicOperationSearchQueryResultSetModel; both constructors defer
 * to the generated base, either empty or seeded with a model.
 */
namespace AlneDex.Mvc.Community.Operations.Models
{
	using System;
	using AlneDex.Mvc.Community.Operations.Models.Generated;
	
	[Serializable]
	public class PublicOperationSearchQueryResultSetModelValueNode : PublicOperationSearchQueryResultSetModelValueNodeGenerated
	{
		public PublicOperationSearchQueryResultSetModelValueNode() : base() { }
		public PublicOperationSearchQueryResultSetModelValueNode(PublicOperationSearchQueryResultSetModel value) : base(value) { }
	}
}
