/*
 * Concrete search parameters model; its child nodes and validator are set up by the generated
 * base.
 */
namespace AlneDex.Mvc.Community.Operations.Models
{
	using System;
	using AlneDex.Mvc.Community.Operations.Models.Generated;
	
	[Serializable]
	public class PublicOperationSearchQueryParametersModel : PublicOperationSearchQueryParametersModelGenerated
	{
	}
}
