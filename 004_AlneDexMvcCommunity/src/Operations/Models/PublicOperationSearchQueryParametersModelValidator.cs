/*
 * Concrete validator for search parameters models; it adds no rules to its generated base.
 */
namespace AlneDex.Mvc.Community.Operations.Models
{
	using System;
	using AlneDex.Mvc.Community.Operations.Models.Generated;
	
	[Serializable]
	public class PublicOperationSearchQueryParametersModelValidator : PublicOperationSearchQueryParametersModelValidatorGenerated 
	{
	}
}
